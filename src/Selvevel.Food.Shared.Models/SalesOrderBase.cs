using Selvevel.Shared.Enums;
using Selvevel.Shared.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Base class for a <see cref="SalesOrder"/>.
    /// </summary>
    public class SalesOrderBase : SalesOrderFoundation
    {
        /// <summary>
        /// The ID of the <see cref="Delivery"/> of this <see cref="SalesOrder"/>.
        /// </summary>
        public int? DeliveryId
        {
            get => deliveryId;
            set => Set(ref deliveryId, value);
        }

        /// <summary>
        /// The ID of the <see cref="DeliveryMethod"/> of this <see cref="SalesOrder"/>.
        /// </summary>
        public int? DeliveryMethodId
        {
            get => deliveryMethodId;
            set => Set(ref deliveryMethodId, value);
        }

        /// <summary>
        /// Gets or sets the e-mail.
        /// </summary>
        /// <value>
        /// The e-mail.
        /// </value>
        [StringLength(254)]
        public string Email
        {
            // Up to 254 characters are allowed.
            get => email;
            set => Set(ref email, value);
        }

        /// <summary>
        /// Gets or sets the geo location.
        /// </summary>
        [Obsolete("Use Address.GeolocationId instead.")]
        public int? GeoLocationId
        {
            // This is still stored and notified like the other properties. The obsolete warning
            // only steers new code toward the address's own geo location.
            get => geoLocationId;
            set => Set(ref geoLocationId, value);
        }

        /// <summary>
        /// Gets or sets the origin.
        /// </summary>
        /// <value>
        /// The origin.
        /// </value>
        public EntityOrigin Origin
        {
            get => origin;
            set => Set(ref origin, value);
        }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>
        /// The phone.
        /// </value>
        [StringLength(20)]
        public string Phone
        {
            get => phone;
            set => Set(ref phone, value);
        }

        /// <summary>
        /// Gets or sets the reference.
        /// </summary>
        /// <value>
        /// The reference.
        /// </value>
        [StringLength(50)]
        public string Reference
        {
            get => reference;
            set => Set(ref reference, value);
        }

        /// <summary>
        /// Gets or sets the route.
        /// </summary>
        /// <value>
        /// The route.
        /// </value>
        [StringLength(50)]
        public string Route
        {
            get => route;
            set => Set(ref route, value);
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public OrderStatus Status
        {
            // The status starts as the enum's zero value.
            get => status;
            set => Set(ref status, value);
        }

        /// <summary>
        /// The date and time when this entity was last modified. This does not refer to the order date.
        /// </summary>
        public DateTime LastModified
        {
            get => lastModified;
            // This is not touched by the other setters here. It only changes when it is assigned
            // explicitly.
            set => Set(ref lastModified, value);
        }

        /// <summary>
        /// The date and time when this entity was created. This does not refer to the order date.
        /// </summary>
        public DateTime Created { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// The value is taken from the clock at construction, separately from Created, so the two
        /// can differ by a tick. Loaded entities overwrite both.
        /// </summary>
        private DateTime lastModified = DateTime.UtcNow;

        private int? deliveryId;
        private int? deliveryMethodId;
        private string email;
        private int? geoLocationId;
        private EntityOrigin origin;
        private string phone;
        private string reference;
        private string route;
        private OrderStatus status;
    }
}
