/*
 * Declares the TaxStrategy enum with no named members, so its default value is zero.
 */
namespace Selvevel.Shared.Enums;

public enum TaxStrategy
{
}
