/*
 * Records quantities of packaging in and out as decimals, with nullable ids for the customer,
 * supplier, invoice and item. Its setters raise PropertyChanged only when a value changes.
 */
namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a packaging transaction: packaging handed out and taken back in.
/// </summary>
public class PackagingTransactionFoundation : ModelBase
{
    private int? customerId;
    /// <summary>
    /// The @ prefix lets the C# keywords in and out serve as field names.
    /// </summary>
    private decimal @in;
    private int? invoiceId;
    private int? itemId;
    private decimal @out;
    private int? supplierId;

    public int? CustomerId
    {
        get => customerId;
        set => Set(ref customerId, ref value);
    }

    public decimal In
    {
        get => @in;
        set => Set(ref @in, ref value);
    }

    public int? InvoiceId
    {
        get => invoiceId;
        set => Set(ref invoiceId, ref value);
    }

    public int? ItemId
    {
        get => itemId;
        set => Set(ref itemId, ref value);
    }

    public decimal Out
    {
        get => @out;
        set => Set(ref @out, ref value);
    }

    public int? SupplierId
    {
        get => supplierId;
        set => Set(ref supplierId, ref value);
    }
}
