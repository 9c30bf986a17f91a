/*
 * Lets a string such as "0,0 10,0 10,10" be turned into a PointCollection, pair by pair, through
 * the TypeConverter mechanism.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// Reads a point collection from text: points separated by spaces, each "x,y" (as in XAML
    /// point lists), e.g. "0,0 10,0 10,10".
    /// </summary>
    public sealed class PointCollectionConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text == null) return base.ConvertFrom(context, culture, value);
            var points = new PointCollection();
            // Runs of spaces, tabs or line breaks count as one separator, so an empty or blank
            // string gives an empty collection.
            foreach (var pair in text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var xy = pair.Split(',');
                // A pair like "1,2,3" or "5" throws, with the pair as the message.
                if (xy.Length != 2) throw new FormatException(pair);
                // Parsing uses the invariant culture and ignores the culture argument, so "1.5"
                // always reads as one and a half.
                points.Add(new MapPoint(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture)));
            }
            return points;
        }
    }
}
