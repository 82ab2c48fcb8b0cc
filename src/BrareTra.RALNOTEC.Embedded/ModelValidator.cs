using System.Collections.Generic;
using System.Linq;

using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Validates a model against the validation attributes of its properties and the models it holds.
    /// </summary>
    public static class ModelValidator
    {
        /// <summary>
        /// Validates all properties of the model; a property holding validatable models is validated by their own rules.
        /// </summary>
        /// <param name="model">The model to validate.</param>
        /// <returns>A result holding an error for each failed attribute or held model.</returns>
        public static ValidateResult Validate(object model)
        {
            var result = new ValidateResult();
            var errors = new List<System.ComponentModel.DataAnnotations.ValidationResult>();
            System.ComponentModel.DataAnnotations.Validator.TryValidateObject(model, new System.ComponentModel.DataAnnotations.ValidationContext(model), errors, true);
            foreach (var error in errors)
            {
                result.AddError(string.Join(",", error.MemberNames.ToArray()), error.ErrorMessage, ValidationErrorType.General);
            }

            foreach (var property in model.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                IEnumerable<IModelValidate> held;
                if (typeof(IModelValidate).IsAssignableFrom(property.PropertyType))
                    held = new[] { (IModelValidate)property.GetValue(model) };
                else if (typeof(IEnumerable<IModelValidate>).IsAssignableFrom(property.PropertyType))
                    held = (IEnumerable<IModelValidate>)property.GetValue(model);
                else
                    continue;

                foreach (var item in (held ?? Enumerable.Empty<IModelValidate>()).Where(i => i != null))
                {
                    var itemResult = item.Validate();
                    if (itemResult.Success)
                        continue;
                    if (itemResult.Errors == null || itemResult.Errors.Count == 0)
                        result.AddError(property.Name, itemResult.Message, ValidationErrorType.General);
                    else
                        result.Combine(property.Name, itemResult);
                }
            }
            return result;
        }
    }
}
