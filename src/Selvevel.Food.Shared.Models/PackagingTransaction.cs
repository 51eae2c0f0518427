using Selvevel.Shared.Enums;
using Selvevel.Shared.Models;
using System;
using System.Collections.Generic;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// This represents a <see cref="PackagingTransaction"/>.
    /// </summary>
    public class PackagingTransaction : PackagingTransactionFoundation, IDbChecksum
    {
        /// <summary>
        /// Gets or sets the checksum.
        /// </summary>
        /// <value>
        /// The checksum.
        /// </value>
        public new int Checksum { get; private set; }

        /// <summary>
        /// Gets or set the delivery ID.
        /// </summary>
        public int? DeliveryId { get; set; }

        /// <summary>
        /// Gets or set the packing slip ID.
        /// </summary>
        public int? PackingSlipId { get; set; }

        /// <summary>
        /// Gets or set the purchase order ID.
        /// </summary>
        public int? PurchaseOrderId { get; set; }

        /// <summary>
        /// Gets or set the sales order ID.
        /// </summary>
        public int? SalesOrderId { get; set; }

        /// <summary>
        /// Gets the <see cref="Food.Shared.Models.Customer"/>.
        /// </summary>
        public Customer Customer { get; set; }

        /// <summary>
        /// Gets the <see cref="Food.Shared.Models.Delivery"/>.
        /// </summary>
        public Delivery Delivery { get; set; }

        /// <summary>
        /// Gets the <see cref="Food.Shared.Models.Item"/>.
        /// </summary>
        public Item Item { get; set; }

        /// <summary>
        /// Gets the <see cref="Food.Shared.Models.Supplier"/>.
        /// </summary>
        public Supplier Supplier { get; set; }

        /// <summary>
        /// The set of properties that will be included in the checksum.
        /// </summary>
        public static new IReadOnlyCollection<string> ChecksumProperties =>
            new string[]
            {
                "CustomerId",
                "In",
                "InvoiceId",
                "ItemId",
                "Out",
                "SupplierId",
            };

        /// <summary>
        /// Sets the foreign key for the related transaction
        /// </summary>
        /// <param name="type">Type of reference</param>
        /// <param name="key">Key to bind to.</param>
        public void SetForeignKey(ReferenceType type, int key)
        {
            // Exactly one foreign key is written per call, and the others are left as they were.
            // Calling this with two different types leaves both keys set.
            switch (type)
            {
                case ReferenceType.Delivery:
                    DeliveryId = key;
                    break;
                case ReferenceType.PackingSlip:
                    PackingSlipId = key;
                    break;
                case ReferenceType.PurchaseOrder:
                    PurchaseOrderId = key;
                    break;
                case ReferenceType.SalesOrder:
                    SalesOrderId = key;
                    break;
                default:
                    // Any other ReferenceType value throws and changes nothing. A new reference
                    // type needs both a key property and a case here.
                    throw new NotSupportedException();
            }
        }
    }
}
