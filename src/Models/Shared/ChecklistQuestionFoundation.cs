namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a checklist question.
/// </summary>
public class ChecklistQuestionFoundation : ModelBase
{
}
