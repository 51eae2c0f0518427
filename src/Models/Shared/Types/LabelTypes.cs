/*
 * Declares the LabelTypes enum, which lists no named values at all.
 */
namespace Selvevel.Shared.Enums;

public enum LabelTypes
{
}
