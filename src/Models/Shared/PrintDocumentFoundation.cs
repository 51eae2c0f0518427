namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a print document.
/// </summary>
public class PrintDocumentFoundation : ModelBase
{
    private int printDocumentId;

    public int PrintDocumentId
    {
        get => printDocumentId;
        set => Set(ref printDocumentId, ref value);
    }
}
