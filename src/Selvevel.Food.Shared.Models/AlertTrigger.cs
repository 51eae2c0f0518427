using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    public class AlertTriggerBase : Selvevel.Shared.Models.ModelBase
    {
        public int AlertId { get; set; }

        /// <summary>
        /// Required and capped at 250 characters. PropertyValue below may be null, which matches
        /// any change to the property.
        /// </summary>
        [Required]
        [StringLength(250)]
        public string PropertyName { get; set; } = string.Empty;

        /// <summary>
        /// The value that triggers the message when modified. When no value is set,
        /// every <see cref="PropertyName" /> modified triggers the message.
        /// </summary>
        public byte[] PropertyValue { get; set; }
    }

    public class AlertTrigger : AlertTriggerBase
    {
        public int Id { get; set; }
    }
}
