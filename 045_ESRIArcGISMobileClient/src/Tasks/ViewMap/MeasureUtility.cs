/*
 * Turns a polyline or polygon into display strings for a measurement readout. Lengths and areas
 * are measured in the shared map's unit and are converted to the requested unit only when the two
 * units differ. Each value is formatted with the current culture and a plural unit name taken from
 * resources.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
  internal static class MeasureUtility
  {
    /// <summary>
    /// Gets the measurements of the selected geometry.
    /// </summary>
    /// <param name="geom">The geometry.</param>
    /// <param name="displayUnit">The measurement unit.</param>
    /// <returns>A list of formatted measurement strings.</returns>
    internal static IList<string> GetMeasurements(Geometries.Geometry geom, 
      SpatialReferences.Unit displayUnit)
    {
      // The format gives thousands separators and up to six decimals without trailing zeros: under
      // en-US, 1234.5 formats as 1,234.5 and 0.1234567 as 0.123457.
      const string fmt = "#,0.######";
      List<string> strs = new List<string>();
      // Invalid geometries and types other than polyline or polygon yield an empty list, never
      // null.
      if (geom.GeometryType == Geometries.GeometryType.Polyline)
      {
        if (geom.IsValid)
        {
          Geometries.Polyline polyline = geom as Geometries.Polyline;
          double len = polyline.GetLength();
          double dispLen = len;
          if (!MobileApplication.Current.Project.SharedMap.Unit.Equals(displayUnit))
            dispLen = SpatialReferences.Unit.FromUnitToUnit(len, MobileApplication.Current.Project.SharedMap.Unit, displayUnit);
          strs.Add(string.Format(Properties.Resources.MeasurementLengthFormatString,
            dispLen.ToString(fmt, CultureInfo.CurrentCulture.NumberFormat),
            Utility.GetPluralResourceStringForUnit(displayUnit)));
        }
        else
          return strs;
      }
      else if (geom.GeometryType == Geometries.GeometryType.Polygon)
      {
        if (geom.IsValid)
        {
          Geometries.Polygon polygon = geom as Geometries.Polygon;
          ESRI.ArcGIS.Mobile.IMap map = MobileApplication.Current.Project.SharedMap;

          double perimeter = polygon.GetPerimeter();
          double dispPerimeter = perimeter;
          if (!map.Unit.Equals(displayUnit))
            dispPerimeter = SpatialReferences.Unit.FromUnitToUnit(perimeter, map.Unit, displayUnit);
          strs.Add(string.Format(Properties.Resources.MeasurementPerimeterFormatString,
            dispPerimeter.ToString(fmt, CultureInfo.CurrentCulture.NumberFormat),
            Utility.GetPluralResourceStringForUnit(displayUnit)));
          // If the area step throws, the exception is swallowed and the list holds only the
          // perimeter. When both are present, the perimeter comes before the area.
          try
          {
            double area = polygon.GetArea();
            double dispArea = area;
            if (!map.Unit.Equals(displayUnit))
              dispArea = SpatialReferences.Unit.FromSquareUnitToSquareUnit(area, map.Unit, displayUnit);
            strs.Add(string.Format(Properties.Resources.MeasurementAreaFormatString,
              dispArea.ToString(fmt, CultureInfo.CurrentCulture.NumberFormat),
              Utility.GetPluralResourceStringForUnit(displayUnit)));
          }
          catch (Exception) { }
          return strs;
        }
        else
          return strs;
      }
      return strs;
    }
  }
}
