/*
 * Extends the shared supplier with an account number, email, addresses, attributes, delivery days
 * and inventory, and lists the properties named for its checksum.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class Supplier : SupplierFoundation, IDbChecksum, IHasAttributes
{
    private string accountNumber = string.Empty;
    private string email;

    [Required]
    [StringLength(50)]
    public string AccountNumber
    {
        get => accountNumber;
        set => Set(ref accountNumber, ref value);
    }

    [EmailAddress]
    [StringLength(254)]
    public string Email
    {
        get => email;
        set => Set(ref email, ref value);
    }

    public int SupplierId { get; set; }

    public List<SupplierAddressBinding> Addresses { get; set; } = new List<SupplierAddressBinding>();

    public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();

    public List<DeliveryDay> DeliveryDays { get; set; } = new List<DeliveryDay>();

    public List<SupplierInventory> Inventory { get; set; } = new List<SupplierInventory>();

    /// <summary>
    /// Settable only inside the class, so outside code can read it but not assign it directly.
    /// </summary>
    public int Checksum { get; private set; }

    /// <summary>
    /// Includes inherited members such as Name, Phone and VatNumber; nameof makes a rename fail to
    /// compile instead of silently dropping a name. A new array is returned each time.
    /// </summary>
    public static IReadOnlyCollection<string> ChecksumProperties => new[]
    {
        nameof(Supplier.AccountNumber),
        nameof(Supplier.Comments),
        nameof(Supplier.Email),
        nameof(Supplier.Name),
        nameof(Supplier.Phone),
        nameof(Supplier.SearchName),
        nameof(Supplier.VatNumber)
    };
}
