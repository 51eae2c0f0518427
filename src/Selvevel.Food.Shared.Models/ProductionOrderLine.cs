using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// Base class for Process Order Line
    /// </summary>
    public abstract class ProductionOrderLineBase : ModelBase
    {
        /// <summary>
        /// Gets or sets the item identifier.
        /// </summary>
        public int ItemId
        {
            get => itemId;
            set => Set(ref itemId, value);
        }

        /// <summary>
        /// Gets or sets the item number.
        /// </summary>
        [StringLength(50)]
        public string ItemNumber
        {
            get => itemNumber;
            set => Set(ref itemNumber, value);
        }

        /// <summary>
        /// The min weight per unit (generally equals the <see cref="MaxUnitWeight"/>)
        /// </summary>
        public decimal MinUnitWeight
        {
            // The minimum and maximum are independent fields, and no setter compares them. Callers
            // must keep MinUnitWeight <= MaxUnitWeight themselves.
            get => minUnitWeight;
            set => Set(ref minUnitWeight, value);
        }

        /// <summary>
        /// The max weight per unit (generally equals the <see cref="MinUnitWeight"/>)
        /// </summary>
        public decimal MaxUnitWeight
        {
            get => maxUnitWeight;
            set => Set(ref maxUnitWeight, value);
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [StringLength(250)]
        public string Name
        {
            get => name;
            set => Set(ref name, value);
        }

        /// <summary>
        /// The amount of pieces
        /// </summary>
        public decimal? Pieces
        {
            // Null means no piece count was given, which is distinct from zero pieces.
            get => pieces;
            set => Set(ref pieces, value);
        }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        public decimal Quantity
        {
            get => quantity;
            set => Set(ref quantity, value);
        }

        /// <summary>
        /// Gets or sets the target quantity.
        /// </summary>
        public decimal TargetQuantity
        {
            // TargetQuantity and Quantity both start at 0 and are never derived from each other
            // here.
            get => targetQuantity;
            set => Set(ref targetQuantity, value);
        }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        [StringLength(50)]
        [Required]
        public string Unit
        {
            get => unit;
            set => Set(ref unit, value);
        }

        private int itemId;
        private string itemNumber;
        private decimal minUnitWeight;
        private decimal maxUnitWeight;
        private string name;
        private decimal? pieces;
        private decimal quantity;
        private decimal targetQuantity;
        /// <summary>
        /// The unit defaults to "kg", so a new line passes [Required] on Unit. ItemNumber and Name
        /// still start null.
        /// </summary>
        private string unit = "kg";
    } 

    /// <summary>
    /// Selvevel Food Process Order Line
    /// </summary>
    public class ProductionOrderLine : ProductionOrderLineBase, IHasAttributes
    {
        /// <summary>
        /// The Unique ID of the Process Order Line
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The Unique ID of the Process Order
        /// </summary>
        public int ProductionOrderId { get; set; }

        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>
        /// The item.
        /// </value>
        public Item? Item { get; set; }

        /// <summary>
        /// List of Attributes
        /// </summary>
        public List<AttributeData> Attributes { get; set; } = new();

        /// <summary>
        /// List of transactions.
        /// </summary>
        public List<ProductionOrderLineTransaction> Transactions { get; set; } = new();
    }
}
