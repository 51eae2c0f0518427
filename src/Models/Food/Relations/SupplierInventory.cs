/*
 * Adds an Item navigation to the shared supplier inventory base.
 */
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class SupplierInventory : SupplierInventoryFoundation
{
    public Item Item { get; set; }
}
