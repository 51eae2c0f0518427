/*
 * Defines invoice models. InvoiceBase adds a batch Guid and a payment condition id routed through
 * Set, Invoice adds keys, checksum inputs and navigation collections, and InvoiceVat totals one
 * VAT rate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models;

public abstract class InvoiceBase : Selvevel.Shared.Models.InvoiceFoundation
{
	private int? paymentConditionId;

	public Guid? Batch { get; set; }

	public int? PaymentConditionId {
		get => paymentConditionId;
		set => Set(ref paymentConditionId, value);
	}
}

public class Invoice : InvoiceBase, IDbChecksum, IHasAttributes
{
	/// <summary>
	/// A new invoice starts with a random Guid string as its number, so the required field is
	/// filled before a real number is assigned.
	/// </summary>
	private string invoiceNumber = Guid.NewGuid().ToString();

	public int InvoiceId { get; set; }

	[StringLength(50), Required]
	public string InvoiceNumber {
		get => invoiceNumber;
		set => Set(ref invoiceNumber, value);
	}

	public int Checksum { get; private set; }

	/// <summary>
	/// A new array is built on every access.
	/// </summary>
	public static IReadOnlyCollection<string> ChecksumProperties => new string[] {
		nameof(AddressId),
		nameof(Comments),
		nameof(CustomerId),
		nameof(DiscountPercentage),
		nameof(DueDate),
		nameof(InvoiceDate),
		nameof(InvoiceNumber),
		nameof(Name),
		nameof(PaymentDate),
		nameof(PaymentMethod),
		nameof(TotalAmount),
		nameof(TotalVatAmount),
		nameof(DiscountPercentage),
		nameof(Status),
		nameof(Reference),
		nameof(PaymentDescription),
	};

	public List<ReportActivity> ReportActivity { get; set; } = new List<ReportActivity>();

	#region Extra/navigation properties

	public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();

	public Address? Address { get; set; }

	public Customer? Customer { get; set; }

	public List<InvoiceLine> InvoiceLines { get; set; } = new List<InvoiceLine>();

	public Payment? Payment { get; set; }

	public PaymentCondition? PaymentCondition { get; set; }

	#endregion
}

public class InvoiceVat
{
	public int VatId { get; set; }

	public string Name { get; set; } = string.Empty;

	public decimal Rate { get; set; }

	public decimal SubTotal { get; set; }

	/// <summary>
	/// Rate is multiplied directly as a fraction: SubTotal 10.50 at Rate 0.09 gives 0.945, which
	/// becomes 0.94 because Math.Round by default rounds halves to the even digit.
	/// </summary>
	public decimal VatTotal => Math.Round(SubTotal * Rate, 2);
}
