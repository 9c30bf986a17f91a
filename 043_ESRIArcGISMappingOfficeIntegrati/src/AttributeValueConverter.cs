/*
 * Produces the text shown for one attribute of a graphic in a map tip. The bound values are the
 * attribute name, its raw value, the graphics layer and the graphic; the name is matched to a
 * field by Id in the layer's field info, and fields not marked for the map tip give null. The text
 * is then taken, in order of preference, from the Excel cell text, a feature type name, local time
 * for dates, or the field's Excel-style string format.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Client;
using System.Globalization;
using ESRI.ArcGIS.Client.FeatureService;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Collections.Concurrent;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class AttributeValueConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string attributeName;
            GraphicsLayer layer;
            Graphic graphic;
            LayerInfo li;
            Column column;
            object value;
            // At least four values are needed; any missing, wrongly typed or unmatched piece
            // returns null instead of throwing.
            if (values == null || values.Length < 4
                || (attributeName = values[0] as string) == null
                || (layer = values[2] as GraphicsLayer) == null
                || (graphic = values[3] as Graphic) == null
                || (li = layer.GetLayerInfo()) == null || li.Fields == null
                || (column = li.Fields.FirstOrDefault(p => p.Id == attributeName)) == null)
            {
                return null;
            }
            if (!column.VisibleOnMapTip)
            {
                return null;
            }
            value = values[1];
            //this might have been converted already by the value converter in the vector layer
            //so, anyway we do prefer the Excel format since this is what the user sees in Excel
            if (!(value is string) && layer is IGetExcelGraphics)
            {
                // Cell text is asked for only when the value is not already a string, and only
                // from layers that expose Excel graphics.
                object excelValue = ((IGetExcelGraphics)layer).GetGraphicAttributeCellText(graphic, attributeName);
                //ignore this if its too long
                bool isTooLong = false;
                string excelAttributeText = excelValue as string;
                if (!string.IsNullOrEmpty(excelAttributeText))
                {
                    // Non-empty text made only of '#' characters, such as "####", is treated as
                    // too long for its cell, so the raw value is formatted instead; "#12", empty
                    // or null text is returned as it is.
                    isTooLong = true;
                    for (int i = 0; i < excelAttributeText.Length; i++)
                    {
                        if (excelAttributeText[i] != '#')
                        {
                            isTooLong = false;
                            break;
                        }
                    }
                }
                if (!isTooLong)
                {
                    return excelValue;
                }
            }
            // For a feature layer whose type-Id field is this attribute, the raw value is a key
            // into the layer's feature types, so the type's name is shown instead of the code.
            if (layer is FeatureLayer && !string.IsNullOrEmpty(li.TypeIdField) && attributeName == li.TypeIdField && value != null && li.FeatureTypes.ContainsKey(value))
            {
                FeatureType featureType = li.FeatureTypes[value];
                if (featureType != null)
                {
                    return featureType.Name;
                }
            }
            if (value is DateTime)
            {
                DateTime time = (DateTime)value;
                // Dates are converted to local time and formatted with the current culture,
                // bypassing the field's string format.
                time = time.ToLocalTime();
                return time.ToString();
            }
            try
            {
                string stringFormat = null;
                string result = ExcelStringFormatConverter.Convert(column.StringFormat, column.FieldType, value, out stringFormat);
                // When the result equals the format string the converter reported, the trimmed raw
                // value is returned in its place; a null value here throws and lands in the catch,
                // which returns null.
                if (!string.IsNullOrEmpty(stringFormat) && stringFormat.Equals(result))
                {
                    return value.ToString().Trim();
                }
                else if (!string.IsNullOrEmpty(result))
                {
                    return result.Trim();
                }
                return result;
            }
            catch (Exception)
            {
                // Any exception from formatting falls back to the unformatted raw value.
                return value;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
