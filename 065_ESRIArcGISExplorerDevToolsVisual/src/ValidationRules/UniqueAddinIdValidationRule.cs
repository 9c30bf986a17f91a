/*
 * Validation rule that fails any id already held in a shared static list.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValidationRules
{
    public class UniqueAddinIdValidationRule : ValidationRule
    {
        /// <summary>
        /// Static, so one list is shared by every rule instance. It must be filled before
        /// validation, and matching is exact and case-sensitive.
        /// </summary>
        public static List<string> ExistingIds = new List<string>();

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return ExistingIds.Contains((string) value)
                       ? new ValidationResult(false, "This ID has already been assigned to another addin.")
                       : ValidationResult.ValidResult;
        }
    }
}
