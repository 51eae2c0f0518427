using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Shared fields of an alert. Description only identifies the alert in the CMS, while Message
    /// is what the user sees.
    /// </summary>
    public abstract class AlertBase : Selvevel.Shared.Models.ModelBase
    {
        /// <summary>Which customers will receive the alert?</summary>
        public TargetClients Target { get; set; }

        /// <summary>Used for identifying the trigger within the CMS interface.</summary>
        [Required]
        [StringLength(250)]
        public string Description { get; set; } = string.Empty;

        /// <summary>Message that will be shown in the modal to the user.</summary>
        [Required]
        [StringLength(450)]
        public string Message { get; set; } = string.Empty;
    }

    public class Alert : AlertBase
    {
        public int Id { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add triggers without a null check.
        /// </summary>
        public List<AlertTrigger> Triggers { get; set; } = new List<AlertTrigger>();
    }
}
