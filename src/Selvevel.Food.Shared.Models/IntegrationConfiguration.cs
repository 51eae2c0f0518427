/*
 * Stores one client's integration type and its settings bytes, which IntegrationBase<TSettings>
 * reads as JSON, together with creation and update timestamps.
 */
using System;

namespace Selvevel.Food.Shared.Models
{
    public class IntegrationConfigurationBase
    {
        public IntegrationType IntegrationType { get; set; }

        public byte[] Configuration { get; set; } = Array.Empty<byte>();
    }

    public class IntegrationConfiguration : IntegrationConfigurationBase
    {
        public int ClientId { get; set; }

        public Client Client { get; set; }

        /// <summary>
        /// Both timestamps default to UTC at construction. Nothing here refreshes LastUpdated when
        /// the record changes.
        /// </summary>
        public DateTime Created { get; set; } = DateTime.UtcNow;

        public DateTime LastUpdated { get; set; } = DateTime.UtcNow;
    }
}
