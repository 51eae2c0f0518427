namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a nutrition value.
/// </summary>
public class NutritionValueFoundation : ModelBase
{
}
