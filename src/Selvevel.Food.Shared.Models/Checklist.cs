/*
 * Checklist with its own numeric id and a list of questions. The list starts empty, so callers can
 * add to it without a null check.
 */
using System.Collections.Generic;

namespace Selvevel.Food.Shared.Models
{
    public class Checklist : Selvevel.Shared.Models.ChecklistFoundation
    {
        public int ChecklistId { get; set; }

        public List<ChecklistQuestion> Questions { get; set; } = new List<ChecklistQuestion>();
    }
}
