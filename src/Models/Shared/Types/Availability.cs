/*
 * Declares the Availability enum with no named members, so its default is zero.
 */
namespace Selvevel.Shared.Enums;

public enum Availability
{
}
