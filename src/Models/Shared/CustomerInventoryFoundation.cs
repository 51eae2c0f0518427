namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a customer's inventory entry.
/// </summary>
public class CustomerInventoryFoundation : ModelBase
{
}
