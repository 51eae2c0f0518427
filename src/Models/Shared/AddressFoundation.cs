namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of an address.
/// </summary>
public class AddressFoundation : ModelBase
{
    private string country;

    public string Country
    {
        get => country;
        set => Set(ref country, ref value);
    }
}
