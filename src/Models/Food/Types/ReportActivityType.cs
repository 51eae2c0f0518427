/*
 * Declares the ReportActivityType enum, which names no values; its default is zero.
 */
namespace Selvevel.Food.Shared.Models;

public enum ReportActivityType
{
}
