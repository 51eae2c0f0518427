/*
 * Key/value attribute record whose value is stored as a string. It can belong to one of several
 * owners through nullable foreign keys. Create builds the record and fills the owner key named by
 * a property selector.
 */
using System;
using System.Linq.Expressions;

namespace Selvevel.Food.Shared.Models
{
    public class AttributeData : Selvevel.Shared.Models.AttributeDataFoundation
    {
        public AttributeData()
        {
        }

        public AttributeData(string key, object value)
        {
            // Blank keys and null values are rejected here. SetValue called on its own turns null
            // into an empty string instead.
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentNullException("key");
            if (value == null)
                throw new ArgumentNullException("value");
            this.Key = key;
            this.SetValue(value);
        }

        public void SetValue(object value)
        {
            base.Value = value?.ToString() ?? string.Empty;
        }

        public static AttributeData Create(
            Expression<Func<AttributeData, int?>> keyProperty,
            int relatedId,
            string key,
            object value)
        {
            if (keyProperty == null)
                throw new ArgumentNullException(nameof (keyProperty));
            AttributeData attributeData = new AttributeData(key, value);
            // The member name comes from the selector body, so a => a.ItemId gives "ItemId", and
            // reflection writes relatedId into that property. If no property has that name, the ?.
            // skips the write without error.
            typeof (AttributeData).GetProperty(ExpressionHelpers.GetMemberName(keyProperty.Body))?.SetValue(attributeData, relatedId);
            return attributeData;
        }

        public int Id { get; set; }

        public int? DeliveryId { get; set; }

        public int? ItemId { get; set; }

        public int? SalesOrderId { get; set; }

        public int? SalesOrderLineId { get; set; }

        public int? ScaleTransactionId { get; set; }
    }
}
