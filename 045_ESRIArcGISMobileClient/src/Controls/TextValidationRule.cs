/*
 * WPF binding validation rules for integer text input. Each rejects null, non-string and empty
 * values, then tries Int32 parsing with CurrentUICulture, and returns the same invalid-integer
 * message on any failure.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
   public class IntegerValidationRule : System.Windows.Controls.ValidationRule
   {
      public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
      {
         if (value == null || !(value is string))
         {
            return new System.Windows.Controls.ValidationResult(false, Properties.Resources.InvalidIntegerValue);
         }
         string strValue = value as string;
         if (string.IsNullOrEmpty(strValue))
         {
            return new System.Windows.Controls.ValidationResult(false, Properties.Resources.InvalidIntegerValue);
         }
         int intValue;
         // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " -42 "
         // passes; values beyond the Int32 range, such as 3000000000, fail. CurrentUICulture is
         // used rather than the cultureInfo argument.
         if (!Int32.TryParse(strValue, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentUICulture, out intValue))
         {
            return new System.Windows.Controls.ValidationResult(false, Properties.Resources.InvalidIntegerValue);
         }
         return System.Windows.Controls.ValidationResult.ValidResult;
      }
   }

   public class PositiveIntegerValidationRule : System.Windows.Controls.ValidationRule
   {
      public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
      {
         if (value == null || !(value is string))
         {
            return new System.Windows.Controls.ValidationResult(false, Properties.Resources.InvalidIntegerValue);
         }
         string strValue = value as string;
         if (string.IsNullOrEmpty(strValue))
         {
            return new System.Windows.Controls.ValidationResult(false, Properties.Resources.InvalidIntegerValue);
         }
         int intValue;
         // Only whitespace is allowed besides the digits, so "-5" and "+5" fail, while " 7 " and
         // "0" pass.
         if (!Int32.TryParse(strValue, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite,
         System.Globalization.CultureInfo.CurrentUICulture, out intValue))
         {
            return new System.Windows.Controls.ValidationResult(false, Properties.Resources.InvalidIntegerValue);
         }
         return System.Windows.Controls.ValidationResult.ValidResult;
      }
   }
}
