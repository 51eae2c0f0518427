/*
 * Declares the PackingSlip model class, which has no members of its own.
 */
namespace Selvevel.Food.Shared.Models;

public class PackingSlip
{
}
