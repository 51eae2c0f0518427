/*
 * Models warehouses, their locations and stock rows. A warehouse owns a list of locations, and
 * each location points back to its warehouse and can hold child locations, forming a tree.
 */
using System.Collections.Generic;

namespace Selvevel.Food.Shared.Models;

public class Warehouse : Selvevel.Shared.Models.WarehouseFoundation
{
	public int WarehouseId { get; set; }

	public List<WarehouseLocation> Locations { get; set; } = new List<WarehouseLocation>();
}

public class WarehouseLocation : Selvevel.Shared.Models.WarehouseLocationFoundation
{
	public int WarehouseLocationId { get; set; }

	public int WarehouseId { get; set; }

	public Warehouse? Warehouse { get; set; }

	public List<WarehouseLocation> Children { get; set; } = new List<WarehouseLocation>();
}

public class WarehouseStock : Selvevel.Shared.Models.WarehouseStockFoundation
{
	public int WarehouseStockId { get; set; }

	/// <summary>
	/// The Timestamp attribute marks this as a row-version column, which is used as a concurrency
	/// token on update.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Timestamp]
	public byte[]? Timestamp { get; set; }

	public Item? Item { get; set; }

	public Warehouse? Warehouse { get; set; }

	public WarehouseLocation? WarehouseLocation { get; set; }
}
