/*
 * Declares the OrderStatus enum without named members, so default(OrderStatus) is zero.
 */
namespace Selvevel.Shared.Enums;

public enum OrderStatus
{
}
