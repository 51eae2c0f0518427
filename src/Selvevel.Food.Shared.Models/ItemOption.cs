using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Selvevel.Food.Shared.Models;

/// <summary>
/// The option group
/// </summary>
public abstract class ItemOptionGroupBase
{
	/// <summary>
	/// Gets or sets the description that will be displayed to the user
	/// </summary>
	/// <value>The description.</value>
	[StringLength(250)]
	public string? Description { get; set; }

	/// <summary>
	/// Gets or sets the maximum selectable options in this specific group.
	/// </summary>
	public short MaxOptions { get; set; }

	/// <summary>
	/// Gets or sets the minimum required options in this specific group.
	/// </summary>
	public short MinOptions { get; set; }

	/// <summary>
	/// Gets or sets the position of this group in the order form.
	/// </summary>
	public short Position { get; set; }
}

/// <summary>
/// MinOptions, MaxOptions and Position are short, so each is limited to 32767.
/// </summary>
public class ItemOptionGroup : ItemOptionGroupBase
{
	public int Id { get; set; }
	/// <summary>
	/// Gets or sets the options.
	/// </summary>
	/// <value>The options.</value>
	public virtual List<ItemOption> Options { get; set; } = new List<ItemOption>();
}

/// <summary>
/// Name is declared nullable but is Required, so validation rejects null and empty strings alike.
/// </summary>
public abstract class ItemOptionBase
{
	/// <summary>
	/// Gets or sets the name that will be displayed to the user.
	/// </summary>
	/// <value>The name.</value>
	[Required, StringLength(250)]
	public string? Name { get; set; }

	/// <summary>
	/// Gets or sets the position of this option in the order form.
	/// </summary>
	public short Position { get; set; }

	/// <summary>
	/// Gets or sets the price of this option.
	/// </summary>
	[DataType(DataType.Currency)]
	public decimal? Price { get; set; }

	/// <summary>
	/// Gets or sets the identifier of the item which will be ordered instead of this option.
	/// </summary>
	/// <value>The item identifier.</value>
	public int? ItemId { get; set; }
}

/// <summary>
/// When ItemId is set, Item is the item that is ordered in place of this option.
/// </summary>
public class ItemOption : ItemOptionBase
{
	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	/// <value>The identifier.</value>
	public int Id { get; set; }

	/// <summary>
	/// Links the option to its group. There is no navigation back to the group here.
	/// </summary>
	public int ItemOptionGroupId { get; set; }

	/// <summary>
	/// Gets or sets the item.
	/// </summary>
	/// <value>The item.</value>
	public virtual Item? Item { get; set; }
}
