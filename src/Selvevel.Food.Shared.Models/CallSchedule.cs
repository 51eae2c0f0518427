using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// This structure represents a row of a <see cref="CallSchedule"/>.
    /// </summary>
    public class CallSchedule : CallScheduleFoundation
    {
        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        public Customer Customer { get; set; }
    }
}
