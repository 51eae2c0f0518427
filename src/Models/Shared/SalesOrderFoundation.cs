/*
 * Holds a sales order's shared header fields: text numbers, a date, a payment method and nullable
 * ids for the customer, the invoice and two addresses. Every setter goes through ModelBase.Set, so
 * listeners get PropertyChanged only when a value actually changes.
 */
using System;

namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a sales order.
/// </summary>
public class SalesOrderFoundation : ModelBase
{
    /// <summary>
    /// The billing and shipping addresses are separate ids, so setting one never changes the other,
    /// and both may be null.
    /// </summary>
    private int? billingAddressId;
    private string comment;
    private int? customerId;
    private DateTime date;
    private int? invoiceId;
    private string name;
    /// <summary>
    /// Order and packing slip numbers are strings, so values such as leading zeros are kept as
    /// typed.
    /// </summary>
    private string orderNumber;
    private string packingSlipNumber;
    private string paymentMethod;
    private int? shippingAddressId;

    public int? BillingAddressId
    {
        get => billingAddressId;
        set => Set(ref billingAddressId, ref value);
    }

    public string Comment
    {
        get => comment;
        set => Set(ref comment, ref value);
    }

    public int? CustomerId
    {
        get => customerId;
        set => Set(ref customerId, ref value);
    }

    public DateTime Date
    {
        get => date;
        set => Set(ref date, ref value);
    }

    public int? InvoiceId
    {
        get => invoiceId;
        set => Set(ref invoiceId, ref value);
    }

    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }

    public string OrderNumber
    {
        get => orderNumber;
        set => Set(ref orderNumber, ref value);
    }

    public string PackingSlipNumber
    {
        get => packingSlipNumber;
        set => Set(ref packingSlipNumber, ref value);
    }

    public string PaymentMethod
    {
        get => paymentMethod;
        set => Set(ref paymentMethod, ref value);
    }

    public int? ShippingAddressId
    {
        get => shippingAddressId;
        set => Set(ref shippingAddressId, ref value);
    }
}
