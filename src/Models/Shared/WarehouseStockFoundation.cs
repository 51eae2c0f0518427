namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a warehouse stock entry.
/// </summary>
public class WarehouseStockFoundation : ModelBase
{
}
