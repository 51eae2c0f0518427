namespace Selvevel.Food.Shared.Models;

/// <summary>
/// Represents the foundation of a part of an item.
/// </summary>
public abstract class ItemPartFoundation
{
	/// <summary>
	/// Gets or sets the item identifier.
	/// </summary>
	/// <value>The item identifier.</value>
	public int ItemId { get; set; }

	/// <summary>
	/// Gets or sets the quantity.
	/// </summary>
	/// <value>The quantity.</value>
	public float Quantity { get; set; }
}

/// <summary>
/// Represents a part of an item.
/// </summary>
public class ItemPart : ItemPartFoundation
{
	/// <summary>
	/// Gets or sets the parent item identifier.
	/// </summary>
	/// <value>The parent item identifier.</value>
	public int ParentItemId { get; set; }

	/// <summary>
	/// Gets or sets the item.
	/// </summary>
	/// <value>The item.</value>
	public virtual Item? Item { get; set; }
}
