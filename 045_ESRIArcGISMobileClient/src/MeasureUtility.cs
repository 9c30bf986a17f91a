/*
 * Turns a polyline or polygon into localized measurement strings, measured in the current
 * project's spatial reference. One method lets the helper utilities choose the unit. The other
 * uses the caller's unit, except that it falls back to a recommended length unit when given an
 * area unit. Invalid geometry, or any geometry that is not a polyline or polygon, yields an empty
 * list. A polyline yields at most one string, and a polygon yields two: perimeter first, then
 * area.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client
{
  internal static class MeasureUtility
  {
    internal static IList<string> GetMeasurementsInRecommendedUnit(Geometry geom, ScaleBarUnitSystem unitSystem)
    {
      List<string> measurements = new List<string>();
      if (!geom.IsValid)
        return measurements;

      double length = 0;
      double perimeter = 0;
      double area = 0;

      // Group separators, at least one integer digit and up to three decimals; for example,
      // 12345.6789 becomes "12,345.679" under a US-style culture. The current culture supplies the
      // separators.
      const string decimalStyle = "#,0.###";
      Unit displayUnit = MobileApplication.Current.Project.SpatialReference.Unit;
      SpatialReference displaySR = MobileApplication.Current.Project.SpatialReference;
      if (geom.GeometryType == GeometryType.Polyline)
      {
        // calculate in map spatial reference
        Unit recUnit = Unit.Unknown;
        // recUnit is passed by ref so the helper can report the unit it picked. If it is still
        // Unknown afterwards, no length is added and the list comes back empty.
        length = Utility.GetLengthInRecommendedUnit(geom as Polyline, displaySR, ref recUnit);
          if (!recUnit.Equals(Unit.Unknown))
          {
            measurements.Add(string.Format(Properties.Resources.MeasurementLengthFormatString, length.ToString(decimalStyle, System.Globalization.CultureInfo.CurrentCulture.NumberFormat), Utility.GetResourceStringForUnit(length, recUnit)));
          }

        return measurements;
      }
      if (geom.GeometryType == GeometryType.Polygon)
      {
        // calculate perimeter in recommended length unit
        Unit recUnit = Unit.Unknown;
        perimeter = Utility.GetPerimeterInRecommendedUnit(geom as Polygon, displaySR, ref recUnit);

        // Unlike the polyline case, the perimeter string is added even when recUnit stays Unknown.
        measurements.Add(string.Format(Properties.Resources.MeasurementPerimeterFormatString, perimeter.ToString(decimalStyle, System.Globalization.CultureInfo.CurrentCulture.NumberFormat), Utility.GetResourceStringForUnit(perimeter, recUnit)));

        // calculate in same format unit as perimeter
        if (!recUnit.Equals(Unit.Unknown))
        {
          // The area uses the unit picked for the perimeter. If none was picked, area keeps its
          // initial 0, and the string below is still added with the Unknown unit as its label.
          area = Utility.GetArea(geom as Polygon, displaySR, recUnit);
        }
        measurements.Add(string.Format(Properties.Resources.MeasurementAreaFormatString, area.ToString(decimalStyle, System.Globalization.CultureInfo.CurrentCulture.NumberFormat), Utility.GetResourceStringForUnit(area, recUnit)));
      }

      return measurements;
    }

    internal static IList<string> GetMeasurements(Geometry geom, Unit displayUnit)
    {
      List<string> measurements = new List<string>();
      // A null unit is treated like invalid geometry and yields an empty list rather than an
      // exception.
      if (!geom.IsValid || displayUnit == null)
        return measurements;

      double length = 0;
      double perimeter = 0;
      double area = 0;

      const string decimalStyle = "#,0.###";
      Unit displayLengthUnit = MobileApplication.Current.Project.SpatialReference.Unit;
      SpatialReference displaySR = MobileApplication.Current.Project.SpatialReference;
      if (geom.GeometryType == GeometryType.Polyline)
      {
        // calculate in map spatial reference
        Unit recUnit = displayUnit;
        // An area unit cannot express a length, so the helper chooses a length unit and updates
        // recUnit. Otherwise the length is computed directly in displayUnit, and recUnit stays
        // equal to it.
        if (displayUnit.IsArea)
          length = Utility.GetLengthInRecommendedUnit(geom as Polyline, displaySR, ref recUnit);
        else
          length = Utility.GetLength(geom as Polyline, displaySR, displayUnit);
        // The label comes from recUnit, so it always names the unit the length was actually
        // computed in.
        measurements.Add(string.Format(Properties.Resources.MeasurementLengthFormatString, length.ToString(decimalStyle, System.Globalization.CultureInfo.CurrentCulture.NumberFormat), Utility.GetResourceStringForUnit(length, recUnit)));
        return measurements;
      }
      if (geom.GeometryType == GeometryType.Polygon)
      {
        // calculate perimeter in recommended length unit
        Unit recUnit = displayUnit;
        // Same rule as for polyline length: an area unit defers to a recommended length unit for
        // the perimeter.
        if (displayUnit.IsArea)
          perimeter = Utility.GetPerimeterInRecommendedUnit(geom as Polygon, displaySR, ref recUnit);
        else
          perimeter = Utility.GetPerimeter(geom as Polygon, displaySR, displayUnit);

        measurements.Add(string.Format(Properties.Resources.MeasurementPerimeterFormatString, perimeter.ToString(decimalStyle, System.Globalization.CultureInfo.CurrentCulture.NumberFormat), Utility.GetResourceStringForUnit(perimeter, recUnit)));

        // calculate area in the display unit
        area = Utility.GetArea(geom as Polygon, displaySR, displayUnit);

        // The area is computed in displayUnit itself, not recUnit. Acres and hectares use
        // AreaFormatString, while every other unit uses MeasurementAreaFormatString.
        if (displayUnit.Equals(Unit.Acre) || displayUnit.Equals(Unit.Hectare))
        {
           measurements.Add(string.Format(Properties.Resources.AreaFormatString, area.ToString(decimalStyle, System.Globalization.CultureInfo.CurrentCulture.NumberFormat), Utility.GetResourceStringForUnit(area, displayUnit)));
        }
        else
        {
          measurements.Add(string.Format(Properties.Resources.MeasurementAreaFormatString, area.ToString(decimalStyle, System.Globalization.CultureInfo.CurrentCulture.NumberFormat), Utility.GetResourceStringForUnit(area, displayUnit)));
        }
        
      }

      return measurements;
    }
  }
}
