/*
 * Turns each row's mapped X and Y columns into a map point in the provider's spatial reference. It
 * first parses them as plain numbers and, only for WKID 4326, falls back to degree-minute-second
 * text such as 12°30'15"N. The static constructor fills in the current culture's decimal separator
 * in the pattern, consistent with the culture-sensitive Double.TryParse calls. Work runs
 * synchronously, and rows left without geometry are reported as failed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
  public class PointsFromCoordinatesGenerator : GeometryGenerator
  {
    /// <summary>
    /// Group 1 holds 1–3 degree digits, group 2 holds 1–2 minute digits, group 3 holds seconds with
    /// an optional fraction, and group 4 holds the hemisphere letter.
    /// </summary>
    private static readonly string DMS_COORDINATE_REGEX;

    /// <summary>
    /// For example, 12° 30' 15" gives 12 + 30/60 + 15/3600 ≈ 12.504167.
    /// </summary>
    private double ConvertDecimalDegree(double degrees, double minutes, double seconds)
    {
        return degrees + minutes / 60.0 + seconds / 3600.0;
    }

    static PointsFromCoordinatesGenerator()
    {
        DMS_COORDINATE_REGEX = @"([0-9]{1,3})[:|°|º]\s*([0-9]{1,2})[:|']\s*((?:\b[0-9]+(?:<DECIMAL_SEPARATOR>[0-9]*)?|<DECIMAL_SEPARATOR>[0-9]+\b))""\s*([N|S|E|W])";
        string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        // A bare "." would match any character in a regex, so it is escaped. Other separators such
        // as "," are inserted literally.
        if (separator == ".")
            separator = @"\.";
        DMS_COORDINATE_REGEX = DMS_COORDINATE_REGEX.Replace("<DECIMAL_SEPARATOR>", separator);
    }
          
    public override int BatchSizeLimit
    {
        get { return 1000; }
    }

    public override int WarningThreshold
    {
        // Int32.MaxValue means no realistic row count reaches the warning threshold.
        get { return Int32.MaxValue; }
    }

    public override void AssignGeometries(IList<GraphicThreadSafe> graphics, Action<GenerateGeometriesCompletedEventArgs> onComplete)
    {
        GenerateGeometriesCompletedEventArgs args = new GenerateGeometriesCompletedEventArgs();

        foreach (GraphicThreadSafe graphic in graphics)
        {
            double x;
            double y;
            // First throws if there is no mapping for the X or Y field.
            string xValue = Utility.GetValueAsString(graphic.Attributes,
                MappedGeoJoinFields.First(p => p.Field == "X").ColumnId);
            string yValue = Utility.GetValueAsString(graphic.Attributes,
                MappedGeoJoinFields.First(p => p.Field == "Y").ColumnId);
            if (Double.TryParse(xValue, out x) &&
                Double.TryParse(yValue, out y))
            {
                graphic.Geometry = new MapPoint(x, y, new SpatialReference(LocationProviderInfo.SpatialReferenceWKID));
            }
            else if (LocationProviderInfo.SpatialReferenceWKID == 4326 &&
                    !string.IsNullOrWhiteSpace(xValue) && !string.IsNullOrWhiteSpace(yValue))
            {
                // check potential WGS84 DMS
                Match xMatch = Regex.Match(xValue, DMS_COORDINATE_REGEX, RegexOptions.IgnoreCase);
                Match yMatch = Regex.Match(yValue, DMS_COORDINATE_REGEX, RegexOptions.IgnoreCase);

                double degrees;
                double minutes;
                double seconds;

                // Groups.Count is 5 because group 0, the whole match, is included.
                if (xMatch.Success && yMatch.Success && xMatch.Groups.Count == 5 && yMatch.Groups.Count == 5 && 
                    Double.TryParse(xMatch.Groups[1].Value, out degrees) &&
                    Double.TryParse(xMatch.Groups[2].Value, out minutes) &&
                    Double.TryParse(xMatch.Groups[3].Value, out seconds))
                {
                    // convert to decimal
                    x = ConvertDecimalDegree(degrees, minutes, seconds);
                    // Only a W letter flips x. Any other matched letter leaves it positive.
                    if (string.Compare(xMatch.Groups[4].Value, "w", true) == 0) // if west
                        x *= -1;

                    if (Double.TryParse(yMatch.Groups[1].Value, out degrees) &&
                        Double.TryParse(yMatch.Groups[2].Value, out minutes) &&
                        Double.TryParse(yMatch.Groups[3].Value, out seconds))
                    {
                        // convert to decimal
                        y = ConvertDecimalDegree(degrees, minutes, seconds);
                        // Only an S letter flips y, making it a southern latitude.
                        if (string.Compare(yMatch.Groups[4].Value, "s", true) == 0) // if south
                            y *= -1;

                        graphic.Geometry = new MapPoint(x, y, new SpatialReference(LocationProviderInfo.SpatialReferenceWKID));
                    }
                }
            }

            // A row counts as failed when neither path produced a geometry. A geometry already on
            // the row before this call also counts as success.
            if (graphic.Geometry == null)
                args.FailedRowIndexes.Add(graphic.RowIndex);
        }

        if (onComplete != null)
            onComplete(args);
    }
  }
}
