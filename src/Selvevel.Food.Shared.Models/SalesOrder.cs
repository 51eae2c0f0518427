using Selvevel.Shared.Enums;
using Selvevel.Shared.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvevel.Food.Shared.Models
{
    /// <summary>
    /// This structure represents a sales order.
    /// </summary>
    public class SalesOrder : SalesOrderBase, IDbChecksum, IHasAttributes
    {
        /// <summary>
        /// This constant, when used in <see cref="PackingSlip"/>, will signal
        /// Selvevel Food that one should be generated.
        /// </summary>
        public const string RequestPackingSlip = "__GENERATE_PACKINGSLIP";

        /// <summary>
        /// The ID of this <see cref="SalesOrder"/>.
        /// </summary>
        public int SalesOrderId { get; set; }

        /// <summary>
        /// The billing <see cref="Address"/> of this <see cref="SalesOrder"/>.
        /// </summary>
        public Address BillingAddress { get; set; }

        /// <summary>
        /// Gets the checksum.
        /// </summary>
        /// <value>
        /// The checksum.
        /// </value>
        public int Checksum { get; private set; }

        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        public Customer Customer { get; set; }

        /// <summary>
        /// Gets or sets the delivery.
        /// </summary>
        /// <value>
        /// The delivery.
        /// </value>
        public DeliveryMethod DeliveryMethod { get; set; }

        /// <summary>
        /// Gets or sets the geo location.
        /// </summary>
        /// <value>
        /// The geo location.
        /// </value>
        public GeoLocation GeoLocation { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="Payment"/>.
        /// </summary>
        public Payment Payment { get; set; }

        /// <summary>
        /// The <see cref="Address"/> to which to ship this <see cref="SalesOrder"/>.
        /// </summary>
        public Address ShippingAddress { get; set; }

        /// <summary>
        /// The list of attribute data entries for this <see cref="SalesOrder"/>.
        /// </summary>
        public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();

        /// <summary>
        /// The packing slip of the related sales order.
        /// </summary>
        public PackingSlip PackingSlip { get; set; }

        /// <summary>
        /// The list of report activity 
        /// </summary>
        public List<ReportActivity> ReportActivity { get; set; } = new List<ReportActivity>();

        /// <summary>
        /// The list of <see cref="SalesOrderLine"/>s that belongs to this <see cref="SalesOrder"/>.
        /// </summary>
        public List<SalesOrderLine> SalesOrderLines { get; set; } = new List<SalesOrderLine>();

        /// <summary>
        /// These are the property names included in the database checksum. They are matched as
        /// strings, so renaming a property without updating this list silently drops it from the
        /// checksum. Each read allocates a new array.
        /// </summary>
        public static IReadOnlyCollection<string> ChecksumProperties =>
            new string[]
            {
                "BillingAddressId",
                "Comment",
                "CustomerId",
                "Date",
                "InvoiceId",
                // Don't include Lines, not used in db checksum.
                "Name",
                "OrderNumber",
                "PackingSlipNumber",
                "PaymentMethod",
                "ShippingAddressId",
                "Status",
            };

        /// <summary>
        /// Gets the total price of the sales order
        /// </summary>
        /// <returns>Total price</returns>
        public decimal GetPrice()
        {
            // The delivery price is added once and outside the VAT groups below, so no VAT is
            // applied to it. A missing delivery method counts as 0.
            var price = DeliveryMethod?.Price ?? 0;
            // A null or empty line list yields just the delivery price.
            if (SalesOrderLines != null && SalesOrderLines.Any())
            {
                // Lines are grouped by VAT rate so that VAT is rounded once per rate rather than
                // once per line.
                price += SalesOrderLines.GroupBy(l => l.VatRate)
                    .Select(g =>
                    {
                        // Each LinePrice is rounded to 2 decimals before summing. For example,
                        // 10.004 + 5.001 gives 10.00 + 5.00 = 15.00.
                        decimal vatPrice = g.Sum(l => Math.Round(l.LinePrice, 2));
                        if (vatPrice == 0)
                        {
                            // The fallback only applies when the whole group sums to zero, not per
                            // line. A null QuantityOrdered counts as 0.
                            vatPrice = g.Sum(l => Math.Round(l.QuantityOrdered.GetValueOrDefault() * l.UnitPrice, 2));
                        }

                        // Calculate Vat
                        if (g.Key != null && g.Key > 0)
                        {
                            // The rate is treated as a fraction. A group of 100.00 at rate 0.21
                            // becomes 100.00 + 21.00 = 121.00. A null, zero or negative rate adds
                            // nothing.
                            vatPrice += Math.Round(vatPrice * g.Key.Value, 2);
                        }

                        return vatPrice;
                    })
                    .Sum();
            }

            return price;
        }
    }
}
