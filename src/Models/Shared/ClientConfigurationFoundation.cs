namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a client configuration.
/// </summary>
public class ClientConfigurationFoundation : ModelBase
{
}
