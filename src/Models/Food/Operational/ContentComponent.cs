/*
 * Defines an editable content block with HTML, script, styles, position and status, and derives a
 * URL slug from its name. CreateUrlFragment must be called explicitly after Name changes; setting
 * Name alone does not update Slug.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.RegularExpressions;
using Selvevel.Shared.Models;

namespace Selvevel.Food.Shared.Models;

public class ContentComponent : ContentComponentBase
{
    public int Id { get; set; }
}

public abstract class ContentComponentBase : ModelBase
{
    private string name = string.Empty;
    private string html;
    private short? position;
    private string script;
    private ContentComponentStatus status;
    private string styles;
    private ContentComponentType type;
    private string slug = string.Empty;

    protected ContentComponentBase()
    {
    }

    /// <summary>
    /// Customizable HTML content.
    /// </summary>
    public string Html
    {
        get => html;
        set => Set(ref html, ref value);
    }

    [Required]
    [StringLength(50)]
    public string Name
    {
        get => name;
        set => Set(ref name, ref value);
    }

    public short? Position
    {
        get => position;
        set => Set(ref position, ref value);
    }

    /// <summary>
    /// Custom JavaScript, omitting <c>&lt;script&gt;</c> tags.
    /// </summary>
    public string Script
    {
        get => script;
        set => Set(ref script, ref value);
    }

    public ContentComponentStatus Status
    {
        get => status;
        set => Set(ref status, ref value);
    }

    /// <summary>
    /// Customized CSS content
    /// </summary>
    public string Styles
    {
        get => styles;
        set => Set(ref styles, ref value);
    }

    public ContentComponentType Type
    {
        get => type;
        set => Set(ref type, ref value);
    }

    [Required]
    [StringLength(50)]
    public string Slug
    {
        get => slug;
        set => Set(ref slug, ref value);
    }

    public void CreateUrlFragment()
    {
        // A blank name leaves the existing Slug untouched.
        if (string.IsNullOrWhiteSpace(Name))
        {
            return;
        }

        // convert title to url friendly fragment
        var matches = SafeCharsRegex.Matches(Name).Cast<Match>();
        // Keeps only runs of ASCII letters and digits and joins them with hyphens, e.g. "Fresh
        // Fish & Chips!" becomes "fresh-fish-chips"; a name with no such characters yields an
        // empty slug.
        Slug = string.Join("-", matches.Select(m => m.Value)).ToLowerInvariant();

        // ensure fragment isn't too long
        if (Slug.Length > 50)
        {
            // Cut to the 50-character limit declared on Slug; the cut may fall anywhere, including
            // just after a hyphen.
            Slug = Slug.Substring(0, 50);
        }
    }

    /// <summary>
    /// Shared compiled instance, built once for the type and reused by every call.
    /// </summary>
    private static Regex SafeCharsRegex { get; } = new Regex("[A-Za-z0-9]+", RegexOptions.Compiled);
}
