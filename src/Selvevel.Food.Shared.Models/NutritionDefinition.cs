/*
 * Maps nutrition data for an item: a definition with a unit of up to 50 characters holds a list of
 * values that starts empty and links back to its Item.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Selvevel.Food.Shared.Models;

public class NutritionDefinition : Selvevel.Shared.Models.NutritionDefinitionFoundation
{
	public int Id { get; set; }

	[StringLength(50)]
	public string Unit { get; set; } = null!;

	public List<NutritionValue> Values { get; set; } = new List<NutritionValue>();

	#region Navigation properties

	public Item? Item { get; set; }

	#endregion
}

public class NutritionValue : Selvevel.Shared.Models.NutritionValueFoundation
{
}
