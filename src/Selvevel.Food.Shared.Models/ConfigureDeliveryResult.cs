/*
 * Holds three counts from configuring deliveries: deliveries inserted, packing slips updated and
 * positions updated.
 */
namespace Selvevel.Food.Shared.Models
{
    public class ConfigureDeliveryResult
    {
        public int InsertedDeliveries { get; set; }

        public int UpdatedPackingSlips { get; set; }

        public int UpdatedPositions { get; set; }
    }
}
