/*
 * Names a price list and holds its item inventory, with a checksum value exposed read-only.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class PriceList : IDbChecksum
{
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Description { get; set; } = string.Empty;

    public List<PriceListInventory> Inventory { get; set; } = new List<PriceListInventory>();

    public int Checksum { get; private set; }

    /// <summary>
    /// Lists only Description, not Inventory; a new array is built on each access.
    /// </summary>
    public static IReadOnlyCollection<string> ChecksumProperties => new[] { nameof(PriceList.Description) };
}
