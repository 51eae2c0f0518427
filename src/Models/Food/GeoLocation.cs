/*
 * Holds a coordinate pair with its postal address, each text field required and length-limited for
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models;

public class GeoLocation
{
    public int GeoLocationId { get; set; }

    public float Latitude { get; set; }

    public float Longitude { get; set; }

    [StringLength(250)]
    [Required]
    public string Address { get; set; } = string.Empty;

    [StringLength(10)]
    [Required]
    public string ZipCode { get; set; } = string.Empty;

    [StringLength(250)]
    [Required]
    public string City { get; set; } = string.Empty;

    /// <summary>
    /// Country allows at most two characters, so it holds a code rather than a full name.
    /// </summary>
    [StringLength(2)]
    [Required]
    public string Country { get; set; } = string.Empty;
}
