/*
 * Joins a supplier to an address with a type and an optional comment.
 */
using System.ComponentModel.DataAnnotations;
using Selvevel.Shared.Enums;

namespace Selvevel.Food.Shared.Models;

public class SupplierAddressBinding
{
    public SupplierAddressBinding()
    {
    }

    /// <summary>
    /// Sets the navigation only, leaving AddressId at 0; neither overload sets SupplierId, and the
    /// type defaults to General.
    /// </summary>
    public SupplierAddressBinding(Address address, AddressType type = AddressType.General)
    {
        Address = address;
        Type = type;
    }

    /// <summary>
    /// Sets the id only, leaving Address null.
    /// </summary>
    public SupplierAddressBinding(int addressId, AddressType type = AddressType.General)
    {
        AddressId = addressId;
        Type = type;
    }

    public int AddressId { get; set; }

    [StringLength(250)]
    public string Comment { get; set; }

    public int SupplierId { get; set; }

    public AddressType Type { get; set; }

    public Address Address { get; set; }
}
