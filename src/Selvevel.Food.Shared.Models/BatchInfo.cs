/*
 * Holds traceability data for a batch: the origin, slaughter, processing and raising countries,
 * plant and animal identifiers, supplier batch and best-before date. BatchInfoFoundation keeps
 * each value in a backing field and writes it through the base class's Set helper. BatchInfo adds
 * the key, a Checksum that callers can read but not assign, and the names of the properties that
 * feed it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models;

public class BatchInfoFoundation : Selvevel.Shared.Models.ModelBase
{
	private string number = string.Empty;
	private string? countryOriginISO;
	private string? countrySlaughterISO;
	private string? slaughterId;

	/// <summary>
	/// The date the animal was slaughtered before shipment to the customer.
	/// </summary>
	private DateTime? slaughterDate;

	private string? countryProcessingISO;
	private string? countryRaisedISO;

	/// <summary>
	/// The processing plant identification.
	/// </summary>
	private string? processingId;

	/// <summary>
	/// The date the animal was slaughtered and processed before shipment to the customer.
	/// </summary>
	private DateTime? processingDate;

	private string? animalId;
	private string? supplierBatch;
	private DateTime? bestBefore;

	/// <summary>
	/// Created and LastModified are plain auto-properties that bypass Set, and both start at the
	/// UTC time of construction.
	/// </summary>
	public DateTime Created { get; set; } = DateTime.UtcNow;

	public DateTime LastModified { get; set; } = DateTime.UtcNow;

	[Required, StringLength(50)]
	public string Number
	{
		get => number;
		set => Set(ref number, value);
	}

	/// <summary>
	/// The ISO country properties are capped at two characters, the length of a two-letter country
	/// code.
	/// </summary>
	[StringLength(2)]
	public string? CountryOriginISO
	{
		get => countryOriginISO;
		set => Set(ref countryOriginISO, value);
	}

	[StringLength(2)]
	public string? CountrySlaughterISO
	{
		get => countrySlaughterISO;
		set => Set(ref countrySlaughterISO, value);
	}

	[StringLength(50)]
	public string? SlaughterId
	{
		get => slaughterId;
		set => Set(ref slaughterId, value);
	}

	public DateTime? SlaughterDate
	{
		get => slaughterDate;
		set => Set(ref slaughterDate, value);
	}

	[StringLength(2)]
	public string? CountryProcessingISO
	{
		get => countryProcessingISO;
		set => Set(ref countryProcessingISO, value);
	}

	[StringLength(2)]
	public string? CountryRaisedISO
	{
		get => countryRaisedISO;
		set => Set(ref countryRaisedISO, value);
	}

	[StringLength(50)]
	public string? ProcessingId
	{
		get => processingId;
		set => Set(ref processingId, value);
	}

	public DateTime? ProcessingDate
	{
		get => processingDate;
		set => Set(ref processingDate, value);
	}

	[StringLength(50)]
	public string? AnimalId
	{
		get => animalId;
		set => Set(ref animalId, value);
	}

	[StringLength(50)]
	public string? SupplierBatch
	{
		get => supplierBatch;
		set => Set(ref supplierBatch, value);
	}

	public DateTime? BestBefore
	{
		get => bestBefore;
		set => Set(ref bestBefore, value);
	}
}

public class BatchInfo : BatchInfoFoundation, IDbChecksum
{
	/// <summary>
	/// A new array is built on every access. Created and LastModified are not listed, so changing
	/// only those leaves the checksummed set untouched.
	/// </summary>
	public static IReadOnlyCollection<string> ChecksumProperties => new string[] {
		nameof(AnimalId),
		nameof(BestBefore),
		nameof(CountryOriginISO),
		nameof(CountryProcessingISO),
		nameof(CountrySlaughterISO),
		nameof(Number),
		nameof(ProcessingDate),
		nameof(ProcessingId),
		nameof(SlaughterDate),
		nameof(SlaughterId),
		nameof(SupplierBatch),
	};

	public int Id { get; set; }

	public int Checksum { get; private set; }
}
