/*
 * Answer model that adds nothing to its shared foundation type.
 */
namespace Selvevel.Food.Shared.Models
{
    public class ChecklistAnswer : Selvevel.Shared.Models.ChecklistAnswerFoundation
    {
    }
}
