/*
 * Validation rule allowing the empty string or an integer greater than zero.
 */
using System.Globalization;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValidationRules
{
    public class PositiveIntegerOrEmptyStringValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var s = (string) value;
            // Only "" counts as blank; null skips this branch and fails below, because
            // TryParse(null) returns false.
            if (s == "")
            {
                return ValidationResult.ValidResult;
            }
            int number;
            // "12" passes; "0", "-3" and "1.5" fail; int.TryParse also accepts surrounding spaces,
            // so " 5" passes.
            if (int.TryParse(s, out number) && number > 0)
            {
                return ValidationResult.ValidResult;
            }
            return new ValidationResult(false, "Value must be a positive integer, or left blank.");
        }
    }
}
