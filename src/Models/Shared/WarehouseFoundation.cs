namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a warehouse.
/// </summary>
public class WarehouseFoundation : ModelBase
{
}
