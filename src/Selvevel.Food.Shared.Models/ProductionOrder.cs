using Selvevel.Shared.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Base class for Processing Order
    /// </summary>
    public abstract class ProductionOrderBase : ModelBase
    {
        /// <summary>
        /// Gets or sets the customer identifier.
        /// </summary>
        public int? CustomerId
        {
            get => customerId;
            set => Set(ref customerId, value);
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        public DateTime Date
        {
            get => date;
            set =>Set(ref date, value);
        }

        /// <summary>
        /// The end time of the processing order
        /// </summary>
        public TimeSpan? EndTime
        {
            get => endTime;
            set => Set(ref endTime, value);
        }

        /// <summary>
        /// Gets or sets the order number.
        /// </summary>
        /// <value>
        /// The order number.
        /// </value>
        [StringLength(50)]
        public string OrderNumber
        {
            get => orderNumber;
            set => Set(ref orderNumber, value);
        }

        /// <summary>
        /// The start time of the processing order
        /// </summary>
        public TimeSpan? StartTime
        {
            get => startTime;
            set => Set(ref startTime, value);
        }

        private int? customerId;
        /// <summary>
        /// The date starts as DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime date;
        private TimeSpan? endTime;
        private string orderNumber;
        private TimeSpan? startTime;
    }

    /// <summary>
    /// Selvevel Food Process Order
    /// </summary>
    public class ProductionOrder : ProductionOrderBase, IHasAttributes
    {
        /// <summary>
        /// The Unique ID of the Process Order
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Get or set the operator
        /// </summary>
        [NotMapped]
        public IEnumerable<int> Operators
        {
            // OperatorData is decoded on every read, so each access yields a fresh sequence. A
            // null blob reads as empty. Changes are only stored by assigning a whole new sequence
            // through the setter.
            get => ByteArrayHelper.GetValue<int>(OperatorData ?? Array.Empty<byte>());
            set
            {
                // SetValue writes the field directly by reference and bypasses Set. That is why
                // the change notification is raised explicitly on the next line.
                ByteArrayHelper.SetValue(ref OperatorData, value);
                NotifyPropertyChanged(nameof(Operators));
            }
        }

        /// <summary>
        /// Get or set the scales
        /// </summary>
        [NotMapped]
        public IEnumerable<Guid> Scales
        {
            // This uses the same encoding scheme as Operators, but with Guid elements. A null blob
            // reads as empty.
            get => ByteArrayHelper.GetValue<Guid>(ScaleData ?? Array.Empty<byte>());
            set
            {
                ByteArrayHelper.SetValue(ref ScaleData, value);
                NotifyPropertyChanged(nameof(Scales));
            }
        }

        /// <summary>
        /// Get or set the scale group
        /// </summary>
        [NotMapped]
        public IEnumerable<int> ScaleGroups
        {
            // This uses the same scheme as Operators. Operators and ScaleGroups are stored in
            // separate blobs even though both hold ints.
            get => ByteArrayHelper.GetValue<int>(ScaleGroupData ?? Array.Empty<byte>());
            set
            {
                ByteArrayHelper.SetValue(ref ScaleGroupData, value);
                NotifyPropertyChanged(nameof(ScaleGroups));
            }
        }

        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        public Customer? Customer { get; set; }

        /// <summary>
        /// List of Attributes
        /// </summary>
        public List<AttributeData> Attributes { get; set; } = new();

        /// <summary>
        /// List of all Lines
        /// </summary>
        public List<ProductionOrderLine> Lines { get; set; } = new();

        /// <summary>
        /// The operators, stored as bytes.
        /// </summary>
        private byte[]? OperatorData;

        /// <summary>
        /// The scales, stored as bytes.
        /// </summary>
        private byte[]? ScaleData;

        /// <summary>
        /// The scale groups, stored as bytes.
        /// </summary>
        private byte[]? ScaleGroupData;
    }
}
