/*
 * Checks price calculations. A line price is quantity times unit price, rounded to three decimals.
 * An order total adds VAT per rate group. Invoice VAT is rounded to cents.
 */
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class PricingTests
{
    [Fact]
    public void LinePriceFollowsQuantityAndUnitPriceRoundedToThreeDecimals()
    {
        var line = new SalesOrderLine { Quantity = 1.5m, UnitPrice = 3.3333m };
        // 1.5 × 3.3333 = 4.99995, which rounds to 5.000 at three decimals.
        Assert.Equal(5.000m, line.LinePrice);

        line.Quantity = 2m;
        // 2 × 3.3333 = 6.6666, which rounds to 6.667.
        Assert.Equal(6.667m, line.LinePrice);
    }

    [Fact]
    public void OrderTotalIsDeliveryPricePlusLinesWithVatPerRate()
    {
        var order = new SalesOrder { DeliveryMethod = new DeliveryMethod { Price = 5m } };
        order.SalesOrderLines.Add(new SalesOrderLine { Quantity = 2m, UnitPrice = 10m, VatRate = 0.21m });
        order.SalesOrderLines.Add(new SalesOrderLine { Quantity = 1m, UnitPrice = 0.06m, VatRate = 0.09m });
        order.SalesOrderLines.Add(new SalesOrderLine { Quantity = 1m, UnitPrice = 0.06m, VatRate = 0.09m });

        // 5 + (20 + 4.20) + (0.12 + 0.01): VAT is rounded once per rate, not per line (0.02).
        Assert.Equal(29.33m, order.GetPrice());
    }

    [Fact]
    public void GroupWithoutRateAddsNoVatAndFallsBackOnOrderedQuantityWhenUnpriced()
    {
        var order = new SalesOrder();
        order.SalesOrderLines.Add(new SalesOrderLine { QuantityOrdered = 4m, UnitPrice = 2.5m });
        order.SalesOrderLines.Add(new SalesOrderLine { Quantity = 2m, UnitPrice = 3m, VatRate = 0m });

        // The first line has no Quantity, so its QuantityOrdered gives 4 × 2.5 = 10. The second
        // line gives 2 × 3 = 6, and neither line adds VAT, so the total is 16.
        Assert.Equal(16m, order.GetPrice());
    }

    [Fact]
    public void InvoiceVatTotalIsSubTotalTimesRateRoundedToCents()
    {
        // 100.05 × 0.21 = 21.0105, which rounds to 21.01 at cents.
        Assert.Equal(21.01m, new InvoiceVat { SubTotal = 100.05m, Rate = 0.21m }.VatTotal);
    }
}
