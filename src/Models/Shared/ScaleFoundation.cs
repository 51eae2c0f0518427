namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a scale.
/// </summary>
public class ScaleFoundation : ModelBase
{
}
