/*
 * Delivery method with a name, a description, an optional linked item and a price. The concrete
 * type adds attributes and per-day rules. Base properties pass through the Set helper with their
 * names, while Id, Item and the lists are plain.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models
{
    public abstract class DeliveryMethodBase : Selvevel.Shared.Models.ModelBase
    {
        private string description;
        private int? itemId;
        private string name;
        private decimal price;

        public string Description
        {
            get => this.description;
            set => this.Set<string>(ref this.description, ref value, nameof (Description));
        }

        /// <summary>
        /// Optional key of the linked item. The concrete type's Item property is the navigation for
        /// this key.
        /// </summary>
        public int? ItemId
        {
            get => this.itemId;
            set => this.Set<int?>(ref this.itemId, ref value, nameof (ItemId));
        }

        [Required]
        [StringLength(50)]
        public string Name
        {
            get => this.name;
            set => this.Set<string>(ref this.name, ref value, nameof (Name));
        }

        /// <summary>
        /// The delivery costs for this delivery method. To be included on the invoice (optional).
        /// </summary>
        public decimal Price
        {
            // Zero when not set.
            get => this.price;
            set => this.Set<decimal>(ref this.price, ref value, nameof (Price));
        }
    }

    /// <summary>
    /// Satisfies IHasAttributes through its Attributes list, which starts empty.
    /// </summary>
    public class DeliveryMethod : DeliveryMethodBase, IHasAttributes
    {
        public int Id { get; set; }

        public Item Item { get; set; }

        public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();

        /// <summary>
        /// Day rules for this method. DeliveryDay carries the matching DeliveryMethodId.
        /// </summary>
        public List<DeliveryDay> DeliveryDays { get; set; } = new List<DeliveryDay>();
    }
}
