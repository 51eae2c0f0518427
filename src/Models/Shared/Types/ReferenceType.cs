/*
 * Delivery is 0, so a default ReferenceType value means Delivery.
 */
namespace Selvevel.Shared.Enums;

public enum ReferenceType
{
    Delivery,
    PackingSlip,
    PurchaseOrder,
    SalesOrder,
}
