/*
 * Checks webshop models. CartLine rounds its amounts to three decimals, ContentComponent turns its
 * name into a URL slug, and email recipients are picked by type.
 */
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class WebshopTests
{
    [Fact]
    public void CartLineKeepsThreeDecimals()
    {
        var line = new CartLine { Quantity = 1.23456m, Pieces = 2.0004m, UnitPrice = 9.9995m, UnitWeight = 0.12345m };

        // Each setter rounds its value: 9.9995 becomes 10.000, 2.0004 becomes 2.000 and 0.12345
        // becomes 0.123.
        Assert.Equal((1.235m, 2.000m, 10.000m, (decimal?)0.123m), (line.Quantity, line.Pieces, line.UnitPrice, line.UnitWeight));
    }

    [Fact]
    public void SlugIsAnUrlFragmentOfTheName()
    {
        var component = new ContentComponent { Name = "Verse Groenten & Fruit!" };
        component.CreateUrlFragment();

        // The slug is in lower case, with spaces turned into hyphens. The ampersand and the
        // exclamation mark are dropped without leaving a double hyphen.
        Assert.Equal("verse-groenten-fruit", component.Slug);
    }

    [Fact]
    public void BlankNameLeavesTheSlugAndALongOneIsCutTo50()
    {
        var component = new ContentComponent { Name = " ", Slug = "kept" };
        component.CreateUrlFragment();
        Assert.Equal("kept", component.Slug);

        component.Name = new string('a', 30) + " " + new string('b', 30);
        component.CreateUrlFragment();
        // A blank name leaves the existing slug alone. A longer result is cut to 50 characters: 30
        // a's, a hyphen and 19 b's.
        Assert.Equal(new string('a', 30) + "-" + new string('b', 19), component.Slug);
    }

    [Fact]
    public void RecipientsAreTheAddressesThatReceiveTheType()
    {
        var emails = new[]
        {
            new EmailAddress { Content = "factuur@example.com", Types = EmailTypes.Invoice },
            new EmailAddress { Content = "inkoop@example.com" },
        };

        // The address with no Types set receives both Invoice and Newsletter, while the one typed
        // Invoice receives only Invoice.
        Assert.Equal(new[] { "factuur@example.com", "inkoop@example.com" }, emails.GetRecipientsForType(EmailTypes.Invoice));
        Assert.Equal(new[] { "inkoop@example.com" }, emails.GetRecipientsForType(EmailTypes.Newsletter));
    }
}
