using System.Collections.Generic;
using System.Linq;

using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Validates a model against the validation attributes of its properties.
    /// </summary>
    public static class ModelValidator
    {
        /// <summary>
        /// Validates all properties of the model.
        /// </summary>
        /// <param name="model">The model to validate.</param>
        /// <returns>A result holding an error for each failed attribute.</returns>
        public static ValidateResult Validate(object model)
        {
            var result = new ValidateResult();
            var errors = new List<System.ComponentModel.DataAnnotations.ValidationResult>();
            System.ComponentModel.DataAnnotations.Validator.TryValidateObject(model, new System.ComponentModel.DataAnnotations.ValidationContext(model), errors, true);
            foreach (var error in errors)
            {
                result.AddError(string.Join(",", error.MemberNames.ToArray()), error.ErrorMessage, ValidationErrorType.General);
            }
            return result;
        }
    }
}
