/*
 * Validation rule that fails null or empty text; whitespace such as " " still passes.
 */
using System.Globalization;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValidationRules
{
    public class NonEmptyStringValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (string.IsNullOrEmpty((string) value))
            {
                return new ValidationResult(false, "Value may not be an empty string.");
            }

            return ValidationResult.ValidResult;
        }
    }
}
