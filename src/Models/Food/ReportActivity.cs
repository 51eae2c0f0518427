/*
 * Logs one sent report, pointing at an invoice, packing slip or sales order through nullable ids,
 * with a description and type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class ReportActivity
{
    public Guid Id { get; set; }

    public int? InvoiceId { get; set; }

    public int? PackingSlipId { get; set; }

    public int? SalesOrderId { get; set; }

    /// <summary>
    /// UTC time at construction.
    /// </summary>
    public DateTime Sent { get; set; } = DateTime.UtcNow;

    [Required]
    [StringLength(254)]
    public string Description { get; set; } = string.Empty;

    public ReportActivityType Type { get; set; }
}
