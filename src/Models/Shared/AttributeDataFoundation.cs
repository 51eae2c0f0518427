namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of an attribute entry: a key with its value.
/// </summary>
public class AttributeDataFoundation : ModelBase
{
    private string key;
    private string value;

    public string Key
    {
        get => key;
        set => Set(ref key, ref value);
    }

    public string Value
    {
        get => this.value;
        set => Set(ref this.value, ref value);
    }
}
