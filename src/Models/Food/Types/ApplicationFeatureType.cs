/*
 * Four feature areas, numbered 0 to 3 in declaration order.
 */
namespace Selvevel.Food.Shared.Models;

public enum ApplicationFeatureType
{
    Sales,
    Purchase,
    Inventory,
    Chauffeur
}
