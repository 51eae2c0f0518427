/*
 * Defines a named production group. Name is required, is limited to 250 characters, starts empty
 * and is written through Set. Name is the only property that feeds the checksum, which callers can
 * read but not assign.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models;

public class ProductionGroupFoundation : Selvevel.Shared.Models.ModelBase
{
	private string name = string.Empty;

	[Required, StringLength(250)]
	public string Name { get => name; set => Set(ref name, value); }
}

public class ProductionGroup : ProductionGroupFoundation, IDbChecksum
{
	public static IReadOnlyCollection<string> ChecksumProperties => new[] {
		nameof(Name),
	};

	public int Id { get; set; }

	public int Checksum { get; private set; }
}
