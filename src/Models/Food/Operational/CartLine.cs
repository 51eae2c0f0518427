/*
 * Represents one cart line: an item, its quantities, price, unit and delivery date, with most
 * setters routed through the inherited Set helper. Decimal setters round to three places before
 * storing, and selected option ids are packed into a private byte array instead of a mapped list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class CartLine : ModelBase
{
    private int? customerId;
    private DateTime? deadline;
    private DateTime deliveryDate;
    private int itemId;
    private string itemName = string.Empty;
    /// <summary>
    /// Defaults to the UTC time at construction; nothing in this class updates it on later changes.
    /// </summary>
    private DateTime lastModified = DateTime.UtcNow;
    private decimal pieces;
    private decimal quantity;
    /// <summary>
    /// Backing bytes for SelectedOptions; left null until first assigned, which the getter covers
    /// by substituting an empty array.
    /// </summary>
    private byte[] SelectedOptionData;
    private string unit = "kg";
    private decimal unitPrice;
    private decimal? unitWeight;
    private int? vatId;

    public Guid Id { get; set; }

    public int? CustomerId
    {
        get => customerId;
        set => Set(ref customerId, ref value);
    }

    public DateTime? Deadline
    {
        get => deadline;
        set => Set(ref deadline, ref value);
    }

    public DateTime DeliveryDate
    {
        get => deliveryDate;
        set => Set(ref deliveryDate, ref value);
    }

    public int ItemId
    {
        get => itemId;
        set => Set(ref itemId, ref value);
    }

    [StringLength(250)]
    [Required]
    public string ItemName
    {
        get => itemName;
        set => Set(ref itemName, ref value);
    }

    public DateTime LastModified
    {
        get => lastModified;
        set => Set(ref lastModified, ref value);
    }

    public decimal Pieces
    {
        get => pieces;
        set
        {
            // Math.Round uses banker's rounding by default, so 1.2345 stores as 1.234 and 1.2355
            // as 1.236.
            var rounded = Math.Round(value, 3);
            Set(ref pieces, ref rounded);
        }
    }

    public decimal Quantity
    {
        get => quantity;
        set
        {
            var rounded = Math.Round(value, 3);
            Set(ref quantity, ref rounded);
        }
    }

    /// <summary>
    /// Serialized <c>List{int}</c>
    /// </summary>
    [NotMapped]
    public IEnumerable<int> SelectedOptions
    {
        // Each read decodes the bytes anew; a null buffer is replaced by an empty one first.
        get => ByteArrayHelper.GetValue<int>(SelectedOptionData ?? Array.Empty<byte>());
        // Writes the encoded values straight into the private field by reference, without going
        // through Set.
        set => ByteArrayHelper.SetValue(ref SelectedOptionData, value);
    }

    [StringLength(50)]
    [Required]
    public string Unit
    {
        get => unit;
        set => Set(ref unit, ref value);
    }

    public decimal UnitPrice
    {
        get => unitPrice;
        set
        {
            var rounded = Math.Round(value, 3);
            Set(ref unitPrice, ref rounded);
        }
    }

    public decimal? UnitWeight
    {
        get => unitWeight;
        set
        {
            // Null stays null; only a present weight is rounded, e.g. 0.12349 becomes 0.123.
            decimal? rounded = value.HasValue ? Math.Round(value.Value, 3) : value;
            Set(ref unitWeight, ref rounded);
        }
    }

    public int? VatId
    {
        get => vatId;
        set => Set(ref vatId, ref value);
    }

    public Customer Customer { get; set; }

    public Item Item { get; set; }

    public Vat Vat { get; set; }
}
