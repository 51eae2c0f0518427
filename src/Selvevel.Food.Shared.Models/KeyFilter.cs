/*
 * Builds equality predicates on nullable int keys, chosen either by a property selector or by a
 * member name.
 */
using System;
using System.Linq.Expressions;

namespace Selvevel.Food.Shared.Models
{
    public static class KeyFilter
    {
        public static Expression<Func<T, bool>> Create<T>(
            Expression<Func<T, int?>> keyProperty,
            int keyValue)
        {
            if (keyProperty == null)
                throw new ArgumentNullException(nameof (keyProperty));
            return KeyFilter.Create<T>(ExpressionHelpers.GetMemberName(keyProperty.Body), keyValue);
        }

        public static Expression<Func<T, bool>> Create<T>(string memberName, int keyValue)
        {
            ParameterExpression entity = Expression.Parameter(typeof (T), "entity");
            // Builds entity => entity.Member == (int?)keyValue, so Create<FileLink>("ItemId", 5)
            // matches links whose ItemId is 5. The int is converted to int? so it can be compared
            // with nullable properties. A name that is not a property of T throws
            // ArgumentException.
            return Expression.Lambda<Func<T, bool>>(Expression.Equal(Expression.Property(entity, memberName), Expression.Convert(Expression.Constant(keyValue), typeof (int?))), entity);
        }
    }
}
