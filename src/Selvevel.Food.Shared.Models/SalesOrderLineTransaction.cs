using System;
using System.Collections.Generic;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// A <see cref="SalesOrderLineTransaction"/> models a tara-weight.
    /// </summary>
    public class SalesOrderLineTransaction : SalesOrderLineTransactionFoundation, IDbChecksum
    {
        /// <summary>
        /// Get or sets the ID of the <see cref="SalesOrderLineTransaction"/>.
        /// </summary>
        public int SalesOrderLineTransactionId { get; set; }

        /// <summary>
        /// Gets or sets the best before date.
        /// </summary>
        public DateTime? BestBefore
        {
            get => bestBefore;
            // Null means no best-before date is recorded.
            set => Set(ref bestBefore, value);
        }

        /// <summary>
        /// Gets the creation date of this object.
        /// </summary>
        public new DateTime Created
        {
            get => created;
            // The private setter means only this class can change the value. Like Created on the
            // production line transaction, it hides the base property.
            private set => Set(ref created, value);
        }

        /// <summary>
        /// Gets or sets the <see cref="BatchInfo"/>.
        /// </summary>
        public BatchInfo BatchInfo { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="SalesOrderLine"/> that owns this
        /// <see cref="SalesOrderLineTransaction"/>.
        /// </summary>
        public SalesOrderLine SalesOrderLine { get; set; }

        /// <summary>
        /// Gets the checksum.
        /// </summary>
        public int Checksum { get; private set; }

        /// <summary>
        /// The set of properties that will be included in the checksum.
        /// </summary>
        public static IReadOnlyCollection<string> ChecksumProperties =>
            new string[]
            {
                "Batch",
                "Created",
                "Quantity",
                "Unit",
            };

        private DateTime? bestBefore;
        /// <summary>
        /// The value is stamped with UTC time at construction. Created is in ChecksumProperties, so
        /// two otherwise identical transactions created at different moments give different
        /// checksum inputs.
        /// </summary>
        private DateTime created = DateTime.UtcNow;
    }
}
