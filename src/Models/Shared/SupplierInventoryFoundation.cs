namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a supplier's inventory entry.
/// </summary>
public class SupplierInventoryFoundation : ModelBase
{
}
