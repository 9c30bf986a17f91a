/*
 * Validation rule requiring text that parses as an int greater than zero.
 */
using System.Globalization;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValidationRules
{
    /// <summary>
    /// Verifies that the value is a positive integer
    /// </summary>
    public class PositiveIntegerValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int number;
            var s = (string) value;
            // Empty text, null, "0", "-2" or a value beyond int range all fail here; "7" passes.
            if (int.TryParse(s, out number) && number > 0)
            {
                return ValidationResult.ValidResult;
            }
            return new ValidationResult(false, "Value must be a positive integer.");
        }
    }
}
