/*
 * Adds a key and a checksum to the shared VAT model, and only Name and Rate feed the checksum.
 */
using System.Collections.Generic;

namespace Selvevel.Food.Shared.Models;

public class Vat : Selvevel.Shared.Models.VatFoundation, IDbChecksum
{
	public int VatId { get; set; }

	public int Checksum { get; private set; }

	public static IReadOnlyCollection<string> ChecksumProperties => new[] {
		nameof(Name),
		nameof(Rate),
	};
}
