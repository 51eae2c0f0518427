/*
 * Checks how Customer.GetCountry picks an address. A Visit address wins, then a ConstructionSite
 * address, then the first address in the list; with no addresses the result is null.
 */
using Selvevel.Shared.Enums;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class CustomerTests
{
    private static CustomerAddressBinding Binding(string country, AddressType type)
        => new CustomerAddressBinding(new Address { Country = country }, type);

    [Fact]
    public void CountryComesFromTheVisitAddress()
    {
        var customer = new Customer();
        customer.Addresses.Add(Binding("BE", AddressType.General));
        customer.Addresses.Add(Binding("DE", AddressType.ConstructionSite));
        customer.Addresses.Add(Binding("NL", AddressType.Visit));

        Assert.Equal("NL", customer.GetCountry());
    }

    [Fact]
    public void CountryFallsBackOnConstructionSiteThenFirstAddressThenNull()
    {
        var customer = new Customer();
        Assert.Null(customer.GetCountry());

        customer.Addresses.Add(Binding("BE", AddressType.General));
        customer.Addresses.Add(Binding("FR", AddressType.General));
        // With only General addresses, the first one added wins: BE, not FR.
        Assert.Equal("BE", customer.GetCountry());

        customer.Addresses.Add(Binding("DE", AddressType.ConstructionSite));
        Assert.Equal("DE", customer.GetCountry());

        var boundById = new Customer();
        // This binding is made from an id only, with no Address object set here, so GetCountry is
        // expected to return null even though the binding is a Visit.
        boundById.Addresses.Add(new CustomerAddressBinding(5, AddressType.Visit));
        Assert.Null(boundById.GetCountry());
    }
}
