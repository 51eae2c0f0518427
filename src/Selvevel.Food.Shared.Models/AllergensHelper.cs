/*
 * Converts between Allergens flag values and lowercase Dutch display names through one private
 * lookup table. GetNames walks the table and joins the names of every flag set on a value, and
 * TryParse maps a single name back to its flag, so adding an entry to Names extends both
 * directions at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvevel.Food.Shared.Models;

public static class AllergensHelper
{
	/// <summary>
	/// Gets the names of the allergens.
	/// </summary>
	/// <param name="allergens">The allergens.</param>
	/// <param name="separator">The separator, may not be null or empty.</param>
	/// <returns></returns>
	/// <exception cref="System.ArgumentNullException">separator</exception>
	public static string GetNames(in Allergens allergens, string separator = ", ")
	{
		if (string.IsNullOrEmpty(separator))
			throw new ArgumentNullException(nameof(separator));

		// A set keeps each name once, even if two flags were given the same text.
		var names = new HashSet<string>();

		foreach (var pair in Names)
		{
			// An entry matches when all its bits are set on the value, so a combined value picks
			// up one name per flag it contains.
			if (allergens.HasFlag(pair.Key))
				names.Add(pair.Value);
		}

		// Names come out in alphabetical order, not table order: Milk | Eggs yields "ei, melk".
		return string.Join(separator, names.OrderBy(static name => name));
	}

	public static bool TryParse(string? name, out Allergens value)
	{
		value = default;

		// Null or empty input counts as success and leaves value at default, meaning no allergens.
		if (string.IsNullOrEmpty(name))
			return true;

		// The match ignores case, so "Melk" parses to Milk; Single then fetches the one entry with
		// that name.
		if (Names.Values.Contains(name!, StringComparer.OrdinalIgnoreCase))
		{
			var pair = Names.Single(n => n.Value.Equals(name, StringComparison.OrdinalIgnoreCase));
			value = pair.Key;
			return true;
		}

		// An unknown name fails and value stays at default.
		return false;
	}

	private static IDictionary<Allergens, string> Names { get; } = new Dictionary<Allergens, string> {
		{ Allergens.Celery, "selderij" },
		{ Allergens.Crustaceans, "schaaldieren" },
		{ Allergens.Eggs, "ei" },
		{ Allergens.Fish, "vis" },
		{ Allergens.Gluten, "gluten" },
		{ Allergens.Lupin, "lupine" },
		{ Allergens.Milk, "melk" },
		{ Allergens.Molluscs, "weekdieren" },
		{ Allergens.Mustard, "mosterd" },
		{ Allergens.Nuts, "noten" },
		{ Allergens.Peanuts, "pinda" },
		{ Allergens.Sesame, "sesam" },
		{ Allergens.Soybeans, "soja" },
		{ Allergens.Sulphites, "sulfiet" },
	};
}
