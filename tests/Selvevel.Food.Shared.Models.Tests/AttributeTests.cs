/*
 * Checks attribute entries and the expression helpers around them. It covers creating
 * AttributeData from a key and value or bound to a foreign key, and reading values by key from an
 * attribute list. It also covers refusing blank keys and null values, filtering rows by a key
 * property through KeyFilter, and taking member names from lambda expressions.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class AttributeTests
{
    [Fact]
    public void AttributesAreCreatedBoundAndReadByKey()
    {
        var item = new Item { Attributes = { new AttributeData("Kleur", "rood") } };
        var data = AttributeData.Create(x => x.ItemId, 42, "Gewicht", 1.5m);
        // SetValue(2) is expected to store the integer's text, so Value becomes "2" and replaces
        // the 1.5 given at creation.
        data.SetValue(2);

        Assert.Equal((42, "Gewicht", "2"), (data.ItemId.Value, data.Key, data.Value));
        // Lookup by key ignores case, so "KLEUR" finds the entry stored as "Kleur". A missing key
        // returns the given default instead.
        Assert.Equal("rood", item.Attributes.GetValue("KLEUR", "geen"));
        Assert.Equal("geen", item.Attributes.GetValue("Maat", "geen"));
    }

    [Fact]
    public void BlankKeyOrNullValueThrows()
    {
        // A whitespace-only key counts as blank and is refused the same way as a null value.
        Assert.Throws<ArgumentNullException>(() => new AttributeData(" ", "x"));
        Assert.Throws<ArgumentNullException>(() => new AttributeData("key", null));
    }

    [Fact]
    public void KeyFiltersMatchTheKeyByExpressionAndByName()
    {
        var rows = new[] { new AttributeData { ItemId = 3, SalesOrderId = 4 }, new AttributeData { ItemId = 5 } };

        // Both overloads must keep only row 0, which has ItemId 3 and SalesOrderId 4. Row 1 has
        // ItemId 5 and no SalesOrderId, so it matches neither filter.
        Assert.Equal(new[] { rows[0] }, rows.Where(KeyFilter.Create<AttributeData>(a => a.ItemId, 3).Compile()));
        Assert.Equal(new[] { rows[0] }, rows.Where(KeyFilter.Create<AttributeData>(nameof(AttributeData.SalesOrderId), 4).Compile()));
    }

    [Fact]
    public void MemberNamesComeFromMembersConversionsAndCalls()
    {
        Assert.Equal("Name", ExpressionHelpers.GetMemberName<Item>(i => i.Name));
        Assert.Equal("ItemId", ExpressionHelpers.GetMemberName<Item>(i => i.ItemId));
        Assert.Equal("GetDefaultUnit", ExpressionHelpers.GetMemberName<Item>(i => i.GetDefaultUnit()));
        // A constant is not a member access, a conversion or a call, so no name can be taken from
        // it.
        Assert.Throws<ArgumentException>(() => ExpressionHelpers.GetMemberName(Expression.Constant(1)));
    }
}
