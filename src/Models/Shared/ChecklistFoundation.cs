namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a checklist.
/// </summary>
public class ChecklistFoundation : ModelBase
{
}
