/*
 * Holds an invoice's shared fields, with the customer and address kept as nullable ids. Each
 * setter stores its value through ModelBase.Set, which raises PropertyChanged only when the value
 * differs. The class derives nothing itself, so callers set the totals, the status and the dates.
 */
using System;

namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of an invoice.
/// </summary>
public class InvoiceFoundation : ModelBase
{
    private int? addressId;
    private string comments;
    private int? customerId;
    /// <summary>
    /// As a float, equality follows float.Equals: 0f and -0f count as equal, and NaN counts as
    /// equal to NaN, so assigning either again raises no event.
    /// </summary>
    private float? discountPercentage;
    private DateTime? dueDate;
    private DateTime invoiceDate;
    private string name;
    private DateTime? paymentDate;
    private string paymentMethod;
    private string reference;
    /// <summary>
    /// This is a plain int with no enum bound to it in this class, so any int is stored, negatives
    /// included.
    /// </summary>
    private int status;
    private decimal totalAmount;
    /// <summary>
    /// Stored as given and not checked against TotalAmount, because this class does no VAT
    /// arithmetic.
    /// </summary>
    private decimal totalVatAmount;
    private string paymentDescription;

    public int? AddressId
    {
        get => addressId;
        set => Set(ref addressId, ref value);
    }

    public string Comments
    {
        get => comments;
        set => Set(ref comments, ref value);
    }

    public int? CustomerId
    {
        get => customerId;
        set => Set(ref customerId, ref value);
    }

    public float? DiscountPercentage
    {
        get => discountPercentage;
        set => Set(ref discountPercentage, ref value);
    }

    public DateTime? DueDate
    {
        get => dueDate;
        set => Set(ref dueDate, ref value);
    }

    public DateTime InvoiceDate
    {
        get => invoiceDate;
        set => Set(ref invoiceDate, ref value);
    }

    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }

    public DateTime? PaymentDate
    {
        get => paymentDate;
        set => Set(ref paymentDate, ref value);
    }

    public string PaymentMethod
    {
        get => paymentMethod;
        set => Set(ref paymentMethod, ref value);
    }

    public string Reference
    {
        get => reference;
        set => Set(ref reference, ref value);
    }

    public int Status
    {
        get => status;
        set => Set(ref status, ref value);
    }

    public decimal TotalAmount
    {
        get => totalAmount;
        set => Set(ref totalAmount, ref value);
    }

    public decimal TotalVatAmount
    {
        get => totalVatAmount;
        set => Set(ref totalVatAmount, ref value);
    }

    public string PaymentDescription
    {
        get => paymentDescription;
        set => Set(ref paymentDescription, ref value);
    }
}
