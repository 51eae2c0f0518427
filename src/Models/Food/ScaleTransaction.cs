/*
 * Records one weighing: net, tare and gross weights, the item, unit and result, and optional links
 * to operator, scale and production transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class ScaleTransaction : ScaleTransactionBase
{
    public int Id { get; set; }

    public Operator Operator { get; set; }

    public Scale Scale { get; set; }

    public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();
}

public abstract class ScaleTransactionBase : ModelBase
{
    /// <summary>
    /// Defaults to UTC time at construction.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;

    public int? AlibiId { get; set; }

    /// <summary>
    /// Net, Tare and Gross are set independently; nothing here keeps Net equal to Gross minus Tare.
    /// </summary>
    public decimal Net { get; set; }

    public decimal Tare { get; set; }

    public decimal Gross { get; set; }

    public int? ItemId { get; set; }

    /// <summary>
    /// ItemName may be null, unlike Unit, which is required and defaults to kg.
    /// </summary>
    [StringLength(250)]
    public string ItemName { get; set; }

    [Required]
    [StringLength(50)]
    public string Unit { get; set; } = "kg";

    public ScaleTransactionResult Result { get; set; }

    public int? OperatorId { get; set; }

    public int? ProductionOrderLineTransactionId { get; set; }

    public Guid? ScaleId { get; set; }
}
