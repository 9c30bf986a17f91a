// Stand-in for the mobile GIS SDK: Symbol (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Draws geometries on a map surface. Subclasses draw points, lines and areas; a symbol
    /// draws each part of a geometry with the method that fits its type.
    /// </summary>
    public abstract class Symbol : IDisposable
    {
        /// <summary>
        /// Pixels the symbol reaches beyond the geometry (for redraw areas).
        /// </summary>
        public virtual int FringeSize
        {
            get { return 0; }
        }

        /// <summary>
        /// The color with an alpha taken from a transparency in percent (0 opaque, 100 clear).
        /// </summary>
        public static Color CreateColorWithTransparency(Color color, int transparency)
        {
            int alpha = (int)Math.Round(255 * (100 - Math.Max(0, Math.Min(100, transparency))) / 100.0);
            return Color.FromArgb(alpha, color);
        }

        public virtual void Draw(MapSurface mapSurface, Geometry geometry)
        {
            if (geometry == null || geometry.IsEmpty)
                return;
            switch (geometry.GeometryType)
            {
                case GeometryType.Point:
                    DrawPoint(mapSurface, ((Geometries.Point)geometry).Coordinate);
                    break;
                case GeometryType.Multipoint:
                    foreach (CoordinateCollection part in geometry.Parts)
                        DrawMultipoint(mapSurface, part);
                    break;
                case GeometryType.Polygon:
                case GeometryType.Envelope:
                    foreach (CoordinateCollection part in geometry.Parts)
                        DrawArea(mapSurface, part);
                    break;
                default:
                    foreach (CoordinateCollection part in geometry.Parts)
                        DrawLine(mapSurface, part);
                    break;
            }
        }

        public virtual void DrawPoint(MapSurface mapSurface, Coordinate coordinate)
        {
        }

        public virtual void DrawMultipoint(MapSurface mapSurface, IEnumerable<Coordinate> coordinates)
        {
            foreach (Coordinate coordinate in coordinates)
                DrawPoint(mapSurface, coordinate);
        }

        public virtual void DrawLine(MapSurface mapSurface, CoordinateCollection coordinates)
        {
        }

        public virtual void DrawArea(MapSurface mapSurface, CoordinateCollection ring)
        {
        }

        protected static System.Drawing.Point[] ToScreen(MapSurface mapSurface, IList<Coordinate> coordinates)
        {
            System.Drawing.Point[] points = new System.Drawing.Point[coordinates.Count];
            for (int i = 0; i < points.Length; i++)
                points[i] = mapSurface.Map.ToClient(coordinates[i]);
            return points;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
