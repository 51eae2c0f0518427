/*
 * Holds a customer's shared text fields, such as name, phone and VAT number. Each setter passes
 * through ModelBase.Set, which stores the value and raises PropertyChanged with the property's
 * name only when the new string differs from the old one.
 */
namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a customer.
/// </summary>
public class CustomerFoundation : ModelBase
{
    private string comments;
    private string name;
    private string phone;
    private string searchName;
    private string vatNumber;

    public string Comments
    {
        get => comments;
        set => Set(ref comments, ref value);
    }

    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }

    public string Phone
    {
        get => phone;
        set => Set(ref phone, ref value);
    }

    public string SearchName
    {
        get => searchName;
        set => Set(ref searchName, ref value);
    }

    public string VatNumber
    {
        get => vatNumber;
        set => Set(ref vatNumber, ref value);
    }
}
