namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a VAT rate.
/// </summary>
public class VatFoundation : ModelBase
{
    private string name;
    private decimal rate;

    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }

    /// <summary>
    /// The rate, as a fraction (0.21 for 21%).
    /// </summary>
    public decimal Rate
    {
        get => rate;
        set => Set(ref rate, ref value);
    }
}
