/*
 * Defines an attribute kind, keyed by a string Id of up to 50 characters, with a description,
 * targets, a value type and options. Every property except Id passes through the base Set helper
 * together with its property name. Id is a plain auto-property.
 */
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    public class AttributeDefinition : Selvevel.Shared.Models.ModelBase
    {
        private string description;
        private AttributeDefinitionTargets targets;
        private AttributeDefinitionValue valueType;
        private string options;

        [Key]
        [Required]
        [StringLength(50)]
        public string Id { get; set; }

        [Required]
        [StringLength(250)]
        public string Description
        {
            get => this.description;
            set => this.Set<string>(ref this.description, ref value, nameof (Description));
        }

        public AttributeDefinitionTargets Targets
        {
            get => this.targets;
            set => this.Set<AttributeDefinitionTargets>(ref this.targets, ref value, nameof (Targets));
        }

        public AttributeDefinitionValue ValueType
        {
            get => this.valueType;
            set => this.Set<AttributeDefinitionValue>(ref this.valueType, ref value, nameof (ValueType));
        }

        /// <summary>
        /// Options is capped at 1000 characters. Its content is stored as-is and not parsed here.
        /// </summary>
        [StringLength(1000)]
        public string Options
        {
            get => this.options;
            set => this.Set<string>(ref this.options, ref value, nameof (Options));
        }
    }
}
