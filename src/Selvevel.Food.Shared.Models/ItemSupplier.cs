using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Selvevel.Food.Shared.Models;

/// <summary>
/// Deadline defaults to TimeSpan.Zero rather than null, so every supplier link carries a deadline.
/// ItemNumber is the only optional field.
/// </summary>
public abstract class ItemSupplierBase
{
	/// <summary>
	/// The item identification
	/// </summary>
	public int ItemId { get; set; }

	/// <summary>
	/// The item number of the supplier. May be null when not applicable.
	/// </summary>
	[StringLength(50)]
	public string? ItemNumber { get; set; }

	/// <summary>
	/// The supplier identification.
	/// </summary>
	public int SupplierId { get; set; }

	/// <summary>
	/// The unit price of the item when delivered by the supplier.
	/// </summary>
	public decimal UnitPrice { get; set; }

	/// <summary>
	/// The quantity to be ordered.
	/// </summary>
	public decimal Quantity { get; set; }

	/// <summary>
	/// Gets or sets the deadline for ordering.
	/// </summary>
	public TimeSpan Deadline { get; set; } = TimeSpan.Zero;
}

public class ItemSupplier : ItemSupplierBase
{
	public virtual Item? Item { get; set; }

	public virtual Supplier? Supplier { get; set; }
}
