/*
 * Checks delivery models. Route legs are stored as points and read back in order, and null clears
 * them. DeliveryDay constructors fill their fields, and a change of Date sets Day to that date's
 * weekday.
 */
using System;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class DeliveryTests
{
    [Fact]
    public void RouteLegsComeBackAsTheyWentInAndNullClears()
    {
        var delivery = new Delivery { RouteLegs = new[] { new Point(52.37f, 4.89f), new Point(51.92f, 4.48f) } };

        Assert.Collection(delivery.RouteLegs,
            p => Assert.Equal((52.37f, 4.89f), (p.Lat, p.Lng)),
            p => Assert.Equal((51.92f, 4.48f), (p.Lat, p.Lng)));

        delivery.RouteLegs = null;
        Assert.Empty(delivery.RouteLegs);
    }

    [Fact]
    public void DeliveryDayConstructorsSetTheDayAndADateSetsIt()
    {
        var day = new DeliveryDay(12, DayOfWeek.Tuesday);
        Assert.Equal((12, DayOfWeek.Tuesday), (day.CustomerId, day.Day));
        Assert.Equal(DayOfWeek.Wednesday, new DeliveryDayBase(DayOfWeek.Wednesday).Day);
        Assert.Equal(TimeSpan.FromHours(14), new DeliveryDayBase(DayOfWeek.Monday, TimeSpan.FromHours(14)).Deadline);

        // The date falls on a Friday, so setting it moves Day from Tuesday to Friday.
        day.Date = new DateTime(2026, 12, 11);
        Assert.Equal(DayOfWeek.Friday, day.Day);
    }

    [Fact]
    public void DateSetAgainUnchangedOrClearedLeavesTheDay()
    {
        var day = new DeliveryDay { Date = new DateTime(2026, 12, 11) };
        day.Day = DayOfWeek.Monday;

        // Assigning the same date again is no change, so Day keeps the Monday set by hand. Day
        // follows Date only when Date actually changes.
        day.Date = new DateTime(2026, 12, 11);
        Assert.Equal(DayOfWeek.Monday, day.Day);

        // Clearing Date to null leaves Day as it was.
        day.Date = null;
        Assert.Equal(DayOfWeek.Monday, day.Day);
    }
}
