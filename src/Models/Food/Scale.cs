/*
 * Extends the shared scale with connection details, an optional group and attribute data, and
 * defines the name-only base for scale groups.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class Scale : ScaleFoundation, IHasAttributes
{
    public ScaleConnectionType ConnectionType { get; set; }

    [StringLength(250)]
    public string IndicatorType { get; set; }

    /// <summary>
    /// Nullable, so a scale may belong to no group.
    /// </summary>
    public int? ScaleGroupId { get; set; }

    public ScaleGroup ScaleGroup { get; set; }

    /// <summary>
    /// Starts empty rather than null.
    /// </summary>
    public List<AttributeData> Attributes { get; set; } = new List<AttributeData>();
}

public abstract class ScaleGroupBase : ModelBase
{
    private string name = string.Empty;

    [Required]
    [StringLength(50)]
    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }
}
