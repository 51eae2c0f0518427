/*
 * Carries one customer's price for one item with its unit, weight and source, as plain properties;
 * Unit defaults to kg.
 */
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class CustomerItemPrice : ModelBase
{
    public int CustomerId { get; set; }

    public bool? IsWebshopEnabled { get; set; }

    public int ItemId { get; set; }

    public decimal Price { get; set; }

    public decimal? UnitWeight { get; set; }

    public string Unit { get; set; } = "kg";

    public PriceSource Source { get; set; }
}
