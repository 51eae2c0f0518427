namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a checklist answer.
/// </summary>
public class ChecklistAnswerFoundation : ModelBase
{
}
