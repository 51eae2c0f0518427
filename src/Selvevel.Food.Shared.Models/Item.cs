using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Selvevel.Food.Shared.Models;

/// <summary>
/// All fields are assigned through the base Set helper. Items start webshop-enabled.
/// </summary>
public abstract class ItemBase : Selvevel.Shared.Models.ItemFoundation
{
	private bool isWebshopEnabled = true;
	private string? allergensText;
	/// <summary>
	/// Allergens and AllergensTraces are independent flag sets. Either can be turned into text with
	/// AllergensHelper.GetNames.
	/// </summary>
	private Allergens allergens;
	private Allergens allergensTraces;
	private TimeSpan? deadline;
	private string? ingredients;

	/// <summary>
	/// Gets or sets the label identification.
	/// </summary>
	private int? labelId;

	private int? purchaseLabelId;
	private int? productionLabelId;
	private int position;
	private int? productionGroupId;
	private bool requireBatch;
	private string? temperature;
	private string? temperatureFrozen;
	private int? shelfLife;
	private int? shelfLifeFrozen;

	/// <summary>
	/// The allergens text.
	/// </summary>
	[Obsolete("This field will be removed in a future version.")]
	public string? AllergensText {
		get => allergensText;
		set => Set(ref allergensText, value);
	}

	/// <summary>
	/// Gets or sets a simple description for the allergens.
	/// </summary>
	public Allergens Allergens {
		get => allergens;
		set => Set(ref allergens, value);
	}

	public Allergens AllergensTraces {
		get => allergensTraces;
		set => Set(ref allergensTraces, value);
	}

	/// <summary>
	/// Only this class can assign the checksum.
	/// </summary>
	public int Checksum { get; private set; }

	public TimeSpan? Deadline {
		get => deadline;
		set => Set(ref deadline, value);
	}

	/// <summary>
	/// Gets or sets a value indicating whether this item is enabled on the webshop.
	/// </summary>
	public bool IsWebshopEnabled {
		get => isWebshopEnabled;
		set => Set(ref isWebshopEnabled, value);
	}

	/// <summary>
	/// Gets or sets the ingredients.
	/// </summary>
	public string? Ingredients {
		get => ingredients;
		set => Set(ref ingredients, value);
	}

	/// <summary>
	/// Gets or sets the label identification.
	/// </summary>
	public int? LabelId {
		get => labelId;
		set => Set(ref labelId, value);
	}

	/// <summary>
	/// Gets or sets the purchase label identification.
	/// </summary>
	public int? PurchaseLabelId {
		get => purchaseLabelId;
		set => Set(ref purchaseLabelId, value);
	}

	/// <summary>
	/// Gets or sets the production label identification.
	/// </summary>
	public int? ProductionLabelId {
		get => productionLabelId;
		set => Set(ref productionLabelId, value);
	}

	/// <summary>
	/// The position this item has in the menu/overview.
	/// </summary>
	public int Position {
		get => position;
		set => Set(ref position, value);
	}

	public int? ProductionGroupId {
		get => productionGroupId;
		set => Set(ref productionGroupId, value);
	}

	public bool RequireBatch {
		get => requireBatch;
		set => Set(ref requireBatch, value);
	}

	/// <summary>
	/// Gets or sets the temperature of the items.
	/// </summary>
	[StringLength(50)]
	public string? Temperature {
		get => temperature;
		set => Set(ref temperature, value);
	}

	/// <summary>
	/// Gets or sets the frozen temperature of the items.
	/// </summary>
	[StringLength(50)]
	public string? TemperatureFrozen {
		get => temperatureFrozen;
		set => Set(ref temperatureFrozen, value);
	}

	/// <summary>
	/// Gets or sets the shelf life.
	/// </summary>
	public int? ShelfLife {
		// Shelf life is in days, because GetBestBefore passes it to AddDays. Null falls back to 10
		// days.
		get => shelfLife;
		set => Set(ref shelfLife, value);
	}

	/// <summary>
	/// Gets or sets the shelf life frozen.
	/// </summary>
	public int? ShelfLifeFrozen {
		// Frozen shelf life is in days. Null falls back to 90 days in GetBestBeforeFrozen.
		get => shelfLifeFrozen;
		set => Set(ref shelfLifeFrozen, value);
	}
}

public class Item : ItemBase, IDbChecksum, IHasAttributes
{
	/// <summary>
	/// AllergensTraces, ShelfLifeFrozen, TemperatureFrozen, IsWebshopEnabled and Position are not
	/// listed, so they do not affect the checksum.
	/// </summary>
	public static IReadOnlyCollection<string> ChecksumProperties => new string[] {
		nameof(Allergens),
		nameof(Description),
		nameof(EAN),
		nameof(Extra1),
		nameof(Extra2),
		nameof(Ingredients),
		nameof(ItemGroupId),
		nameof(ItemNumber),
		nameof(Name),
		nameof(PurchaseLedgerBook),
		nameof(PurchasePrice),
		nameof(SalesLedgerBook),
		nameof(ShelfLife),
		nameof(Temperature),
		nameof(VatId),
	};

	public int ItemId { get; set; }

	/// <summary>
	/// Returns null when no unit is default. SingleOrDefault throws InvalidOperationException when
	/// two or more units are marked default, so at most one may be.
	/// </summary>
	public UnitBinding? GetDefaultUnit() => Units.SingleOrDefault(u => u.IsDefault);

	/// <summary>
	/// Gets or sets the item group this item is in.
	/// </summary>
	public ItemGroup? ItemGroup { get; set; }

	public NutritionDefinition? NutritionDefinition { get; set; }

	public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();

	public List<FileLink> Files { get; set; } = new List<FileLink>();

	/// <summary>
	/// Gets or sets the option groups which are available for this item.
	/// </summary>
	public List<ItemOptionGroup> OptionGroups { get; set; } = new List<ItemOptionGroup>();

	public List<ItemPart> Parts { get; set; } = new List<ItemPart>();

	public ProductionGroup? ProductionGroup { get; set; }

	public List<ItemSupplier> Suppliers { get; set; } = new List<ItemSupplier>();

	public List<UnitBinding> Units { get; set; } = new List<UnitBinding>();

	public Vat? Vat { get; set; }

	#region Helper functions

	/// <summary>
	/// Without a date this starts from DateTime.Today, the local date at midnight; a passed date
	/// keeps its time of day. ShelfLife 5 from a Monday gives the next Saturday.
	/// </summary>
	public DateTime GetBestBefore(DateTime? from = null) => 
		(from ?? DateTime.Today).AddDays(ShelfLife ?? 10); // Default: 10

	/// <summary>
	/// Same as GetBestBefore but with the frozen shelf life: null ShelfLifeFrozen adds 90 days.
	/// </summary>
	public DateTime GetBestBeforeFrozen(DateTime? from = null) => 
		(from ?? DateTime.Today).AddDays(ShelfLifeFrozen ?? 90); // Default: 90 (3 months)

	#endregion

}
