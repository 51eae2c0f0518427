/*
 * Option model that adds nothing to its shared foundation type.
 */
namespace Selvevel.Food.Shared.Models
{
    public class ChecklistOption : Selvevel.Shared.Models.ChecklistOptionFoundation
    {
    }
}
