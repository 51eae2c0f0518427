/*
 * Declares an enum without named members, so its default value is zero.
 */
namespace Selvevel.Food.Shared.Models;

public enum AttributeDefinitionValue
{
}
