namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a nutrition definition.
/// </summary>
public class NutritionDefinitionFoundation : ModelBase
{
}
