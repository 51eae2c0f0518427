/*
 * Checks model definitions by reflection and data annotations. Every IDbChecksum class may name
 * only its own properties in a static ChecksumProperties. Validator must report exactly the
 * expected invalid members. System records are recognised by their reserved id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class ModelDefinitionTests
{
    [Fact]
    public void ChecksumPropertiesNamePropertiesOfTheirClass()
    {
        // Finds the concrete classes in the model assembly that implement IDbChecksum. Requiring
        // SalesOrderLine among them keeps the loop below from passing on an empty list.
        var types = typeof(Customer).Assembly.GetTypes().Where(t => typeof(IDbChecksum).IsAssignableFrom(t) && t.IsClass).ToList();
        Assert.Contains(typeof(SalesOrderLine), types);

        foreach (var type in types)
        {
            // A class without a public static ChecksumProperties makes GetProperty return null,
            // and the GetValue call then fails the test.
            var names = (IEnumerable<string>)type.GetProperty("ChecksumProperties", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            Assert.All(names, name => Assert.True(type.GetProperty(name) != null, $"{type.Name} has no {name}"));
        }
    }

    private static string[] Invalid(object model)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties: true runs every validation attribute, such as length and format
        // checks, not only Required. The member names are then sorted so comparisons do not depend
        // on result order.
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results.SelectMany(r => r.MemberNames).OrderBy(n => n).ToArray();
    }

    [Fact]
    public void DataAnnotationsValidateTheModels()
    {
        Assert.Equal(new[] { nameof(Customer.AccountNumber) }, Invalid(new Customer()));
        Assert.Equal(new[] { nameof(EmailAddress.Content) }, Invalid(new EmailAddress { Content = "geen adres" }));
        // A name of 51 characters is too long, while the given Slug keeps that member valid.
        Assert.Equal(new[] { nameof(ContentComponent.Name) }, Invalid(new ContentComponent { Name = new string('x', 51), Slug = "x" }));
        Assert.Empty(Invalid(new EmailAddress { Content = "info@example.com" }));
    }

    [Fact]
    public void SystemRecordsAreKnownByTheirId()
    {
        Assert.True(new Customer { CustomerId = Customer.SystemCustomerId }.IsSystem);
        Assert.False(new Customer { CustomerId = 1 }.IsSystem);
        Assert.True(new PrintDocument { PrintDocumentId = PrintDocument.SystemDocumentId }.IsSystem);
        Assert.False(new PrintDocument { PrintDocumentId = 1 }.IsSystem);
    }
}
