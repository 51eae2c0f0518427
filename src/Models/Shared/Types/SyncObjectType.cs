/*
 * Values run from BatchInfo = 0 to Vat = 12, so inserting a member shifts every later value.
 */
namespace Selvevel.Shared.Enums;

public enum SyncObjectType
{
    BatchInfo,
    Customer,
    Delivery,
    Invoice,
    Item,
    ItemGroup,
    PackagingTransaction,
    PackingSlip,
    PriceList,
    ProductionGroup,
    SalesOrder,
    SepaBatch,
    Vat,
}
