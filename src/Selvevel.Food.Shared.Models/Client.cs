/*
 * Client record that adds a database name, webshop settings and child lists to the shared client
 * foundation. The child lists hold email addresses, feature bindings and integrations. Database,
 * IsWebshopEnabled and WebshopPath pass through the base Set helper, while the lists are plain and
 * start empty. The file also declares the client email address and client configuration types.
 */
using System.Collections.Generic;

namespace Selvevel.Food.Shared.Models
{
    public class Client : Selvevel.Shared.Models.ClientFoundation
    {
        /// <summary>
        /// Starts as an empty string, not null. CurrentClient calls ToLower on this value, so a
        /// null here would throw there.
        /// </summary>
        private string database = string.Empty;
        private bool isWebshopEnabled;
        private string webshopPath;
        public int ClientId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Database
        {
            get => this.database;
            set => this.Set<string>(ref this.database, ref value, nameof (Database));
        }

        public bool IsWebshopEnabled
        {
            get => this.isWebshopEnabled;
            set => this.Set<bool>(ref this.isWebshopEnabled, ref value, nameof (IsWebshopEnabled));
        }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string WebshopPath
        {
            get => this.webshopPath;
            set => this.Set<string>(ref this.webshopPath, ref value, nameof (WebshopPath));
        }

        public List<ClientEmailAddress> EmailAddresses { get; set; } = new List<ClientEmailAddress>();

        public List<ClientFeatureBinding> Features { get; set; } = new List<ClientFeatureBinding>();

        public List<IntegrationConfiguration> Integrations { get; set; } = new List<IntegrationConfiguration>();
    }

    /// <summary>
    /// Email address tied to a client through ClientId.
    /// </summary>
    public class ClientEmailAddress : EmailAddressFoundation
    {
        public int Id { get; set; }

        public int ClientId { get; set; }
    }

    /// <summary>
    /// Adds nothing to its foundation type.
    /// </summary>
    public class ClientConfiguration : Selvevel.Shared.Models.ClientConfigurationFoundation
    {
    }
}
