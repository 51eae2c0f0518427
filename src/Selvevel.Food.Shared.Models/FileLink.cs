/*
 * File link that can attach to a delivery, an item group or an item through nullable keys.
 */
namespace Selvevel.Food.Shared.Models
{
    public class FileLink : Selvevel.Shared.Models.FileLinkFoundation
    {
        public int? DeliveryId { get; set; }

        public int? ItemGroupId { get; set; }

        public int? ItemId { get; set; }
    }
}
