/*
 * Checks an image size given as text and parses it into width and height. Blank text means the
 * default 48 by 48. A single positive integer sets both sides, and "width:height" sets them
 * separately. Validate reports the allowed forms when parsing fails.
 */
using System.Globalization;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValidationRules
{
    /// <summary>
    /// Verifies that the string parses into a valid image size
    /// </summary>
    public class ImageSizeValidationRule : ValidationRule
    {
        public static bool TryParse(string imageSize, out int width, out int height)
        {
            // The defaults are set first, so blank input returns true with 48 by 48.
            width = 48;
            height = 48;

            if (string.IsNullOrEmpty(imageSize))
            {
                return true;
            }

            int singleSize;
            // "32" gives 32 by 32; "0" or "-5" fail this test and go on to the colon form.
            if (int.TryParse(imageSize, out singleSize) && singleSize > 0)
            {
                width = singleSize;
                height = singleSize;
                return true;
            }

            // "64:48" gives width 64, height 48; "abc" or "1:2:3" return false.
            var size = imageSize.Split(new [] { ':' });
            if (size.Length == 2 && int.TryParse(size[0], out width) && int.TryParse(size[1], out height))
            {
                return true;
            }

            return false;
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var imageSize = (string) value;
            int width;
            int height;
            return TryParse(imageSize, out width, out height)
                       ? ValidationResult.ValidResult
                       : new ValidationResult(false, "Value must be either\r\n  * A positive integer (width and height equal)\r\n  * Two positive integers separated by a ':' (width:height) \r\n  * Left blank (the default size).");
        }
    }
}
