using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Not derived from ModelBase. These are plain auto-properties with no Set calls.
    /// </summary>
    public abstract class EmailDefinitionBase
    {
        /// <summary>
        /// The name of the email template. Used to add functionality to different templates. Example being forgot password.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Template { get; set; } = string.Empty;

        [Required]
        [StringLength(254)]
        public string Subject { get; set; } = string.Empty;

        [Required]
        [StringLength(254)]
        public string From { get; set; } = string.Empty;

        [Required]
        [StringLength(50)]
        public string FromName { get; set; } = string.Empty;

        /// <summary>
        /// At most two characters and may be null.
        /// </summary>
        [StringLength(2)]
        public string Language { get; set; }

        /// <summary>
        /// Has no length limit or Required attribute.
        /// </summary>
        public string Content { get; set; }
    }

    public class EmailDefinition : EmailDefinitionBase
    {
        public int EmailDefinitionId { get; set; }

        /// <summary>
        /// If NULL, the template applies to all clients without an override.
        /// </summary>
        public int? ClientId { get; set; }

        public Client Client { get; set; }
    }
}
