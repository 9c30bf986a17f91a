/*
 * Validation rule accepting names that start with an ASCII letter or underscore, followed only by
 * ASCII letters, digits or underscores.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValidationRules
{
    public class LegalClassNameValidationRule : ValidationRule
    {
        // from http://msdn.microsoft.com/en-us/library/x2dbyw72.aspx
        private static readonly Regex LegalClassName = new Regex(@"^[_a-zA-Z][a-zA-Z0-9_]*$");

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return LegalClassName.IsMatch((string) value)
                       ? ValidationResult.ValidResult
                       : new ValidationResult(false, string.Format("\"{0}\" is not a valid class name.", value));
        }
    }
}
