using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using BrareTra.Common.Utils;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// Provides a validation result for a specific model type type
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ValidateResult<T> : ValidateResult
    {
        /// <summary>
        /// Adds an error for a specific model property expression
        /// </summary>
        /// <param name="propertyExpression"></param>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        public void AddErrorFor(Expression<Func<T, object>> propertyExpression, string message, ValidationErrorType errorType = ValidationErrorType.General)
        {
            var unary = propertyExpression.Body as UnaryExpression;
            var property = ((MemberExpression)(unary != null ? unary.Operand : propertyExpression.Body)).Member;
            this.AddError(property.Name, message, errorType);
        }
    }
}
