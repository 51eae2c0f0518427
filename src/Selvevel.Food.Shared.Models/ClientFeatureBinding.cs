/*
 * Links one client to one enabled feature type, both by id and by navigation property.
 */
namespace Selvevel.Food.Shared.Models
{
    public class ClientFeatureBinding
    {
        public int ClientId { get; set; }

        public ApplicationFeatureType Feature { get; set; }

        public Client Client { get; set; }
    }
}
