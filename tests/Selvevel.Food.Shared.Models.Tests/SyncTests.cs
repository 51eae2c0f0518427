/*
 * Checks the foreign keys of SyncObjectState. It covers the list of key properties found by
 * reflection and, for each SyncObjectType, setting, reading and filtering by the key named after
 * that type. It also checks that PackagingTransaction binds to a reference by ReferenceType.
 */
using System;
using System.Linq;
using Selvevel.Shared.Enums;
using Xunit;

namespace Selvevel.Food.Shared.Models.Tests;

public class SyncTests
{
    [Fact]
    public void ForeignKeyPropertiesAreTheSortedIdPropertiesButTheOwnIds()
    {
        var names = SyncObjectState.GetForeignKeyProperties();

        // The names come back in ordinal order and leave out the record's own Id, OtherId and
        // UserId; 13 remain.
        Assert.Equal(13, names.Length);
        Assert.Equal(names.OrderBy(n => n, StringComparer.Ordinal), names);
        Assert.DoesNotContain(nameof(SyncObjectState.Id), names);
        Assert.DoesNotContain(nameof(SyncObjectState.OtherId), names);
        Assert.DoesNotContain(nameof(SyncObjectState.UserId), names);
    }

    [Fact]
    public void EachTypeSetsReadsAndFiltersItsOwnKey()
    {
        foreach (var type in Enum.GetValues<SyncObjectType>())
        {
            var state = new SyncObjectState { Type = type };
            var predicate = SyncObjectState.GetKeyPredicate(type).Compile();
            // A fresh state has no key set, so the type's predicate must fail before SetForeignKey
            // is called.
            Assert.False(predicate(state));

            state.SetForeignKey(7);

            Assert.Equal(7, state.GetForeignKey());
            Assert.True(predicate(state));
            var set = SyncObjectState.GetForeignKeyProperties().Where(n => typeof(SyncObjectState).GetProperty(n).GetValue(state) != null);
            // Exactly one key property is non-null after the set, and its name is the type name
            // plus "Id". This shows that SetForeignKey touches no other key.
            Assert.Equal(new[] { type + "Id" }, set);
        }
    }

    [Fact]
    public void PackagingTransactionBindsToItsReferenceAndRefusesAnUnknownOne()
    {
        var transaction = new PackagingTransaction();
        transaction.SetForeignKey(ReferenceType.PackingSlip, 11);
        transaction.SetForeignKey(ReferenceType.SalesOrder, 12);

        Assert.Equal((11, 12), (transaction.PackingSlipId.Value, transaction.SalesOrderId.Value));
        Assert.Null(transaction.DeliveryId);
        // A ReferenceType value outside the handled ones throws NotSupportedException. The two
        // earlier calls leave DeliveryId unset.
        Assert.Throws<NotSupportedException>(() => transaction.SetForeignKey((ReferenceType)99, 1));
    }
}
