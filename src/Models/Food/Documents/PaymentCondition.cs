/*
 * Declares the PaymentCondition model class with no fields, properties or methods.
 */
namespace Selvevel.Food.Shared.Models;

public class PaymentCondition
{
}
