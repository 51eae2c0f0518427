namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a file link.
/// </summary>
public class FileLinkFoundation : ModelBase
{
}
