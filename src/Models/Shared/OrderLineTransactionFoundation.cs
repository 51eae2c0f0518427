using System;

namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a transaction (a weighing) on an order line.
/// </summary>
public class OrderLineTransactionFoundation : ModelBase
{
    private DateTime created;
    private decimal quantity;
    private string unit;

    public DateTime Created
    {
        get => created;
        set => Set(ref created, ref value);
    }

    public decimal Quantity
    {
        get => quantity;
        set => Set(ref quantity, ref value);
    }

    public string Unit
    {
        get => unit;
        set => Set(ref unit, ref value);
    }
}
