/*
 * Adds a device string of up to 50 characters and a printer type to the shared printer base.
 */
using System.ComponentModel.DataAnnotations;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class Printer : PrinterFoundation
{
    private string device;
    private PrinterType type;

    [StringLength(50)]
    public string Device
    {
        get => device;
        set => Set(ref device, ref value);
    }

    public PrinterType Type
    {
        get => type;
        set => Set(ref type, ref value);
    }
}
