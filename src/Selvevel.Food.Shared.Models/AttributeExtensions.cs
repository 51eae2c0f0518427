/*
 * Looks up an attribute value by key, ignoring case by default.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvevel.Food.Shared.Models
{
    public static class AttributeExtensions
    {
        public static string GetValue(
            this IEnumerable<Selvevel.Shared.Models.AttributeDataFoundation> attributes,
            string key,
            string defaultValue,
            StringComparison keyComparisonType = StringComparison.OrdinalIgnoreCase)
        {
            // Among duplicate keys the first match wins. No match, or a match whose Value is null,
            // yields defaultValue.
            return attributes.FirstOrDefault(a => a.Key.Equals(key, keyComparisonType))?.Value ?? defaultValue;
        }
    }
}
