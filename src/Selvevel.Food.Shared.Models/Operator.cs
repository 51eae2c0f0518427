using System.ComponentModel.DataAnnotations;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Base class for operator
    /// </summary>
    public abstract class OperatorBase : ModelBase
    {
        /// <summary>
        /// The name of the <see cref="Operator"/>.
        /// </summary>
        [Required]
        [StringLength(250)]
        public string Name
        {
            get => name;
            set => Set(ref name, value);
        }

        /// <summary>
        /// The number of the <see cref="Operator"/>.
        /// </summary>
        public int? Number
        {
            get => number;
            set => Set(ref number, value);
        }

        /// <summary>
        /// The name starts empty rather than null, so reads never see null. [Required] still
        /// rejects the empty string, so a name must be assigned before validation passes.
        /// </summary>
        private string name = string.Empty;
        private int? number;
    }

    /// <summary>
    /// Selvevel Food Operator
    /// </summary>
    public class Operator : OperatorBase
    {
        /// <summary>
        /// The Unique ID of the <see cref="Operator"/>.
        /// </summary>
        public int Id { get; set; }
    }
}
