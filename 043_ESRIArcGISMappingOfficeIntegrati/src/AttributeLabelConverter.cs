/*
 * Turns an attribute name and a graphics layer into the label shown beside that attribute,
 * matching the name against field Ids in the layer's field info and returning the field's alias,
 * or its name when the alias is null or empty.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    internal class AttributeLabelConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string attributeName;
            ESRI.ArcGIS.Client.GraphicsLayer layer;
            LayerInfo li;
            Column column;
            // Null values, fewer than two entries, a non-string name, a non-layer, missing field
            // info or an unknown Id all fall through to null.
            if (values != null && values.Length >= 2)
            {
                if ((attributeName = values[0] as string) != null)
                {
                    if ((layer = values[1] as ESRI.ArcGIS.Client.GraphicsLayer) != null)
                    {
                        if ((li = layer.GetLayerInfo()) != null && li.Fields != null)
                        {
                            // FirstOrDefault takes the first matching Id, so a duplicated Id is
                            // labelled by the earlier field.
                            if ((column = li.Fields.FirstOrDefault(p => p.Id == attributeName)) != null)
                            {
                                if (!string.IsNullOrEmpty(column.Alias))
                                {
                                    return column.Alias;
                                }
                                return column.Name;
                            }
                        }
                    }
                }
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
