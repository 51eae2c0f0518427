/*
 * Adds a nullable webshop flag and customer and item navigation properties to the shared customer
 * inventory base.
 */
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class CustomerInventory : CustomerInventoryFoundation
{
    private bool? isWebshopEnabled;

    public bool? IsWebshopEnabled
    {
        get => isWebshopEnabled;
        set => Set(ref isWebshopEnabled, ref value);
    }

    public Customer Customer { get; set; }

    public Item Item { get; set; }
}
