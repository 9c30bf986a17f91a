// Written from its callers: the rule the numeric value page checks a typed tolerance or PDOP with.
using System;
using System.Globalization;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
   /// <summary>
   /// Accepts a number greater than zero, parsed with the UI culture; empty input and non-strings fail.
   /// </summary>
   public class PositiveDoubleValidationRule : System.Windows.Controls.ValidationRule
   {
      public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
      {
         string strValue = value as string;
         double doubleValue;
         if (string.IsNullOrEmpty(strValue)
            || !Double.TryParse(strValue, NumberStyles.Float, CultureInfo.CurrentUICulture, out doubleValue)
            || doubleValue <= 0)
         {
            return new System.Windows.Controls.ValidationResult(false, Properties.Resources.InvalidValue);
         }
         return System.Windows.Controls.ValidationResult.ValidResult;
      }
   }
}
