namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a warehouse location.
/// </summary>
public class WarehouseLocationFoundation : ModelBase
{
}
