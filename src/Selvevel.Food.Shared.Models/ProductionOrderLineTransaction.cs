using System;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Base class for Process Order Line Transaction
    /// </summary>
    public abstract class ProductionOrderLineTransactionBase : OrderLineTransactionFoundation
    {
        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        public new DateTime Created
        {
            // This `new` property hides the base Created. Code holding the object as
            // OrderLineTransactionFoundation reads the base member, not this field.
            get => created;
            set => Set(ref created, value);
        }

        /// <summary>
        /// The Unique ID of the <see cref="Operator"/>.
        /// </summary>
        public int? OperatorId
        {
            get => operatorId;
            set => Set(ref operatorId, value);
        }

        /// <summary>
        /// The Unique ID of the Process Order Line
        /// </summary>
        public int ProductionOrderLineId { get; set; }

        /// <summary>
        /// The value is stamped with UTC time when the object is constructed. Loading a stored row
        /// overwrites it through the setter.
        /// </summary>
        private DateTime created = DateTime.UtcNow;
        private int? operatorId;
    }

    /// <summary>
    /// Selvevel Food Process Order Line Transaction
    /// </summary>
    public class ProductionOrderLineTransaction : ProductionOrderLineTransactionBase
    {
        /// <summary>
        /// The Unique ID of the Process Order Line Transaction
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>
        /// The operator.
        /// </value>
        public Operator? Operator { get; set; }

        /// <summary>
        /// Gets or sets the production order line.
        /// </summary>
        /// <value>
        /// The production order line.
        /// </value>
        public ProductionOrderLine? ProductionOrderLine { get; set; }
    }
}
