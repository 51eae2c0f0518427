/*
 * Checks id list properties on SalesOrderLine, ProductionOrder and CartLine: int and Guid arrays
 * set on them come back unchanged, and null reads back as empty. It also checks that
 * ByteArrayHelper rejects data of a length that does not fit the requested type.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class PackedIdListTests
{
    [Fact]
    public void IdListsComeBackAsTheyWentIn()
    {
        var line = new SalesOrderLine();
        var changed = new List<string>();
        line.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
        // 70000 does not fit in 16 bits and -4 is negative; both must come back unchanged.
        line.SelectedOptions = new[] { 3, 70000 };

        var scale = Guid.NewGuid();
        var order = new ProductionOrder { Operators = new[] { 1, 2 }, Scales = new[] { scale }, ScaleGroups = new[] { 9 } };
        var cartLine = new CartLine { SelectedOptions = new[] { -4 } };

        Assert.Equal(new[] { 3, 70000 }, line.SelectedOptions);
        Assert.Contains(nameof(SalesOrderLine.SelectedOptions), changed);
        Assert.Equal(new[] { 1, 2 }, order.Operators);
        Assert.Equal(new[] { scale }, order.Scales);
        Assert.Equal(new[] { 9 }, order.ScaleGroups);
        Assert.Equal(new[] { -4 }, cartLine.SelectedOptions);

        line.SelectedOptions = null;
        Assert.Empty(line.SelectedOptions);
    }

    [Fact]
    public void DataOfAWrongLengthThrows()
    {
        // Six bytes cannot hold a whole number of 4-byte ints, so the read throws.
        Assert.Throws<InvalidOperationException>(() => ByteArrayHelper.GetValue<int>(new byte[6]));
    }
}
