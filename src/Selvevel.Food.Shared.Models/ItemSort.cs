/*
 * Builds item comparers chosen by a sort name, for use with List.Sort: sorting by group orders by
 * group path, by item number orders by number, and any other name orders by item name.
 */
using System;

namespace Selvevel.Food.Shared.Models;

public static class ItemSort
{
	public const string Name = "Name";
	public const string ItemGroup = "ItemGroup";
	public const string ItemNumber = "ItemNumber";

	public static Comparison<Item> Sort(string sort) => (Item x, Item y) => {
		if (ItemGroup.Equals(sort, StringComparison.OrdinalIgnoreCase))
		{
			if (x.ItemGroupId == y.ItemGroupId) return string.Compare(x.Name, y.Name, StringComparison.InvariantCultureIgnoreCase);
			// Items without a group sort first, and items in the same group are ordered by name.
			if (x.ItemGroupId == null) return -1;
			if (y.ItemGroupId == null) return 1;

			return string.Compare(x.ItemGroup?.Path, y.ItemGroup?.Path, StringComparison.InvariantCultureIgnoreCase);
		}

		if (ItemNumber.Equals(sort, StringComparison.OrdinalIgnoreCase))
			return string.Compare(x.ItemNumber, y.ItemNumber, StringComparison.InvariantCultureIgnoreCase);

		return string.Compare(x.Name, y.Name, StringComparison.InvariantCultureIgnoreCase);
	};
}
