namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a printer.
/// </summary>
public class PrinterFoundation : ModelBase
{
}
