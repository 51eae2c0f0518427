/*
 * Snapshot of one client, built from a Client record and optionally from a connection string
 * template. The constructor copies identity, features and webshop settings, and derives the
 * storage container name from the database name. SetConnectionString then replaces the template's
 * [tenant] placeholder with Database, so Database must already be set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Selvevel.Food.Shared.Models
{
    public class CurrentClient
    {
        /// <summary>
        /// A single shared instance. Its settable properties are mutable, so assigning one on
        /// Default changes it for every caller that uses Default.
        /// </summary>
        public static CurrentClient Default { get; } = new CurrentClient();

        /// <summary>
        /// Can only be assigned in a constructor. It stays empty for Default and for parameterless
        /// instances.
        /// </summary>
        public IEnumerable<ApplicationFeatureType> Features { get; } = Array.Empty<ApplicationFeatureType>();

        public string Name { get; set; } = string.Empty;

        public string Database { get; set; } = string.Empty;

        public string ConnectionString { get; set; } = string.Empty;

        public string StorageContainer { get; set; } = string.Empty;

        public CurrentClient()
        {
        }

        public CurrentClient(Client client)
        {
            if (client == null)
                throw new ArgumentNullException("client");
            this.ClientId = client.ClientId;
            this.Email = client.Email;
            // Copied into an array, so later edits to client.Features do not change this list.
            this.Features = client.Features.Select(f => f.Feature).ToArray();
            this.IsWebshopEnabled = client.IsWebshopEnabled;
            this.Name = client.Name;
            this.Database = client.Database;
            // A database named "ShopA" gives the container "shopa". A null Database throws here.
            this.StorageContainer = client.Database.ToLower(CultureInfo.InvariantCulture);
            this.WebshopPath = client.WebshopPath;
        }

        public CurrentClient(Client client, string connectionString)
          : this(client)
        {
            this.SetConnectionString(connectionString);
        }

        public int ClientId { get; set; }

        public string Email { get; set; }

        public bool IsTestClient { get; set; }

        public bool IsWebshopEnabled { get; set; }

        public string WebshopPath { get; set; }

        public void SetConnectionString(string connectionString)
        {
            // Reads this.Database, so calling this on an instance without a database name throws
            // ArgumentNullException.
            this.ConnectionString = CurrentClient.GetClientConnectionString(this.Database, connectionString);
        }

        private static string GetClientConnectionString(
            string clientDatabaseName,
            string connectionString)
        {
            if (string.IsNullOrWhiteSpace(clientDatabaseName))
                throw new ArgumentNullException("clientDatabaseName");
            if (string.IsNullOrWhiteSpace(connectionString))
                throw new ArgumentNullException("connectionString");
            // The template "Database=[tenant];" with database "shopa" becomes "Database=shopa;".
            // The match is case-sensitive, and a template without the placeholder comes back
            // unchanged.
            return connectionString.Replace("[tenant]", clientDatabaseName);
        }
    }
}
