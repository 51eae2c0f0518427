using System;
using System.Globalization;
using Selvevel.Food.Shared.Models;
using Selvevel.Shared.Enums;

// A customer with a visit address, and a sales order for it with lines at two VAT rates.
var customer = new Customer { AccountNumber = "1001", Name = "Bakkerij de Molen" };
customer.Addresses.Add(new CustomerAddressBinding(new Address { Country = "NL" }, AddressType.Visit));

var order = new SalesOrder
{
    Customer = customer,
    DeliveryMethod = new DeliveryMethod { Name = "Bezorgen", Price = 7.50m },
};
order.SalesOrderLines.Add(new SalesOrderLine { Name = "Rundergehakt", Quantity = 2.5m, UnitPrice = 8.95m, VatRate = 0.09m });
order.SalesOrderLines.Add(new SalesOrderLine { Name = "Koelbox", Quantity = 1m, UnitPrice = 12.00m, VatRate = 0.21m });

Console.WriteLine($"Country: {customer.GetCountry()}");
Console.WriteLine($"Total: {order.GetPrice().ToString("0.00", CultureInfo.InvariantCulture)}");
