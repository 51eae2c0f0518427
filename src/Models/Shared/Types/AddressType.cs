/*
 * Undefined is 0, so a default AddressType field holds Undefined.
 */
namespace Selvevel.Shared.Enums;

public enum AddressType
{
    Undefined,
    General,
    Visit,
    ConstructionSite,
}
