using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// This encapsulates an address.
    /// </summary>
    public class Address : AddressFoundation
    {
        /// <summary>
        /// The unique ID of this <see cref="Address"/>.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The ID of the <see cref="GeoLocation"/>.
        /// </summary>
        public int? GeoLocationId { get; set; }

        /// <summary>
        /// Gets or sets the geo location for this <see cref="Address"/>.
        /// </summary>
        public GeoLocation GeoLocation { get; set; }
    }
}
