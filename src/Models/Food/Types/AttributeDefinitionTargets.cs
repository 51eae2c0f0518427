/*
 * Twelve combinable bit flags, 1 through 2048; with no zero member,
 * default(AttributeDefinitionTargets) matches no named value.
 */
using System;

namespace Selvevel.Food.Shared.Models;

[Flags]
public enum AttributeDefinitionTargets
{
    Customer = 1 << 0,
    Item = 1 << 1,
    ItemGroup = 1 << 2,
    SalesOrder = 1 << 3,
    SalesOrderLine = 1 << 4,
    PurchaseOrder = 1 << 5,
    PurchaseOrderLine = 1 << 6,
    PackingSlip = 1 << 7,
    Supplier = 1 << 8,
    OrderPattern = 1 << 9,
    DeliveryMethod = 1 << 10,
    Webshop = 1 << 11,
}
