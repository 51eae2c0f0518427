namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a checklist option.
/// </summary>
public class ChecklistOptionFoundation : ModelBase
{
}
