namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of the binding of a unit to an item.
/// </summary>
public class UnitBindingFoundation : ModelBase
{
    private bool isDefault;

    public bool IsDefault
    {
        get => isDefault;
        set => Set(ref isDefault, ref value);
    }
}
