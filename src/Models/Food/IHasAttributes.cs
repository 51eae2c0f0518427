using System.Collections.Generic;

namespace Selvevel.Food.Shared.Models;

/// <summary>
/// A model that carries attribute data entries.
/// </summary>
public interface IHasAttributes
{
    List<AttributeData> Attributes { get; set; }
}
