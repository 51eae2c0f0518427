/*
 * Checks the client side of the models. CurrentClient is built from a Client and a connection
 * string template, IntegrationBase reads typed settings from a JSON byte configuration, and
 * ApplicationFeatures lists the feature entries. The nested ShopIntegration gives the abstract
 * base a concrete type with a RunAsync that does nothing.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class ClientTests
{
    [Fact]
    public void CurrentClientTakesTheClientAndItsTenantConnection()
    {
        var client = new Client { Name = "Slagerij", Email = "info@example.com", Database = "Slagerij_NL" };
        client.Features.Add(new ClientFeatureBinding { Feature = ApplicationFeatureType.Chauffeur });

        var current = new CurrentClient(client, "Server=db;Database=[tenant]");

        Assert.Equal(new[] { ApplicationFeatureType.Chauffeur }, current.Features);
        Assert.Equal(("Slagerij", "info@example.com"), (current.Name, current.Email));
        // The storage container is the database name in lower case. The "[tenant]" marker in the
        // connection string is replaced by the database name as given, keeping its case.
        Assert.Equal("slagerij_nl", current.StorageContainer);
        Assert.Equal("Server=db;Database=Slagerij_NL", current.ConnectionString);
    }

    [Fact]
    public void BlankDatabaseOrConnectionStringThrows()
    {
        // A whitespace-only database name and an empty connection string are both refused.
        Assert.Throws<ArgumentNullException>(() => new CurrentClient(new Client { Database = " " }, "Database=[tenant]"));
        Assert.Throws<ArgumentNullException>(() => new CurrentClient(new Client { Database = "a" }, ""));
    }

    public class ShopSettings
    {
        public string ApiKey { get; set; }

        public int BatchSize { get; set; }
    }

    private class ShopIntegration : IntegrationBase<ShopSettings>
    {
        public ShopIntegration(IntegrationConfiguration integration, IServiceProvider serviceProvider)
            : base(integration, serviceProvider)
        {
        }

        public override Task RunAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;
    }

    [Fact]
    public void IntegrationReadsItsSettingsAndSetsUpAndUninstalls()
    {
        // The JSON names differ in case from the ShopSettings properties ("apikey", "BATCHSIZE"),
        // so binding is expected to match names regardless of case.
        var configuration = new IntegrationConfiguration { Configuration = Encoding.UTF8.GetBytes("{\"apikey\":\"abc\",\"BATCHSIZE\":5}") };
        var integration = new ShopIntegration(configuration, new ServiceContainer());

        Assert.Equal(("abc", 5), (integration.Settings.ApiKey, integration.Settings.BatchSize));
        // ShopIntegration overrides neither step, so the base setup and uninstall are expected to
        // complete at once.
        Assert.True(integration.SetupAsync().IsCompletedSuccessfully);
        Assert.True(integration.UninstallAsync().IsCompletedSuccessfully);
    }

    [Fact]
    public void IntegrationWithoutConfigurationOrServiceProviderThrows()
    {
        Assert.Throws<ArgumentNullException>(() => new ShopIntegration(null, new ServiceContainer()));
        Assert.Throws<ArgumentNullException>(() => new ShopIntegration(new IntegrationConfiguration(), null));
    }

    [Fact]
    public void ApplicationFeaturesAreTheFourFeatures()
    {
        // Features must hold one entry per enum value, in the order Enum.GetValues returns them.
        Assert.Equal(Enum.GetValues<ApplicationFeatureType>(), ApplicationFeatures.Features.Select(f => f.Feature));
    }
}
