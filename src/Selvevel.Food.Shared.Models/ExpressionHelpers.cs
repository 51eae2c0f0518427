/*
 * Extracts a member or method name from a lambda body. KeyFilter and AttributeData.Create use it
 * to turn property selectors into names.
 */
using System;
using System.Linq.Expressions;

namespace Selvevel.Food.Shared.Models
{
    public static class ExpressionHelpers
    {
        /// <summary>
        /// Func&lt;T, object&gt; boxes value-type members, so the body often arrives as a Convert
        /// UnaryExpression, which the private overload unwraps.
        /// </summary>
        public static string GetMemberName<T>(Expression<Func<T, object>> expression)
        {
            return ExpressionHelpers.GetMemberName(expression.Body);
        }

        public static string GetMemberName(System.Linq.Expressions.Expression expression)
        {
            if (expression == null)
                throw new ArgumentNullException(nameof (expression));
            // A member access yields the member name, and a method call yields the method name, so
            // x => x.ToString() gives "ToString". Any other node, such as a constant, throws
            // ArgumentException.
            return expression is MemberExpression memberExpression ? memberExpression.Member.Name : expression is MethodCallExpression methodCallExpression ? methodCallExpression.Method.Name : expression is UnaryExpression unaryExpression ? ExpressionHelpers.GetMemberName(unaryExpression) : throw new ArgumentException("The specified expression is invalid.");
        }

        private static string GetMemberName(UnaryExpression unaryExpression)
        {
            // A unary operand that is neither a call nor a member access makes this cast throw
            // InvalidCastException.
            return unaryExpression.Operand is MethodCallExpression operand ? operand.Method.Name : ((MemberExpression) unaryExpression.Operand).Member.Name;
        }
    }
}
