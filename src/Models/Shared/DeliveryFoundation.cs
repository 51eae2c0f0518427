/*
 * Holds a delivery's shared fields, most of them nullable so a value can stay unset. Every setter
 * goes through ModelBase.Set, which compares the old and new values with the type's default
 * equality and raises PropertyChanged only when they differ.
 */
using System;

namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a delivery.
/// </summary>
public class DeliveryFoundation : ModelBase
{
    private int? addressId;
    private string comments;
    /// <summary>
    /// DateTime equality compares ticks only, so assigning the same moment with a different Kind
    /// raises no change event.
    /// </summary>
    private DateTime? delivered;
    private DateTime deliveryDate;
    /// <summary>
    /// Decimal equality ignores scale, so setting 12.50 when 12.5 is held counts as equal and
    /// raises nothing.
    /// </summary>
    private decimal? distance;
    private DateTime? expectedDelivery;
    private string name;
    private int position;
    private string route;
    private string signature;
    /// <summary>
    /// Null equals null, so clearing a value that is already empty raises no event.
    /// </summary>
    private TimeSpan? time;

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

    public DateTime? Delivered
    {
        get => delivered;
        set => Set(ref delivered, ref value);
    }

    public DateTime DeliveryDate
    {
        get => deliveryDate;
        set => Set(ref deliveryDate, ref value);
    }

    public decimal? Distance
    {
        get => distance;
        set => Set(ref distance, ref value);
    }

    public DateTime? ExpectedDelivery
    {
        get => expectedDelivery;
        set => Set(ref expectedDelivery, ref value);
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

    public string Route
    {
        get => route;
        set => Set(ref route, ref value);
    }

    public string Signature
    {
        get => signature;
        set => Set(ref signature, ref value);
    }

    public TimeSpan? Time
    {
        get => time;
        set => Set(ref time, ref value);
    }
}
