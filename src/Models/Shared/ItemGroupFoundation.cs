/*
 * Holds an item group's name, ledger book names, an int type and a nullable VAT id. Its setters go
 * through ModelBase.Set, which announces each real change.
 */
namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of an item group.
/// </summary>
public class ItemGroupFoundation : ModelBase
{
    private string name;
    private string purchaseLedgerBook;
    private string salesLedgerBook;
    /// <summary>
    /// Any int is stored, because no enum or range check applies in this class.
    /// </summary>
    private int type;
    private int? vatId;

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

    public string SalesLedgerBook
    {
        get => salesLedgerBook;
        set => Set(ref salesLedgerBook, ref value);
    }

    public int Type
    {
        get => type;
        set => Set(ref type, ref value);
    }

    public int? VatId
    {
        get => vatId;
        set => Set(ref vatId, ref value);
    }
}
