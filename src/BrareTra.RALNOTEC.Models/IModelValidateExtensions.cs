using System.Linq;
using System.Reflection;
using System.Collections.Concurrent;

namespace BrareTra.RALNOTEC.Models
{
    public static class IModelValidateExtensions
    {
        /// <summary>
        /// Will trim the length of every string property on the model.
        /// A new model is not returned, the original is changed.
        /// </summary>
        /// <param name="model">The model to trim</param>
        /// <param name="maxLength">Maximum length for each string property, default is 255.</param>
        public static void TrimLengthAll(this IModelValidate model, int maxLength = 255)
        {
            // A negative length would make Substring throw, so it and a null model leave
            // everything unchanged.
            if (model == null || maxLength < 0)
                return;

            // Indexers are skipped because GetValue needs index arguments for them.
            var properties = model.GetType().GetProperties()
                .Where(p => p.PropertyType == typeof(string) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);

            foreach (var property in properties)
            {
                var value = (string)property.GetValue(model);
                // Nulls stay null; with maxLength 3, "abcdef" becomes "abc".
                if (value != null && value.Length > maxLength)
                    property.SetValue(model, value.Substring(0, maxLength));
            }
        }
    }
}
