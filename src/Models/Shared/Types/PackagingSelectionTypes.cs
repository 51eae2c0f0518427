/*
 * Declares the PackagingSelectionTypes enum, whose body names no values.
 */
namespace Selvevel.Shared.Enums;

public enum PackagingSelectionTypes
{
}
