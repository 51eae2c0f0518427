/*
 * Holds an item's shared fields: identifying texts, ledger book names, a purchase price and
 * nullable ids for its group and VAT. Every setter stores its value through ModelBase.Set, which
 * raises PropertyChanged only when the value changes.
 */
namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of an item.
/// </summary>
public class ItemFoundation : ModelBase
{
    private string description;
    /// <summary>
    /// Kept as a string, so leading zeros in a code survive; no length or digit check happens here.
    /// </summary>
    private string ean;
    private string extra1;
    private string extra2;
    private int? itemGroupId;
    private string itemNumber;
    private string name;
    private string purchaseLedgerBook;
    /// <summary>
    /// Decimal keeps exact cents; 1.10m and 1.1m compare equal, so rewriting one as the other
    /// raises no event.
    /// </summary>
    private decimal purchasePrice;
    private string salesLedgerBook;
    /// <summary>
    /// Null means no VAT id is held, and the setter accepts any int.
    /// </summary>
    private int? vatId;

    public string Description
    {
        get => description;
        set => Set(ref description, ref value);
    }

    public string EAN
    {
        get => ean;
        set => Set(ref ean, ref value);
    }

    public string Extra1
    {
        get => extra1;
        set => Set(ref extra1, ref value);
    }

    public string Extra2
    {
        get => extra2;
        set => Set(ref extra2, ref value);
    }

    public int? ItemGroupId
    {
        get => itemGroupId;
        set => Set(ref itemGroupId, ref value);
    }

    public string ItemNumber
    {
        get => itemNumber;
        set => Set(ref itemNumber, ref value);
    }

    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }

    public string PurchaseLedgerBook
    {
        get => purchaseLedgerBook;
        set => Set(ref purchaseLedgerBook, ref value);
    }

    public decimal PurchasePrice
    {
        get => purchasePrice;
        set => Set(ref purchasePrice, ref value);
    }

    public string SalesLedgerBook
    {
        get => salesLedgerBook;
        set => Set(ref salesLedgerBook, ref value);
    }

    public int? VatId
    {
        get => vatId;
        set => Set(ref vatId, ref value);
    }
}
