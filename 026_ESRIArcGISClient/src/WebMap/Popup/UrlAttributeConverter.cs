/*
 * Fills a URL template such as "page?id={ID}" from a feature's attribute dictionary, giving
 * "page?id=42" when ID is 42. Unlike LabelAttributeConverter, it applies no coded domains and
 * decodes no entities, so raw attribute values are inserted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class UrlAttributeConverter : IValueConverter
    {
        private const string attributeBindingRegex = @"({)([^}]*)(})";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is IDictionary<string, object>)
            {
                IDictionary<string, object> dict = value as IDictionary<string, object>;
                StringBuilder result = new StringBuilder();

                // un-escape the curly brace
                string formatter = parameter as string;
                if (formatter != null)
                    formatter = formatter.Replace(@"\{", "{");

                // With no template the attribute dictionary itself is returned; a value that is
                // not a dictionary gives null.
                if (!string.IsNullOrEmpty(formatter))
                {
                    string[] formatterParts = Regex.Split(formatter, attributeBindingRegex);
                    bool bindingMode = false;
                    // Split keeps braces and field names as separate parts. A brace toggles
                    // binding mode, a known field is replaced by its value, and an unknown field
                    // is dropped. Text outside braces is copied as is.
                    foreach (string formatterPart in formatterParts)
                    {
                        if (formatterPart == @"{")
                            bindingMode = true;
                        else if (formatterPart == @"}")
                            bindingMode = false;
                        else if (bindingMode && dict.ContainsKey(formatterPart))
                            result.AppendFormat("{0}", dict[formatterPart]);
                        else if (!bindingMode)
                            result.AppendFormat("{0}", formatterPart);
                    }
                    return result.ToString();
                }
                else
                    return value;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
