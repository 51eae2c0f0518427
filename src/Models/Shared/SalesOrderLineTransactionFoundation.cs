namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a transaction on a sales order line.
/// </summary>
public class SalesOrderLineTransactionFoundation : OrderLineTransactionFoundation
{
    private string batch;

    public string Batch
    {
        get => batch;
        set => Set(ref batch, ref value);
    }
}
