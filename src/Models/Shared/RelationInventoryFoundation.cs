namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a relation's inventory entry.
/// </summary>
public class RelationInventoryFoundation : ModelBase
{
}
