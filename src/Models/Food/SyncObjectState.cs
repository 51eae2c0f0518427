/*
 * Tracks sync state for one local record paired with OtherId, using one nullable id column per
 * object type. Type picks which of those ids is live: GetKeyPredicate filters rows for a type,
 * GetForeignKey reads the id and SetForeignKey writes it, so Type must be set before the last two
 * are called. GetForeignKeyProperties finds the id columns by reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using Selvevel.Shared.Enums;

namespace Selvevel.Food.Shared.Models;

public class SyncObjectState
{
    /// <summary>
    /// Created and LastModified both default to UTC time at construction.
    /// </summary>
    public DateTime Created { get; set; } = DateTime.UtcNow;

    public DateTime LastModified { get; set; } = DateTime.UtcNow;

    [Required]
    [StringLength(36)]
    public string UserId { get; set; } = string.Empty;

    [Required]
    [StringLength(450)]
    public string OtherId { get; set; } = string.Empty;

    public Guid Id { get; set; }

    /// <summary>
    /// A plain settable int; nothing in this class computes it.
    /// </summary>
    public int Checksum { get; set; }

    public SyncObjectType Type { get; set; }

    public int? CustomerId { get; set; }

    public int? ItemId { get; set; }

    public int? ItemGroupId { get; set; }

    public int? VatId { get; set; }

    public int? SalesOrderId { get; set; }

    public int? PackagingTransactionId { get; set; }

    public int? PackingSlipId { get; set; }

    public int? ProductionGroupId { get; set; }

    public int? DeliveryId { get; set; }

    public int? PriceListId { get; set; }

    public int? InvoiceId { get; set; }

    public int? BatchInfoId { get; set; }

    public int? SepaBatchId { get; set; }

    public static string[] GetForeignKeyProperties()
    {
        var ignore = new[] { nameof(Id), nameof(OtherId), nameof(UserId) };
        // Picks every public property ending in Id except Id, OtherId and UserId, sorted by name:
        // 13 names from BatchInfoId to VatId, with ItemGroupId before ItemId. Any new property
        // ending in Id is picked up without changes here.
        return typeof(SyncObjectState).GetProperties()
            .Select(p => p.Name)
            .Where(name => !ignore.Contains(name) && name.Length > 2 && name.EndsWith(nameof(Id), StringComparison.InvariantCulture))
            .OrderBy(s => s)
            .ToArray();
    }

    /// <summary>
    /// Returns an expression tree rather than a delegate, so a LINQ provider can translate it into
    /// a query; any type without a case throws NotImplementedException.
    /// </summary>
    public static Expression<Func<SyncObjectState, bool>> GetKeyPredicate(SyncObjectType type)
    {
        return type switch
        {
            SyncObjectType.BatchInfo => s => s.BatchInfoId != null,
            SyncObjectType.Customer => s => s.CustomerId != null,
            SyncObjectType.Delivery => s => s.DeliveryId != null,
            SyncObjectType.Invoice => s => s.InvoiceId != null,
            SyncObjectType.Item => s => s.ItemId != null,
            SyncObjectType.ItemGroup => s => s.ItemGroupId != null,
            SyncObjectType.PackagingTransaction => s => s.PackagingTransactionId != null,
            SyncObjectType.PackingSlip => s => s.PackingSlipId != null,
            SyncObjectType.ProductionGroup => s => s.ProductionGroupId != null,
            SyncObjectType.PriceList => s => s.PriceListId != null,
            SyncObjectType.SalesOrder => s => s.SalesOrderId != null,
            SyncObjectType.SepaBatch => s => s.SepaBatchId != null,
            SyncObjectType.Vat => s => s.VatId != null,
            _ => throw new NotImplementedException()
        };
    }

    /// <summary>
    /// Reads the id for the current Type; a null id comes back as 0, so 0 also stands for unset.
    /// </summary>
    public int GetForeignKey()
    {
        return Type switch
        {
            SyncObjectType.BatchInfo => BatchInfoId.GetValueOrDefault(),
            SyncObjectType.Customer => CustomerId.GetValueOrDefault(),
            SyncObjectType.Delivery => DeliveryId.GetValueOrDefault(),
            SyncObjectType.Invoice => InvoiceId.GetValueOrDefault(),
            SyncObjectType.Item => ItemId.GetValueOrDefault(),
            SyncObjectType.ItemGroup => ItemGroupId.GetValueOrDefault(),
            SyncObjectType.PackagingTransaction => PackagingTransactionId.GetValueOrDefault(),
            SyncObjectType.PackingSlip => PackingSlipId.GetValueOrDefault(),
            SyncObjectType.PriceList => PriceListId.GetValueOrDefault(),
            SyncObjectType.ProductionGroup => ProductionGroupId.GetValueOrDefault(),
            SyncObjectType.SalesOrder => SalesOrderId.GetValueOrDefault(),
            SyncObjectType.SepaBatch => SepaBatchId.GetValueOrDefault(),
            SyncObjectType.Vat => VatId.GetValueOrDefault(),
            _ => throw new NotImplementedException()
        };
    }

    /// <summary>
    /// Assigns to the column chosen by Type, and passing null clears it; each arm yields the
    /// assigned int?, which is discarded. Other columns keep their values, so changing Type and
    /// setting again leaves the old id in place.
    /// </summary>
    public void SetForeignKey(int? id)
    {
        var _ = Type switch
        {
            SyncObjectType.BatchInfo => BatchInfoId = id,
            SyncObjectType.Customer => CustomerId = id,
            SyncObjectType.Delivery => DeliveryId = id,
            SyncObjectType.Invoice => InvoiceId = id,
            SyncObjectType.Item => ItemId = id,
            SyncObjectType.ItemGroup => ItemGroupId = id,
            SyncObjectType.PackagingTransaction => PackagingTransactionId = id,
            SyncObjectType.PackingSlip => PackingSlipId = id,
            SyncObjectType.PriceList => PriceListId = id,
            SyncObjectType.ProductionGroup => ProductionGroupId = id,
            SyncObjectType.SalesOrder => SalesOrderId = id,
            SyncObjectType.SepaBatch => SepaBatchId = id,
            SyncObjectType.Vat => VatId = id,
            _ => throw new NotImplementedException()
        };
    }
}
