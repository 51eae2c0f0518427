/*
 * Checks the change notification that ModelBase.Set gives derived models. A setter raises
 * PropertyChanged named after the property, and assigning an equal value again raises nothing.
 */
using System.Collections.Generic;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class ChangeTrackingTests
{
    [Fact]
    public void SetterRaisesPropertyChangedWithThePropertyName()
    {
        var op = new Operator();
        var customer = new Customer();
        var changed = new List<string>();
        op.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
        customer.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

        op.Name = "Jan";
        customer.AccountNumber = "1001";

        // Events from both models land in one list, so the order also shows that each fired once,
        // in the order of the setters.
        Assert.Equal(new[] { nameof(Operator.Name), nameof(Customer.AccountNumber) }, changed);
        Assert.Equal("Jan", op.Name);
        Assert.Equal("1001", customer.AccountNumber);
    }

    [Fact]
    public void ValueSetAgainUnchangedRaisesNoEvent()
    {
        var supplier = new Supplier { AccountNumber = "2001" };
        var changed = new List<string>();
        supplier.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

        // This equals the value from the initializer, which was set before the handler was
        // attached, so no event fires; only the first "2002" is recorded.
        supplier.AccountNumber = "2001";
        supplier.AccountNumber = "2002";
        supplier.AccountNumber = "2002";

        Assert.Equal(new[] { nameof(Supplier.AccountNumber) }, changed);
    }
}
