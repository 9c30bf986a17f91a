/*
 * Produces the title text of a map tip: the value of the layer's header field for one graphic,
 * read from the graphic's attributes using the header field name as the key. Like the attribute
 * value converter, it prefers the Excel cell text for non-string values unless that text is all
 * '#', and otherwise formats the value with the header column's Excel-style string format.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Client;
using System.Globalization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class HeaderFieldConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            LayerInfo layerInfo;
            Graphic graphic;
            GraphicsLayer layer;
            Column column;
            object value;
            // Exactly two values are expected, graphic then layer; a header field with no matching
            // field Id returns null, as does any other missing piece.
            if (values.Length != 2
                || (graphic = values[0] as Graphic) == null
                || (layer = values[1] as GraphicsLayer) == null
                || (layerInfo = layer.GetLayerInfo()) == null || layerInfo.HeaderField == null || layerInfo.Fields == null
                || (column = layerInfo.Fields.FirstOrDefault(f => f.Id == layerInfo.HeaderField)) == null)
            {
                return null;
            }
            value = graphic.Attributes[layerInfo.HeaderField];
            //this might have been converted already by the value converter in the vector layer
            if (!(value is string) && layer is IGetExcelGraphics)
            {
                object excelValue = ((IGetExcelGraphics)layer).GetGraphicAttributeCellText(graphic, layerInfo.HeaderField);
                //ignore this if its too long
                bool isTooLong = false;
                string excelAttributeText = excelValue as string;
                if (!string.IsNullOrEmpty(excelAttributeText))
                {
                    // All-'#' text such as "#####" marks a cell too narrow to show its content, so
                    // it is skipped in favour of formatting the raw value.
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
            try
            {
                // Unlike attribute values, dates and feature types get no special handling here
                // and the result is not trimmed.
                return ExcelStringFormatConverter.Convert(column.StringFormat, column.FieldType, value);
            }
            catch (Exception)
            {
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
