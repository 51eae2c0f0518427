/*
 * Question inside a checklist, with its own id and a list of selectable options that starts empty.
 */
using System.Collections.Generic;

namespace Selvevel.Food.Shared.Models
{
    public class ChecklistQuestion : Selvevel.Shared.Models.ChecklistQuestionFoundation
    {
        public int ChecklistQuestionId { get; set; }

        public List<ChecklistOption> Options { get; set; } = new List<ChecklistOption>();
    }
}
