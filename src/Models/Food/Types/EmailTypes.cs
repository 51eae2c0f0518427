/*
 * Defines bit flags that can be combined; PackingSlip | Invoice, for example, equals 9.
 */
using System;

namespace Selvevel.Food.Shared.Models;

[Flags]
public enum EmailTypes
{
    PackingSlip = 1 << 0,
    OrderConfirmation = 1 << 1,
    DeliveryDocument = 1 << 2,
    Invoice = 1 << 3,
    Newsletter = 1 << 4,
}
