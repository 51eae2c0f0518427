/*
 * Checks item helpers. Allergen flags are turned into Dutch names and parsed back from them.
 * ItemSort gives comparers by name, by item group path or by item number. The tests also cover
 * picking the default unit and computing best-before dates from shelf-life days, including the
 * values used when none are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class ItemTests
{
    [Fact]
    public void AllergenNamesAreSortedDutchNames()
    {
        // Names come out in alphabetical order, not flag order, joined by a comma and a space. No
        // flags gives an empty string.
        Assert.Equal("ei, gluten, melk", AllergensHelper.GetNames(Allergens.Milk | Allergens.Gluten | Allergens.Eggs));
        Assert.Equal("", AllergensHelper.GetNames(Allergens.None));
        // An empty second argument is refused.
        Assert.Throws<ArgumentNullException>(() => AllergensHelper.GetNames(Allergens.Milk, ""));
    }

    [Fact]
    public void AllergenParsingTakesAnyCaseEmptyAsNoneAndRefusesUnknown()
    {
        Assert.True(AllergensHelper.TryParse("MELK", out var milk));
        Assert.Equal(Allergens.Milk, milk);
        Assert.True(AllergensHelper.TryParse("", out var none));
        Assert.Equal(Allergens.None, none);
        // Parsing matches Dutch names in any case, so "MELK" parses and the English "milk" does
        // not. An empty string parses to None.
        Assert.False(AllergensHelper.TryParse("milk", out _));
    }

    private static Item NewItem(string name, string number, ItemGroup group = null)
        => new Item { Name = name, ItemNumber = number, ItemGroup = group, ItemGroupId = group?.ItemGroupId };

    [Fact]
    public void ItemsSortByNameGroupOrNumber()
    {
        var vlees = new ItemGroup { ItemGroupId = 1, Path = "Vers/Vlees" };
        var kaas = new ItemGroup { ItemGroupId = 2, Path = "Vers/Kaas" };
        var items = new List<Item>
        {
            NewItem("worst", "3", vlees), NewItem("Brie", "1", kaas), NewItem("zout", "4"),
            NewItem("Gehakt", "2", vlees), NewItem("azijn", "5"),
        };

        string Sorted(string sort)
        {
            items.Sort(ItemSort.Sort(sort));
            return string.Join(",", items.Select(i => i.Name));
        }

        // Name sort ignores case, so azijn comes before Brie. Group sort puts items without a
        // group first, then orders groups by path (Kaas before Vlees), with names in order within
        // each group; the lower-case key "itemgroup" is accepted. Number sort follows ItemNumber 1
        // to 5.
        Assert.Equal("azijn,Brie,Gehakt,worst,zout", Sorted(ItemSort.Name));
        Assert.Equal("azijn,zout,Brie,Gehakt,worst", Sorted("itemgroup"));
        Assert.Equal("Brie,Gehakt,worst,zout,azijn", Sorted(ItemSort.ItemNumber));
    }

    [Fact]
    public void ItemHelpersGiveTheDefaultUnitAndBestBeforeDates()
    {
        var kilo = new UnitBinding { IsDefault = true };
        var item = new Item { Units = { new UnitBinding(), kilo } };
        var from = new DateTime(2026, 12, 11);

        // The unit flagged IsDefault is returned even though it is not first in the list.
        Assert.Same(kilo, item.GetDefaultUnit());
        // With no shelf life set, GetBestBefore adds 10 days and GetBestBeforeFrozen adds 90. Once
        // ShelfLife is 3 and ShelfLifeFrozen is 30, those day counts are used instead.
        Assert.Equal(from.AddDays(10), item.GetBestBefore(from));
        Assert.Equal(from.AddDays(90), item.GetBestBeforeFrozen(from));

        item.ShelfLife = 3;
        item.ShelfLifeFrozen = 30;
        Assert.Equal(from.AddDays(3), item.GetBestBefore(from));
        Assert.Equal(from.AddDays(30), item.GetBestBeforeFrozen(from));
    }
}
