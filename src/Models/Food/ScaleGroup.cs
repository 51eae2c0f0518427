/*
 * A named group with an id and the list of scales in it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Selvevel.Food.Shared.Models;

public class ScaleGroup : ScaleGroupBase
{
    public int Id { get; set; }

    public List<Scale> Scales { get; set; } = new List<Scale>();
}
