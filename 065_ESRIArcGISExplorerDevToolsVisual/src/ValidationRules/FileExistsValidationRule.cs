/*
 * Validation rule that rejects any value for which File.Exists returns false; that includes empty
 * text, null and directory paths.
 */
using System.Globalization;
using System.IO;
using System.Windows.Controls;


namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValidationRules
{
    internal class FileExistsValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // A value that is not a string makes this cast throw.
            var path = (string)value;
            if (!File.Exists(path))
            {
                return new ValidationResult(false, "File not found.");
            }
            return ValidationResult.ValidResult;
        }
    }
}
