/*
 * Extends the shared print document with three printer-specific text properties, a copy count, a
 * default flag, a label type and an optional printer link.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Selvevel.Shared.Enums;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class PrintDocument : PrintDocumentFoundation
{
    [NotMapped]
    public const int SystemDocumentId = -1;

    private string zpl;
    private string tpcl;
    private string cab;
    private short? copies;
    private bool isDefault;
    private LabelTypes labelType;
    private Guid? printerId;

    [NotMapped]
    public bool IsSystem => PrintDocumentId == SystemDocumentId;

    public string ZPL
    {
        get => zpl;
        set => Set(ref zpl, ref value);
    }

    public string TPCL
    {
        get => tpcl;
        set => Set(ref tpcl, ref value);
    }

    public string CAB
    {
        get => cab;
        set => Set(ref cab, ref value);
    }

    public short? Copies
    {
        get => copies;
        set => Set(ref copies, ref value);
    }

    public bool IsDefault
    {
        get => isDefault;
        set => Set(ref isDefault, ref value);
    }

    public LabelTypes LabelType
    {
        get => labelType;
        set => Set(ref labelType, ref value);
    }

    /// <summary>
    /// Optional link to a printer by Guid; null leaves the document unbound.
    /// </summary>
    public Guid? PrinterId
    {
        get => printerId;
        set => Set(ref printerId, ref value);
    }
}
