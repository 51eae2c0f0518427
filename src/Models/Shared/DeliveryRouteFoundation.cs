namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a delivery route.
/// </summary>
public class DeliveryRouteFoundation : ModelBase
{
}
