/*
 * Converts values between two parallel object models, the ADF.Web types and the ADF.IMS types, in
 * both directions, through static methods that keep no state of their own. The two geometry entry
 * points dispatch on the runtime type to private helpers that rebuild each shape from new objects,
 * point by point, and then convert the spatial reference as well. Further methods map units, image
 * settings, fonts, feature type names and numeric field type codes. AddAdfGeometries runs
 * ToADFGeometry over a DataTable so that each row gains an ADF copy of its shape.
 */
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
    using System;
    using System.IO;
    using System.Drawing;
    using ESRI.ArcGIS.ADF.Web.DataSources;
    using ADF.Web.Geometry;
    using ADF.Web;
    using csn = ESRI.ArcGIS.ADF.IMS.Carto;
    using adf = ESRI.ArcGIS.ADF.Web;
    using csngeometry = ESRI.ArcGIS.ADF.IMS.Geometry;
    using csnspatialref = ESRI.ArcGIS.ADF.IMS.SpatialReference;

    /// <summary>
    /// Holds only static members, so callers use it without creating an instance and no call
    /// depends on an earlier one.
    /// </summary>
    public class Converter
    {
        # region Geometries
        # region ADF to IMS Conversions
        /// <summary>
        /// Returns null for null input and throws NotSupportedException for any geometry that is
        /// not a Point, Envelope, Multipoint, Polygon or Polyline.
        /// </summary>
        public static csngeometry.Geometry ToIMSGeometry(ADF.Web.Geometry.Geometry geom)
        {
            ADF.IMS.Geometry.Geometry g = null;
            if (geom == null)
            {
                return null;
            }

            // Each branch hands the cast value to a helper that builds a new IMS object from the
            // coordinates alone, so g is never null once the chain finishes without throwing.
            if (geom is ADF.Web.Geometry.Point)
            {
                g = ToIMSPoint(geom as ADF.Web.Geometry.Point);
            }
            else if (geom is ADF.Web.Geometry.Envelope)
            {
                g = ToIMSEnvelope(geom as ADF.Web.Geometry.Envelope);
            }
            else if (geom is ADF.Web.Geometry.Multipoint)
            {
                g = ToIMSMultipoint(geom as ADF.Web.Geometry.Multipoint);
            }
            else if (geom is ADF.Web.Geometry.Polygon)
            {
                g = ToIMSPolygon(geom as ADF.Web.Geometry.Polygon);
            }
            else if (geom is ADF.Web.Geometry.Polyline)
            {
                g = ToIMSPolyline(geom as ADF.Web.Geometry.Polyline);
            }
            else
            {
                throw new NotSupportedException();
            }

            // The spatial reference is converted separately because the helpers copy only shape
            // data, and it is left unset when the source has none.
            if (geom.SpatialReference != null) g.SpatialReference = ToIMSSpatialReference(geom.SpatialReference);
            return g;
        }

        /// <summary>
        /// Builds one IMS path for each ADF path, in the same order, and copies the points of each
        /// path through ToIMSPointCollection.
        /// </summary>
        private static csngeometry.Polyline ToIMSPolyline(Polyline polyline)
        {
            csngeometry.Polyline polylinetoReturn = new csngeometry.Polyline();
            for (int i = 0; i < polyline.Paths.Count; i++)
            {
                csngeometry.Path path = new csngeometry.Path();
                path.Points = ToIMSPointCollection(polyline.Paths[i].Points);
                polylinetoReturn.Paths.Add(path);
            }
            return polylinetoReturn;
        }
        /// <summary>
        /// Converts each point through ToIMSPoint, keeping the order, so an empty collection gives
        /// an empty IMS collection.
        /// </summary>
        private static csngeometry.PointCollection ToIMSPointCollection(PointCollection points)
        {
            csngeometry.PointCollection pointstoReturn = new csngeometry.PointCollection();
            for (int i = 0; i < points.Count; i++)
            {
                pointstoReturn.Add(ToIMSPoint(points[i]));
            }
            return pointstoReturn;
        }
        /// <summary>
        /// Keeps the nesting of the source: each ring becomes an IMS ring, and the holes of that
        /// ring are converted and attached to it rather than to the polygon.
        /// </summary>
        private static csngeometry.Polygon ToIMSPolygon(Polygon polygon)
        {
            csngeometry.Polygon polygontoReturn = new csngeometry.Polygon();
            for (int i = 0; i < polygon.Rings.Count; i++)
            {
                csngeometry.Ring ring = new csngeometry.Ring();
                ring.Points = ToIMSPointCollection(polygon.Rings[i].Points);

                // Holes are read by the outer index i, so each hole stays with the ring it came
                // from.
                for (int j = 0; j < polygon.Rings[i].Holes.Count; j++)
                {
                    csngeometry.Hole hole = new csngeometry.Hole();
                    hole.Points = ToIMSPointCollection(polygon.Rings[i].Holes[j].Points);
                    ring.Holes.Add(hole);
                }
                polygontoReturn.Rings.Add(ring);
            }
            return polygontoReturn;
        }
        private static csngeometry.Multipoint ToIMSMultipoint(Multipoint multiPoint)
        {
            csngeometry.Multipoint multipointtoReturn = new csngeometry.Multipoint();
            multipointtoReturn.Points = ToIMSPointCollection(multiPoint.Points);
            return multipointtoReturn;
        }
        /// <summary>
        /// Only X and Y are copied; any other data on the source point is not carried over.
        /// </summary>
        private static csngeometry.Point ToIMSPoint(adf.Geometry.Point point)
        {
            return new ESRI.ArcGIS.ADF.IMS.Geometry.Point(point.X, point.Y);
        }
        /// <summary>
        /// The corners are passed in XMin, YMin, XMax, YMax order, the same order ToADFEnvelope
        /// uses for the way back.
        /// </summary>
        private static csngeometry.Envelope ToIMSEnvelope(adf.Geometry.Envelope env)
        {
            return new ESRI.ArcGIS.ADF.IMS.Geometry.Envelope(env.XMin, env.YMin, env.XMax, env.YMax);
        }
        # endregion
        # region IMS to ADF Conversions
        /// <summary>
        /// Mirrors ToIMSGeometry with the same type checks in the same order: null gives null, and
        /// any other type throws NotSupportedException.
        /// </summary>
        public static ADF.Web.Geometry.Geometry ToADFGeometry(csngeometry.Geometry geom)
        {
            ADF.Web.Geometry.Geometry g = null;
            if (geom == null)
            {
                return null;
            }

            if (geom is csngeometry.Point)
            {
                g = ToADFPoint(geom as csngeometry.Point);
            }
            else if (geom is csngeometry.Envelope)
            {
                g = ToADFEnvelope(geom as csngeometry.Envelope);
            }
            else if (geom is csngeometry.Multipoint)
            {
                g = ToADFMultipoint(geom as csngeometry.Multipoint);
            }
            else if (geom is csngeometry.Polygon)
            {
                g = ToADFPolygon(geom as csngeometry.Polygon);
            }
            else if (geom is csngeometry.Polyline)
            {
                g = ToADFPolyline(geom as csngeometry.Polyline);
            }
            else
            {
                throw new NotSupportedException();
            }

            // As in the other direction, the spatial reference is converted only when the source
            // has one, through ToADFSpatialReference.
            if (geom.SpatialReference != null) g.SpatialReference = ToADFSpatialReference(geom.SpatialReference);
            return g;
        }

        /// <summary>
        /// Builds one ADF path for each IMS path and copies its points through
        /// ToADFPointCollection.
        /// </summary>
        private static ADF.Web.Geometry.Polyline ToADFPolyline(csngeometry.Polyline polyline)
        {
            ADF.Web.Geometry.Polyline polylinetoReturn = new ADF.Web.Geometry.Polyline();
            for (int i = 0; i < polyline.Paths.Count; i++)
            {
                ADF.Web.Geometry.Path path = new ADF.Web.Geometry.Path();
                path.Points = ToADFPointCollection(polyline.Paths[i].Points);
                polylinetoReturn.Paths.Add(path);
            }
            return polylinetoReturn;
        }
        private static ADF.Web.Geometry.PointCollection ToADFPointCollection(csngeometry.PointCollection points)
        {
            ADF.Web.Geometry.PointCollection pointstoReturn = new ADF.Web.Geometry.PointCollection();
            for (int i = 0; i < points.Count; i++)
            {
                pointstoReturn.Add(ToADFPoint(points[i]));
            }
            return pointstoReturn;
        }
        /// <summary>
        /// Rings and their holes keep the same order and nesting as in the IMS polygon, the reverse
        /// of ToIMSPolygon.
        /// </summary>
        private static ADF.Web.Geometry.Polygon ToADFPolygon(csngeometry.Polygon polygon)
        {
            ADF.Web.Geometry.Polygon polygontoReturn = new ADF.Web.Geometry.Polygon();
            for (int i = 0; i < polygon.Rings.Count; i++)
            {
                ADF.Web.Geometry.Ring ring = new ADF.Web.Geometry.Ring();
                ring.Points = ToADFPointCollection(polygon.Rings[i].Points);

                for (int j = 0; j < polygon.Rings[i].Holes.Count; j++)
                {
                    ADF.Web.Geometry.Hole hole = new ADF.Web.Geometry.Hole();
                    hole.Points = ToADFPointCollection(polygon.Rings[i].Holes[j].Points);
                    ring.Holes.Add(hole);
                }
                polygontoReturn.Rings.Add(ring);
            }
            return polygontoReturn;
        }
        private static ADF.Web.Geometry.Multipoint ToADFMultipoint(csngeometry.Multipoint multiPoint)
        {
            ADF.Web.Geometry.Multipoint multipointtoReturn = new ADF.Web.Geometry.Multipoint();
            multipointtoReturn.Points = ToADFPointCollection(multiPoint.Points);
            return multipointtoReturn;
        }
        /// <summary>
        /// Creates a new ADF point from X and Y only.
        /// </summary>
        private static ADF.Web.Geometry.Point ToADFPoint(csngeometry.Point point)
        {
            return new ADF.Web.Geometry.Point(point.X, point.Y);
        }
        private static ADF.Web.Geometry.Envelope ToADFEnvelope(csngeometry.Envelope env)
        {
            return new ADF.Web.Geometry.Envelope(env.XMin, env.YMin, env.XMax, env.YMax);
        }
        # endregion
        # endregion

        # region Spatial Reference Converters
        /// <summary>
        /// Carries over the coordinate system only when it is given as an ID or as a definition,
        /// copying that single value into the matching ADF type.
        /// </summary>
        public static adf.SpatialReference.SpatialReference ToADFSpatialReference(csnspatialref.SpatialReference sr)
        {
            if (sr == null) return null;
            adf.SpatialReference.SpatialReference s = new ADF.Web.SpatialReference.SpatialReference();
            // When the coordinate system is neither of the two handled types, including when it is
            // null, s keeps whatever CoordinateSystem its constructor gives it.
            if (sr.CoordinateSystem is csnspatialref.IDSpatialReferenceInfo)
            {
                csnspatialref.IDSpatialReferenceInfo sriDs = sr.CoordinateSystem as csnspatialref.IDSpatialReferenceInfo;
                s.CoordinateSystem = new ADF.Web.SpatialReference.IDSpatialReferenceInfo(sriDs.ID);
            }
            else if (sr.CoordinateSystem is csnspatialref.DefinitionSpatialReferenceInfo)
            {
                csnspatialref.DefinitionSpatialReferenceInfo sriDef = sr.CoordinateSystem as csnspatialref.DefinitionSpatialReferenceInfo;
                s.CoordinateSystem = new ADF.Web.SpatialReference.DefinitionSpatialReferenceInfo(sriDef.Definition);
            }

            return s;
        }

        /// <summary>
        /// The reverse of ToADFSpatialReference: null gives null, and only ID or definition
        /// coordinate systems are copied across.
        /// </summary>
        public static csnspatialref.SpatialReference ToIMSSpatialReference(adf.SpatialReference.SpatialReference sr)
        {
            if (sr == null) return null;
            ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference s = new ADF.IMS.SpatialReference.SpatialReference();
            if (sr.CoordinateSystem is ADF.Web.SpatialReference.IDSpatialReferenceInfo)
            {
                ADF.Web.SpatialReference.IDSpatialReferenceInfo sriDs = sr.CoordinateSystem as ADF.Web.SpatialReference.IDSpatialReferenceInfo;
                s.CoordinateSystem = new ADF.IMS.SpatialReference.IDSpatialReferenceInfo(sriDs.ID);
            }
            else if (sr.CoordinateSystem is ADF.Web.SpatialReference.DefinitionSpatialReferenceInfo)
            {
                ADF.Web.SpatialReference.DefinitionSpatialReferenceInfo sriDef = sr.CoordinateSystem as ADF.Web.SpatialReference.DefinitionSpatialReferenceInfo;
                s.CoordinateSystem = new ADF.IMS.SpatialReference.DefinitionSpatialReferenceInfo(sriDef.Definition);
            }

            return s;
        } 

        # endregion

        /// <summary>
        /// Maps Degrees, Meters and Feet directly, and every other map unit falls back to
        /// DecimalDegrees, so the result is never an unmapped value.
        /// </summary>
        public static Units ToADFUnits(ADF.IMS.Carto.MapUnits mapUnits)
        {
            ADF.IMS.Carto.MapUnits aUnit = mapUnits;
            switch (aUnit)
            {
                case ADF.IMS.Carto.MapUnits.Degrees:
                    return Units.DecimalDegrees;

                case ADF.IMS.Carto.MapUnits.Meters:
                    return Units.Meters;

                case ADF.IMS.Carto.MapUnits.Feet:
                    return Units.Feet;

                default:
                    return Units.DecimalDegrees;
            }
        }

        /// <summary>
        /// Copies the six size, format and transparency settings from the ADF descriptor onto the
        /// IMS descriptor, which is changed in place, and does nothing when newSettings is null.
        /// </summary>
        public static void ApplySettingsToIMSImageDescriptor(csn.ImageDescriptor imageDescriptor, adf.ImageDescriptor newSettings)
        {
            if (newSettings != null)
            {
                imageDescriptor.Dpi = newSettings.Dpi;
                imageDescriptor.Height = newSettings.Height;
                imageDescriptor.ImageFormat = newSettings.ImageFormat;
                imageDescriptor.TransparentBackground = newSettings.TransparentBackground;
                imageDescriptor.TransparentColor = newSettings.TransparentColor;
                imageDescriptor.Width = newSettings.Width;
            }
        }

        /// <summary>
        /// The reverse copy: the six settings go from the IMS descriptor onto the ADF one in place,
        /// and a null newSettings leaves it unchanged.
        /// </summary>
        public static void ApplySettingsToImageDescriptor(adf.ImageDescriptor imageDescriptor, csn.ImageDescriptor newSettings)
        {
            if (newSettings != null)
            {
                imageDescriptor.Dpi = newSettings.Dpi;
                imageDescriptor.Height = newSettings.Height;
                imageDescriptor.ImageFormat = newSettings.ImageFormat;
                imageDescriptor.TransparentBackground = newSettings.TransparentBackground;
                imageDescriptor.TransparentColor = newSettings.TransparentColor;
                imageDescriptor.Width = newSettings.Width;
            }
        }

        /// <summary>
        /// Does nothing unless the table exists and has a "#SHAPE#" column, so tables without
        /// shapes pass through as they are.
        /// </summary>
        public static void AddAdfGeometries(System.Data.DataTable ftable)
        {

            if (ftable != null && ftable.Columns["#SHAPE#"] != null)
            {
                const string strADF_GEOMETRY = "ADF Geometry";
                // DataTable rejects a second column with the same name, so this method can run
                // only once per table.
                ftable.Columns.Add(strADF_GEOMETRY, typeof(ADF.Web.Geometry.Geometry));
                // The "ADF Visibility" extended property is set to "false" on the new column, in
                // the same way as on other columns of the table.
                ftable.Columns[strADF_GEOMETRY].ExtendedProperties.Add("ADF Visibility", "false");
                for (int i = 0; i < ftable.Rows.Count; i++)
                {
                    // The cast uses as, so a cell that holds no IMS geometry becomes null, and
                    // ToADFGeometry then returns null for that row instead of throwing.
                    ftable.Rows[i][strADF_GEOMETRY] = ToADFGeometry(ftable.Rows[i]["#SHAPE#"] as ADF.IMS.Geometry.Geometry);
                }
            }
        }

        /// <summary>
        /// Returns null for null input; color, name and size are copied directly, and the style
        /// goes through ToIMSFontStyle.
        /// </summary>
        public static ADF.IMS.FontInfo ToIMSFontInfo(ADF.Web.FontInfo adf)
        {
            if (adf == null) return null;

            ADF.IMS.FontInfo ims = new ADF.IMS.FontInfo();
            ims.Color = adf.Color;
            ims.Name = adf.Name;
            ims.Size = adf.Size;
            ims.Style = ToIMSFontStyle(adf.Style);
            return ims;
        }

        /// <summary>
        /// Starts from Regular, so any style value not listed in the switch also comes back as
        /// Regular.
        /// </summary>
        public static ADF.IMS.FontStyle ToIMSFontStyle(ADF.Web.FontStyle adfStyle)
        {
            ADF.IMS.FontStyle retStyle = ADF.IMS.FontStyle.Regular;
            ADF.Web.FontStyle aStyle = adfStyle;
            switch (aStyle)
            {
                case ADF.Web.FontStyle.Bold:
                    retStyle = ADF.IMS.FontStyle.Bold;
                    break;

                case ADF.Web.FontStyle.BoldItalic:
                    retStyle = ADF.IMS.FontStyle.BoldItalic;
                    break;

                case ADF.Web.FontStyle.Italic:
                    retStyle = ADF.IMS.FontStyle.Italic;
                    break;

                case ADF.Web.FontStyle.Outline:
                    retStyle = ADF.IMS.FontStyle.Outline;
                    break;

                case ADF.Web.FontStyle.Regular:
                    retStyle = ADF.IMS.FontStyle.Regular;
                    break;

                case ADF.Web.FontStyle.Underline:
                    retStyle = ADF.IMS.FontStyle.Underline;
                    break;

                default:
                    break;
            }

            return retStyle;
        }

        /// <summary>
        /// Builds the IMS font from a System.Drawing font and a separate color, because the size is
        /// cast to int and truncated: a 10.5 point font becomes 10.
        /// </summary>
        public static ADF.IMS.FontInfo ToIMSFontInfo(Font font, Color fontColor)
        {
            if (font == null) return null;

            ADF.IMS.FontInfo ims = new ESRI.ArcGIS.ADF.IMS.FontInfo(font.Name,
                (int)font.SizeInPoints,
                fontColor,
                ToIMSFontStyle(font.Style));

            return ims;
        }

        /// <summary>
        /// Only Bold, Italic and Underline have their own IMS style; Strikeout, Regular and every
        /// other value give Regular.
        /// </summary>
        public static ADF.IMS.FontStyle ToIMSFontStyle(System.Drawing.FontStyle style)
        {
            System.Drawing.FontStyle fStyle = style;
            switch (fStyle)
            {
                case System.Drawing.FontStyle.Bold:
                    return ADF.IMS.FontStyle.Bold;

                case System.Drawing.FontStyle.Italic:
                    return ADF.IMS.FontStyle.Italic;

                case System.Drawing.FontStyle.Regular:
                    return ADF.IMS.FontStyle.Regular;

                case System.Drawing.FontStyle.Strikeout:
                    return ADF.IMS.FontStyle.Regular;

                case System.Drawing.FontStyle.Underline:
                    return ADF.IMS.FontStyle.Underline;

                default:
                    return ADF.IMS.FontStyle.Regular;
            }
        }

        /// <summary>
        /// The match ignores case, so "POLYGON" and "Polygon" both give Polygon, and any text other
        /// than line, point or polygon gives Point.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.FeatureType ToADFFeatureType(string featureType)
        {
            switch (featureType.ToLower())
            {
                case "line":
                    return ADF.Web.FeatureType.Line;
                case "point":
                    return ADF.Web.FeatureType.Point;
                case "polygon":
                    return ADF.Web.FeatureType.Polygon;
                default:
                    return ADF.Web.FeatureType.Point;
            }
        }

        /// <summary>
        /// Returns the short Type.Name of the matched .NET type, for example "Double" for "8" and
        /// "Int32" for both "-99" and "4", not the full type name.
        /// </summary>
        public static string ToADFFieldTypeName(string fieldIMSType)
        {
            Type aType = null;
            switch (fieldIMSType)
            {                           
                case "-99":      
                    aType = typeof(Int32);
                    break;

                case "-98":
                    aType = typeof(string);
                    break;

                case "-7":
                    aType = typeof(bool);
                    break;

                case "-5":
                    aType = typeof(Int64);
                    break;

                case "1":
                    aType = typeof(Char);
                    break;

                case "4":
                    aType = typeof(Int32);
                    break;

                case "5":
                    aType = typeof(Int16);
                    break;

                case "6":
                    aType = typeof(float);
                    break;

                case "8":
                    aType = typeof(double);
                    break;

                case "12":
                    aType = typeof(string);
                    break;

                case "91":
                    aType = typeof(DateTime);
                    break;

                // Unknown codes, and a null string, which C# sends to the default case, give
                // typeof(string), so aType is never null and the method returns "String".
                default:
                    aType = typeof(string);
                    break;
            }
            return aType.Name;
        }
    }
}
