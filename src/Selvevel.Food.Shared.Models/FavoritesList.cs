/*
 * Models a customer's named list of favourite items. Each binding ties one item to the list by id
 * and may carry a preferred unit and unit weight, and the list's bindings start as an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models;

public class FavoritesList
{
	public int Id { get; set; }

	[Required, StringLength(250)]
	public string Name { get; set; } = string.Empty;

	public int CustomerId { get; set; }
	public Customer? Customer { get; set; }

	public List<FavoritesListBinding> Bindings { get; set; } = new List<FavoritesListBinding>();
}

public class FavoritesListBinding
{
	public FavoritesListBinding()
	{
	}

	public FavoritesListBinding(int itemId) => ItemId = itemId;

	public int Id { get; set; }

	public int FavoritesListId { get; set; }

	public int ItemId { get; set; }

	[StringLength(50)]
	public string? Unit { get; set; }

	public decimal? UnitWeight { get; set; }

	public FavoritesList? FavoritesList { get; set; }

	public Item? Item { get; set; }
}
