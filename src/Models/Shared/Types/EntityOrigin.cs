/*
 * Declares the EntityOrigin enum, which names no members; its default is 0.
 */
namespace Selvevel.Shared.Enums;

public enum EntityOrigin
{
}
