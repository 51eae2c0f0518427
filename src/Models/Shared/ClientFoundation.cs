namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a client (tenant).
/// </summary>
public class ClientFoundation : ModelBase
{
    private string email;
    private string name;

    public string Email
    {
        get => email;
        set => Set(ref email, ref value);
    }

    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }
}
