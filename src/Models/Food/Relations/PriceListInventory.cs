/*
 * Ties an item to a price list through PriceListId and both navigations, adding a tri-state
 * webshop flag where null means unset.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class PriceListInventory : RelationInventoryFoundation
{
    private bool? isWebshopEnabled;

    public bool? IsWebshopEnabled
    {
        get => isWebshopEnabled;
        set => Set(ref isWebshopEnabled, ref value);
    }

    public int PriceListId { get; set; }

    public Item Item { get; set; }

    public PriceList PriceList { get; set; }
}
