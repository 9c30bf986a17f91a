/*
 * Turns map points, envelopes, spatial references, geometry types, units and colors into ArcGIS
 * JSON fragments and type or unit strings. The string-returning serializers build a JsonWriter
 * over a StringBuilder, write one object and read the builder before the writer is disposed. The
 * extension methods can also add to a caller's JsonWriter that already has an object open. Every
 * spatial reference is written through WriteSpatialReferenceProperty, which picks either a wkt or
 * a wkid form. Unit lookups match on Id and throw for units not listed, while the reverse linear
 * lookup returns null.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Media;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Internal
{
  static class ArcGISJsonWriter
  {
    /// <summary>Encodes the specified map point.</summary>
    /// <param name="point">map point</param>
    /// <param name="includeSpatialReference">
    /// Set to false if the spatial reference is included with a request or at a higher level
    /// </param>
    /// <returns>json</returns>
    public static string PointToJson(MapPoint point, bool includeSpatialReference)
    {
      var sb = new StringBuilder();
      // The builder is read inside the using block, before Dispose flushes and disposes the
      // StringWriter.
      using (var jw = new JsonWriter(new StringWriter(sb)))
      {
        jw.StartObject();

        jw.WriteProperty("x", point.X);
        jw.WriteProperty("y", point.Y);
        // Z and M are left out when NaN, so a point (1, 2, NaN, NaN) becomes {"x":1,"y":2}.
        if (!double.IsNaN(point.Z))
          jw.WriteProperty("z", point.Z);
        if (!double.IsNaN(point.M))
          jw.WriteProperty("m", point.M);
        // The spatialReference property is written only when it is requested and the point has
        // one.
        if (includeSpatialReference && point.SpatialReference != null)
          jw.WriteSpatialReferenceProperty("spatialReference", point.SpatialReference);

        jw.EndObject();

        return sb.ToString();
      }
    }

    public static string EnvelopeToJson(Envelope extent)
    {
      // This overload always includes the spatial reference.
      return EnvelopeToJson(extent, true);
    }

    public static string EnvelopeToJson(Envelope extent, bool includeSpatialReference)
    {
      var sb = new StringBuilder();
      var sw = new StringWriter(sb);
      using (var jw = new JsonWriter(sw))
      {
        // A null name writes a bare top-level object with no leading property name.
        jw.WriteExtentProperty(null, extent /* extent */, false /* includez */, false /* includeM */, includeSpatialReference);
        return sb.ToString();
      }
    }

    /// <summary>
    /// With a non-null name, jw must already be inside an open object, because StartProperty throws
    /// when no object is open.
    /// </summary>
    public static void WriteExtentProperty(this JsonWriter jw, string name, Envelope extent, bool includeZ, bool includeM, bool includeSpatialReference = true)
    {
      if (name != null) 
        jw.StartProperty(name);

      jw.StartObject();

      jw.WriteProperty("xmin", extent.XMin);
      // The writer adds the commas, since each value after the first in an object gets a
      // separator.
      jw.AppendProperty("ymin", extent.YMin);
      jw.AppendProperty("xmax", extent.XMax);
      jw.AppendProperty("ymax", extent.YMax);

      // A null SpatialReference writes nothing, so no empty property is emitted.
      if (includeSpatialReference)
        AppendSpatialReferenceProperty(jw, "spatialReference", extent.SpatialReference);

      jw.EndObject();
    }

    public static void AppendSpatialReferenceProperty(this JsonWriter jw, string name, SpatialReference spatialReference)
    {
      if (spatialReference == null)
        return;

      // ReSharper disable once RedundantCheckBeforeAssignment
      SpatialReference sr = spatialReference;

      if (sr != null)
        WriteSpatialReferenceProperty(jw, name, sr);
    }

    public static void WriteSpatialReferenceProperty(this JsonWriter jw, string name, SpatialReference spatialReference)
    {
      if (spatialReference == null)
        return;

      jw.StartProperty(name);
      jw.StartObject();
      // wkt is used only for a Wkid below 1 with non-empty WkText; otherwise wkid is written even
      // when it is 0. For example, Wkid 4326 with VerticalWkid 5773 gives
      // {"wkid":4326,"vcsWkid":5773}.
      if (spatialReference.Wkid < 1 && !String.IsNullOrEmpty(spatialReference.WkText))
        jw.WriteProperty("wkt", spatialReference.WkText);
      else
      {
        jw.WriteProperty("wkid", spatialReference.Wkid);
        if (spatialReference.VerticalWkid > 0)
          jw.WriteProperty("vcsWkid", spatialReference.VerticalWkid);
      }
      jw.EndObject();
    }

    public static string ToEsriGeometryType(Geometry.Geometry geometry)
    {
      // A null geometry matches none of the tests and reaches the ArgumentException.
      if (geometry is MapPoint)
        return ToEsriGeometryType(GeometryType.Point);
      if (geometry is Multipoint)
        return ToEsriGeometryType(GeometryType.Multipoint);
      if (geometry is Polyline)
        return ToEsriGeometryType(GeometryType.Polyline);
      if (geometry is Polygon)
        return ToEsriGeometryType(GeometryType.Polygon);
      if (geometry is Envelope)
        return ToEsriGeometryType(GeometryType.Envelope);
      throw new ArgumentException(Properties.Resources.GetString("Generic_GeometryTypeNotSupported"));
    }

    public static string ToEsriGeometryType(GeometryType geomType)
    {
      // Only these five types map to a name; any other GeometryType value throws.
      switch (geomType)
      {
        case GeometryType.Point: return "esriGeometryPoint";
        case GeometryType.Multipoint: return "esriGeometryMultipoint";
        case GeometryType.Polyline: return "esriGeometryPolyline";
        case GeometryType.Polygon: return "esriGeometryPolygon";
        case GeometryType.Envelope: return "esriGeometryEnvelope";
        default: throw new ArgumentException(Properties.Resources.GetString("Generic_GeometryTypeNotSupported"));
      }
    }

    public static string AreaUnitsToJson(AreaUnit areaUnit)
    {
      // Units are matched by Id rather than by reference, so separate instances with the same Id
      // map to the same string.
      if (areaUnit.Id == AreaUnits.SquareInches.Id)
        return "esriSquareInches";
      if (areaUnit.Id == AreaUnits.SquareFeet.Id)
        return "esriSquareFeet";
      if (areaUnit.Id == AreaUnits.SquareYards.Id)
        return "esriSquareYards";
      if (areaUnit.Id == AreaUnits.Acres.Id)
        return "esriAcres";
      if (areaUnit.Id == AreaUnits.SquareMiles.Id)
        return "esriSquareMiles";
      if (areaUnit.Id == AreaUnits.SquareMillimeters.Id)
        return "esriSquareMillimeters";
      if (areaUnit.Id == AreaUnits.SquareCentimeters.Id)
        return "esriSquareCentimeters";
      if (areaUnit.Id == AreaUnits.SquareDecimeters.Id)
        return "esriSquareDecimeters";
      if (areaUnit.Id == AreaUnits.SquareMeters.Id)
        return "esriSquareMeters";
      if (areaUnit.Id == AreaUnits.Ares.Id)
        return "esriAres";
      if (areaUnit.Id == AreaUnits.Hectares.Id)
        return "esriHectares";
      if (areaUnit.Id == AreaUnits.SquareKilometers.Id)
        return "esriSquareKilometers";

      // Any area unit not listed above throws rather than falling back to a default.
      throw new NotSupportedException("ArcGISJsonWriter.AreaUnitsToJson(AreaUnit areaUnit)");
    }

    public static string LinearUnitToJson(LinearUnit linearUnit)
    {
      if (linearUnit.Id == LinearUnits.Feet.Id)
        return "esriFeet";
      if (linearUnit.Id == LinearUnits.Inches.Id)
        return "esriInches";
      if (linearUnit.Id == LinearUnits.Kilometers.Id)
        return "esriKilometers";
      if (linearUnit.Id == LinearUnits.Meters.Id)
        return "esriMeters";
      if (linearUnit.Id == LinearUnits.Miles.Id)
        return "esriMiles";
      if (linearUnit.Id == LinearUnits.Millimeters.Id)
        return "esriMillimeters";
      if (linearUnit.Id == LinearUnits.Yards.Id)
        return "esriYards";
      // Only the seven units listed above are supported for linear units.
      throw new NotSupportedException("ArcGISJsonWriter.LinearUnitToJson(LinearUnit linearUnit)");
    }

    public static LinearUnit EsriStringToLinearUnit(string esriString)
    {
      // This is the inverse of LinearUnitToJson for the same seven names. Unknown strings, and
      // null, which goes to default in a string switch, return null instead of throwing.
      switch (esriString)
      {
        case "esriFeet":
          return LinearUnits.Feet;
        case "esriInches":
          return LinearUnits.Inches;
        case "esriKilometers":
          return LinearUnits.Kilometers;
        case "esriMeters":
          return LinearUnits.Meters;
        case "esriMiles":
          return LinearUnits.Miles;
        case "esriMillimeters":
          return LinearUnits.Millimeters;
        case "esriYards":
          return LinearUnits.Yards;
        default:
          return null;
      }
    }

    public static object[] ColorToJsonColor(Color color)
    {
      // The channels are boxed bytes in R, G, B, A order, so opaque red becomes [255, 0, 0, 255].
      return new object[] { color.R, color.G, color.B, color.A };
    }
  }
}
