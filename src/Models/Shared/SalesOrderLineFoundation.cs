/*
 * Holds one sales order line: quantities, prices, an optional discount, and VAT both as an id and
 * as a rate. Each property is a plain stored value behind ModelBase.Set, which raises
 * PropertyChanged only when the value changes, and nothing here recalculates one field from
 * another.
 */
namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a sales order line.
/// </summary>
public class SalesOrderLineFoundation : ModelBase
{
    private string description;
    private decimal? discount;
    private int? itemId;
    private decimal linePrice;
    private string name;
    private int position;
    private decimal quantity;
    /// <summary>
    /// Kept apart from Quantity: null leaves it unset, while Quantity always holds a decimal that
    /// is zero by default.
    /// </summary>
    private decimal? quantityOrdered;
    private string unitOrdered;
    private decimal unitPrice;
    private decimal? unitWeight;
    private int? vatId;
    private decimal? vatRate;

    public string Description
    {
        get => description;
        set => Set(ref description, ref value);
    }

    public decimal? Discount
    {
        get => discount;
        set => Set(ref discount, ref value);
    }

    public int? ItemId
    {
        get => itemId;
        set => Set(ref itemId, ref value);
    }

    /// <summary>
    /// The price of this line: quantity times unit price.
    /// </summary>
    public decimal LinePrice
    {
        // Setting Quantity or UnitPrice leaves this value unchanged, so it holds whatever was last
        // assigned, for example 22.375 for 2.5 × 8.95 if the caller sets it to match.
        get => linePrice;
        set => Set(ref linePrice, ref value);
    }

    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }

    public int Position
    {
        get => position;
        set => Set(ref position, ref value);
    }

    public decimal Quantity
    {
        get => quantity;
        set => Set(ref quantity, ref value);
    }

    public decimal? QuantityOrdered
    {
        get => quantityOrdered;
        set => Set(ref quantityOrdered, ref value);
    }

    public string UnitOrdered
    {
        get => unitOrdered;
        set => Set(ref unitOrdered, ref value);
    }

    public decimal UnitPrice
    {
        get => unitPrice;
        set => Set(ref unitPrice, ref value);
    }

    public decimal? UnitWeight
    {
        get => unitWeight;
        set => Set(ref unitWeight, ref value);
    }

    public int? VatId
    {
        get => vatId;
        set => Set(ref vatId, ref value);
    }

    /// <summary>
    /// The VAT rate of this line, as a fraction (0.21 for 21%).
    /// </summary>
    public decimal? VatRate
    {
        // Stored apart from VatId, so setting either leaves the other as it was; null means no
        // rate is held.
        get => vatRate;
        set => Set(ref vatRate, ref value);
    }
}
