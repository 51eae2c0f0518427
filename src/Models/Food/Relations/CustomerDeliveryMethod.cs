/*
 * Links a customer to a delivery method with an availability setting and an optional deadline; the
 * base holds the data and the subclass adds an id.
 */
using System;
using Selvevel.Shared.Enums;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class CustomerDeliveryMethod : CustomerDeliveryMethodBase
{
    public int Id { get; set; }
}

public class CustomerDeliveryMethodBase : ModelBase
{
    private int customerId;
    private int deliveryMethodId;
    private Availability availability;
    private TimeSpan? deadline;

    public int CustomerId
    {
        get => customerId;
        set => Set(ref customerId, ref value);
    }

    public int DeliveryMethodId
    {
        get => deliveryMethodId;
        set => Set(ref deliveryMethodId, ref value);
    }

    public Availability Availability
    {
        get => availability;
        set => Set(ref availability, ref value);
    }

    /// <summary>
    /// Nullable TimeSpan, so a link can exist with no deadline; any stored value is not
    /// range-checked here.
    /// </summary>
    public TimeSpan? Deadline
    {
        get => deadline;
        set => Set(ref deadline, ref value);
    }
}
