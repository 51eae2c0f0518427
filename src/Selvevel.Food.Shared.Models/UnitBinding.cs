namespace Selvevel.Food.Shared.Models;

/// <summary>
/// Item.GetDefaultUnit uses SingleOrDefault and throws when two bindings are both marked IsDefault,
/// so an item needs at most one default unit.
/// </summary>
public class UnitBinding : Selvevel.Shared.Models.UnitBindingFoundation
{
	private bool fixedUnitWeight;
	private decimal? minimumWeight;
	private decimal? maximumWeight;
	private decimal? weight;

	/// <summary>
	/// Gets or sets whether the unit is a fixed weight type.
	/// </summary>
	public bool FixedUnitWeight {
		get => fixedUnitWeight;
		set => Set(ref fixedUnitWeight, value);
	}

	/// <summary>
	/// Gets or sets the minimum weight.
	/// </summary>
	public decimal? MinimumWeight {
		get => minimumWeight;
		set => Set(ref minimumWeight, value);
	}

	/// <summary>
	/// Gets or sets the maximum weight.
	/// </summary>
	public decimal? MaximumWeight {
		get => maximumWeight;
		set => Set(ref maximumWeight, value);
	}

	/// <summary>
	/// Gets or sets the weight of this unit.
	/// </summary>
	public decimal? Weight {
		get => weight;
		set => Set(ref weight, value);
	}

	public Item? Item { get; set; }
}
