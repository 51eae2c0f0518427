using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models;

public abstract class ItemGroupBase : Selvevel.Shared.Models.ItemGroupFoundation
{
	/// <summary>
	/// Item groups start webshop-enabled.
	/// </summary>
	private bool isWebshopEnabled = true;
	private TimeSpan? deadline;
	private string? description;
	private int? parentItemGroupId;

	/// <summary>
	/// Gets or sets a value indicating whether this item group is enabled on the web shop or in the field app.
	/// </summary>
	public bool IsWebshopEnabled {
		get => isWebshopEnabled;
		set => Set(ref isWebshopEnabled, value);
	}

	/// <summary>
	/// Gets or sets the deadline.
	/// </summary>
	/// <value>The deadline.</value>
	public TimeSpan? Deadline {
		get => deadline;
		set => Set(ref deadline, value);
	}

	/// <summary>
	/// Gets or sets the description.
	/// </summary>
	[System.ComponentModel.DataAnnotations.StringLength(450)]
	public string? Description {
		get => description;
		set => Set(ref description, value);
	}

	public int ItemGroupId { get; set; }

	/// <summary>
	/// Gets or sets the parent item group identification.
	/// </summary>
	public int? ParentItemGroupId {
		get => parentItemGroupId;
		set => Set(ref parentItemGroupId, value);
	}

	/// <summary>
	/// Declared non-null but initialised with null!, so it holds null until filled. ItemSort
	/// compares it, and string.Compare orders null before any string.
	/// </summary>
	public string Path { get; set; } = null!;
}

public class ItemGroup : ItemGroupBase, IDbChecksum, IHasAttributes
{
	/// <summary>
	/// Description, Deadline, ParentItemGroupId and IsWebshopEnabled are not listed, so they do not
	/// affect the checksum.
	/// </summary>
	public static IReadOnlyCollection<string> ChecksumProperties => new string[] {
		nameof(Name),
		nameof(PurchaseLedgerBook),
		nameof(SalesLedgerBook),
		nameof(Type),
		nameof(VatId),
	};

	public int Checksum { get; private set; }

	/// <summary>
	/// Children and Parent form the group tree linked through ParentItemGroupId.
	/// </summary>
	public virtual ICollection<ItemGroup> Children { get; set; } = new List<ItemGroup>();

	/// <summary>
	/// Gets or sets the parent item group.
	/// </summary>
	/// <value>The parent.</value>
	public virtual ItemGroup? Parent { get; set; }

	public virtual ICollection<FileLink> Files { get; set; } = new List<FileLink>();

	/// <summary>
	/// Gets or sets the items.
	/// </summary>
	/// <value>The items.</value>
	public virtual ICollection<Item> Items { get; set; } = new List<Item>();

	public virtual Vat? Vat { get; set; }

	public virtual List<AttributeData> Attributes { get; set; } = new List<AttributeData>();
}

/// <summary>
/// One path per group, keyed by ItemGroupId.
/// </summary>
public class ItemGroupPath
{
	[Key]
	public int ItemGroupId { get; set; }

	public string Path { get; set; } = null!;
}
