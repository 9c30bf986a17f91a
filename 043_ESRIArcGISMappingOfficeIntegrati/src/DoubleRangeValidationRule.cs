using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Validates that the input is a number within the given range.
    /// </summary>
    internal class DoubleRangeValidationRule : System.Windows.Controls.ValidationRule
    {
        /// <summary>
        /// Minimum value for valid input
        /// </summary>
        private double _minimumLength = double.MinValue;

        /// <summary>
        /// Maximum value for valid input
        /// </summary>
        private double _maximumLength = double.MaxValue;

        /// <summary>
        /// Gets or sets the minimum value for valid input
        /// </summary>
        public double Min { get { return _minimumLength; } set { _minimumLength = value; } }

        /// <summary>
        /// Gets or sets the maximum value for valid input
        /// </summary>
        public double Max { get { return _maximumLength; } set { _maximumLength = value; } }

        /// <summary>
        /// Validate method of validation rule.
        /// </summary>
        /// <param name="value">Validation value.</param>
        /// <param name="cultureInfo">Culture information.</param>
        /// <returns>Validation result.</returns>
        public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // Null input becomes an empty string, so it fails as invalid rather than throwing.
            string inputString = (value ?? string.Empty).ToString();
            if (string.IsNullOrEmpty(inputString))
            {
                return new System.Windows.Controls.ValidationResult(false, Resources.Strings.DoubleValueValidationInvalid);
            }

            System.Windows.Controls.ValidationResult result = new System.Windows.Controls.ValidationResult(true, null);
            try
            {
                // double.Parse uses the current thread culture, not the cultureInfo argument, so
                // "1,5" and "1.5" are read differently per locale.
                double inputDouble = double.Parse(inputString);
                if (inputDouble < Min)
                {
                    result = new System.Windows.Controls.ValidationResult(false, Resources.Strings.DoubleValueValidationSmall);
                }
                // Both range checks run in turn; when Min is greater than Max, a value failing
                // both reports the "large" message.
                if (inputDouble > Max)
                {
                    result = new System.Windows.Controls.ValidationResult(false, Resources.Strings.DoubleValueValidationLarge);
                }
            }
            catch (System.Exception)
            {
                // Any parse failure (format or overflow) gives the invalid message, not a range
                // message.
                result = new System.Windows.Controls.ValidationResult(false, Resources.Strings.DoubleValueValidationInvalid);
            }

            return result;
        }
    }
}
