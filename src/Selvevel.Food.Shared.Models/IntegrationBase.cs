/*
 * Base for client integrations. It holds the integration configuration and a service provider,
 * requires RunAsync, and offers setup and uninstall hooks that do nothing by default. The generic
 * form parses the configuration bytes as JSON into a settings object once, during construction.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Selvevel.Food.Shared.Models
{
    public abstract class IntegrationBase
    {
        protected IntegrationBase(IntegrationConfiguration integration, IServiceProvider serviceProvider)
        {
            // Both arguments are required. A null throws before any subclass constructor body
            // runs.
            Integration = integration ?? throw new ArgumentNullException("integration");
            ServiceProvider = serviceProvider ?? throw new ArgumentNullException("serviceProvider");
        }

        public IntegrationConfiguration Integration { get; }

        protected IServiceProvider ServiceProvider { get; }

        public abstract System.Threading.Tasks.Task RunAsync(CancellationToken cancellationToken = default);

        public virtual System.Threading.Tasks.Task SetupAsync(CancellationToken cancellationToken = default)
        {
            return System.Threading.Tasks.Task.CompletedTask;
        }

        public virtual System.Threading.Tasks.Task UninstallAsync(CancellationToken cancellationToken = default)
        {
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }

    public abstract class IntegrationBase<TSettings> : IntegrationBase
      where TSettings : class
    {
        protected IntegrationBase(IntegrationConfiguration integration, IServiceProvider serviceProvider)
          : base(integration, serviceProvider)
        {
            // The bytes are read as UTF-8 JSON, and property names match regardless of case, so
            // "apiKey" fills ApiKey. Empty bytes, which are the default, make Deserialize throw
            // JsonException. A literal JSON null gives null Settings.
            Settings = JsonSerializer.Deserialize<TSettings>(integration.Configuration, new JsonSerializerOptions()
            {
                PropertyNameCaseInsensitive = true
            });
        }

        public TSettings Settings { get; }
    }
}
