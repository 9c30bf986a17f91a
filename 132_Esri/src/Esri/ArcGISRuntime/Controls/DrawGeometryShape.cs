/*
 * Builds polygon outlines for interactive shape drawing from a drag between a start and an end map
 * point. Each instance pairs a reference vertex set with a scale mode and an alignment, and the
 * factory methods pick the combination for each shape. The vertex sets are built on first use and
 * cached in static fields. ScaleFromBaseShape then does one of three things: it fits those
 * vertices to the dragged extent, builds a rectangle from the map rotation, or, for 3D, replaces
 * them with a geodesic ellipse or buffer from GeometryEngine.
 */
using System;
using System.Windows;
using WinSystem = System;

using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Controls
{
    internal class DrawGeometryShape
    {
        /// <summary>
        /// Reference vertices passed in by a factory method; ScaleFromBaseShape hands them to a new
        /// PolygonBuilder on every call.
        /// </summary>
        private readonly PointCollection m_CoordinateCollection;

        private readonly ScaleMode m_ScaleMode;
        private readonly Alignment m_Alignment;

        /// <summary>
        /// Envelope fits the shape to the box spanned by the two points, while Distance is used by
        /// the circle, whose 3D size is the start-to-end geodesic length.
        /// </summary>
        internal enum ScaleMode
        { Distance, Envelope }

        /// <summary>
        /// Screen makes ScaleFromBaseShape build the rectangle corners along axes turned by the map
        /// rotation, while Map keeps the envelope fit.
        /// </summary>
        internal enum Alignment
        { Map, Screen }

        internal DrawGeometryShape(PointCollection vertices, ScaleMode scaleMode, Alignment alignment = Alignment.Map)
        {
            m_CoordinateCollection = vertices;
            m_ScaleMode = scaleMode;
            m_Alignment = alignment;
        }

        #region Base Shapes
        private static PointCollection m_RectangleBase;
        /// <summary>
        /// Unit square closed by repeating the top-left corner as the fifth point; Rectangle and
        /// Envelope share it.
        /// </summary>
        private static PointCollection RectangleBase
        {
            get
            {
                if (m_RectangleBase == null)
                {
                    PointCollection ptCol = new PointCollection
                    {
                        new MapPoint(0, 1), // TL
                        new MapPoint(1, 1), // TR
                        new MapPoint(1, 0), // BR
                        new MapPoint(0, 0),  // BL
                        new MapPoint(0, 1)  // TL
                    };
                    m_RectangleBase = ptCol;
                }
                return m_RectangleBase;
            }
        }
        private static PointCollection m_ArrowBase;
        /// <summary>
        /// Arrow pointing toward +x inside the unit square: the shaft runs from x 0 to 0.5 between
        /// y 0.25 and 0.75, and the head runs from x 0.5 to the tip at (1, 0.5); the tenth point
        /// closes the ring.
        /// </summary>
        private static PointCollection ArrowBase
        {
            get
            {
                if (m_ArrowBase == null)
                {
                    PointCollection ptCol = new PointCollection
                    {
                        new MapPoint(0, 0.75),     // 1 TL
                        new MapPoint(0.5, 0.75),   // 2 BL 
                        new MapPoint(0.5, 1),      // 3 TT 
                        new MapPoint(0.75, 0.75),  // 4 TR
                        new MapPoint(1, 0.5),      // 5 PT 
                        new MapPoint(0.75, 0.25),  // 6 BT 
                        new MapPoint(0.5, 0),      // 7 BB 
                        new MapPoint(0.5, 0.25),   // 8 BR 
                        new MapPoint(0, 0.25),     // 9 BL 
                        new MapPoint(0, 0.75)      // 1 TL
                    };
                    m_ArrowBase = ptCol;
                }
                return m_ArrowBase;
            }
        }
        private static PointCollection m_TriangleBase;
        /// <summary>
        /// Unlike the other bases, these points extend outside the unit square (x from -1 to 1, y
        /// from -2 to 1), yet they go through the same unit-envelope scaling in ScaleFromBaseShape.
        /// </summary>
        private static PointCollection TriangleBase
        {
            get
            {
                if (m_TriangleBase == null)
                {
                    PointCollection ptCol = new PointCollection
                    {
                        new MapPoint(0, -2),    // T
                        new MapPoint(1, 1),     // R
                        new MapPoint(-1, 1),    // L
                        new MapPoint(0, -2)     // T
                    };
                    m_TriangleBase = ptCol;
                }
                return m_TriangleBase;
            }
        }
        private static PointCollection m_EllipseBase;
        /// <summary>
        /// Gives the same ring as CircleBase, since x works out to sqrt(2)·cos(angle + rotation);
        /// it differs only in that Ellipse scales it by envelope rather than by distance.
        /// </summary>
        private static PointCollection EllipseBase
        {
            get
            {
                if (m_EllipseBase == null)
                {
                    PointCollection ptCol = new PointCollection();
                    // The constant converts degrees to radians, so every point is turned by -1
                    // degree.
                    double rotation = -0.017453292519943295;
                    double angle = 0.0;
                    MapPoint firstPoint = null;
                    for (int i = 0; i < 360; i += 10)
                    {
                        // Example: i = 90 gives angle pi/2, and with the -1 degree turn, x =
                        // sqrt(2)·cos(89°) ≈ 0.025 and y = sqrt(2)·sin(89°) ≈ 1.414.
                        angle = i * 0.017453292519943295;
                        double x = (Math.Cos(angle) * Math.Cos(rotation) - Math.Sin(angle) * Math.Sin(rotation)) * Math.Sqrt(2);
                        double y = (Math.Cos(angle) * Math.Sin(rotation) + Math.Sin(angle) * Math.Cos(rotation)) * Math.Sqrt(2);
                        MapPoint newPoint = new MapPoint(x, y);
                        if (firstPoint == null)
                        {
                            firstPoint = newPoint;
                        }
                        ptCol.Add(newPoint);
                    }
                    // Repeating the first point closes the ring: 36 points at 10-degree steps plus
                    // the closing point make 37.
                    if (firstPoint != null)
                    {
                        ptCol.Add(firstPoint);
                    }
                    m_EllipseBase = ptCol;
                }
                return m_EllipseBase;
            }
        }
        private static PointCollection m_CircleBase;
        private static PointCollection CircleBase
        {
            get
            {
                if (m_CircleBase == null)
                {
                    PointCollection ptCol = new PointCollection();
                    double rotation = -0.017453292519943295;
                    double angle = 0.0;
                    // Radius sqrt(2) matches the factor passed to shapeBuilder.Scale in the planar
                    // Distance branch.
                    double radius = Math.Sqrt(2);
                    MapPoint firstPoint = null;
                    for (int i = 0; i < 360; i += 10)
                    {
                        angle = i * 0.017453292519943295;
                        double x = radius * Math.Cos(angle) * Math.Cos(rotation) - radius * Math.Sin(angle) * Math.Sin(rotation);
                        double y = radius * Math.Cos(angle) * Math.Sin(rotation) + radius * Math.Sin(angle) * Math.Cos(rotation);
                        MapPoint newPoint = new MapPoint(x, y);
                        if (firstPoint == null)
                        {
                            firstPoint = newPoint;
                        }
                        ptCol.Add(newPoint);
                    }
                    // Closing point, so the ring ends where it started.
                    ptCol.Add(firstPoint);
                    m_CircleBase = ptCol;
                }
                return m_CircleBase;
            }
        }
        #endregion Base Shapes

        internal static DrawGeometryShape Triangle()
        {
            return new DrawGeometryShape(TriangleBase, ScaleMode.Envelope);
        }

        internal static DrawGeometryShape Arrow()
        {
            return new DrawGeometryShape(ArrowBase, ScaleMode.Envelope);
        }

        internal static DrawGeometryShape Ellipse()
        {
            return new DrawGeometryShape(EllipseBase, ScaleMode.Envelope);
        }

        internal static DrawGeometryShape Circle()
        {
            // Circle is the only shape built with Distance mode.
            return new DrawGeometryShape(CircleBase, ScaleMode.Distance);
        }

        internal static DrawGeometryShape Rectangle()
        {
            // Rectangle and Envelope share RectangleBase; only Rectangle takes the screen-aligned
            // path.
            return new DrawGeometryShape(RectangleBase, ScaleMode.Envelope, Alignment.Screen);
        }

        internal static DrawGeometryShape Envelope()
        {
            return new DrawGeometryShape(RectangleBase, ScaleMode.Envelope);
        }

        /// <summary>
        /// Returns null when either point is null and otherwise returns a builder for the dragged
        /// shape; mapRotation is in degrees, is3D switches to geodesic results, and isEllipse
        /// selects the geodesic ellipse inside the 3D envelope path.
        /// </summary>
        internal PolygonBuilder ScaleFromBaseShape(MapPoint startPoint, MapPoint endPoint, Double mapRotation, Boolean is3D, Boolean isEllipse)
        {
            // validate params
            if (startPoint == null || endPoint == null) { return null; }
            // Convert shape points to absolute geographic coordinates based on the origin and extent points
            PolygonBuilder shapeBuilder = new PolygonBuilder(m_CoordinateCollection, startPoint.SpatialReference);

            // shapeBuilder is used only by the envelope fit and the planar Distance fallback; the
            // screen rectangle and the geodesic branches return builders of their own.
            switch (m_ScaleMode)
            {
                case ScaleMode.Envelope:
                    if (m_Alignment == Alignment.Screen)
                    {
                        // Calculate new points based on rotation degree of the map then add to points collection
                        Double mapRotationRad = -mapRotation * 0.017453292519943295;
                        // mapRotationRad is the negated map rotation in radians, so the end point
                        // is turned by its opposite around the start point; slideX and slideY are
                        // the resulting offsets along the turned axes.
                        MapPoint endPointRotated = endPoint.Rotate(-mapRotationRad, startPoint);
                        Double slideX = endPointRotated.X - startPoint.X;
                        Double slideY = endPointRotated.Y - startPoint.Y;

                        // The side corners lie slideX along the direction mapRotationRad and
                        // slideY along its perpendicular, both measured from the start point.
                        // Example with no map rotation, start (0, 0) and end (4, 3): the angle is
                        // 0, the slides are 4 and 3, and the corners are (4, 0) and (0, 3).
                        Double fakeX = startPoint.X + slideX * Math.Cos(mapRotationRad);
                        Double fakeY = startPoint.Y + slideX * Math.Sin(mapRotationRad);
                        Double fake2X = startPoint.X + slideY * Math.Cos(mapRotationRad + Math.PI / 2);
                        Double fake2Y = startPoint.Y + slideY * Math.Sin(mapRotationRad + Math.PI / 2);

                        // The ring order start, first side, end, second side, start makes the two
                        // dragged points opposite corners.
                        MapPoint[] pts = {startPoint,
                                              new MapPoint(fakeX, fakeY),
                                              endPoint,
                                              new MapPoint(fake2X, fake2Y),
                                              startPoint};
                        return new PolygonBuilder(pts, startPoint.SpatialReference);
                    }
                    else
                    {
                        // targetEnv is the fit target for the unit-space shape at the end of this
                        // branch and the source of the edge coordinates for the geodesic ellipse.
                        EnvelopeBuilder targetEnv = startPoint.UpdateEnvelope(endPoint, VerticalAlignment.Bottom, HorizontalAlignment.Left);
                        if (is3D)
                        {
                            if (isEllipse)
                            {
                                // geodetic ellipse for drag
                                Double endX = endPoint.X;
                                Double endY = endPoint.Y;
                                // On each axis, take the envelope edge opposite the end point, so
                                // the two lines below span the full width at the end point's Y and
                                // the full height at its X.
                                Double sideX = targetEnv.XMin == endX ? targetEnv.XMax : targetEnv.XMin;
                                Double sideY = targetEnv.YMin == endY ? targetEnv.YMax : targetEnv.YMin;

                                Polyline lns = new Polyline(new MapPoint[]{new MapPoint(sideX, endY),
                                                                           endPoint}, startPoint.SpatialReference);
                                // These geodesic lengths become the ellipse axis lengths, with the
                                // ellipse centred on the start point.
                                Double lenX = GeometryEngine.GeodesicLength(lns, GeodeticCurveType.Geodesic);
                                
                                Polyline lns2 = new Polyline(new MapPoint[]{new MapPoint(endX, sideY),
                                                                            endPoint}, startPoint.SpatialReference);
                                Double lenY = GeometryEngine.GeodesicLength(lns2, GeodeticCurveType.Geodesic);

                                // If either length is zero, as with a drag of no width or height,
                                // the ellipse is skipped and control falls into the 180-degree
                                // block and the envelope fit below.
                                if (lenX > 0 && lenY > 0)
                                {
                                    // Axis direction is 0 when lenX is the larger length and 90
                                    // otherwise.
                                    Int32 azimoth = (lenX > lenY) ? 0 : 90; // 0 or 90 relative to the perimeter calculate
                                    GeodesicEllipseParameters gep = new GeodesicEllipseParameters(startPoint, lenX, lenY, LinearUnits.Meters);
                                    gep.AxisDirection = azimoth;
                                    Polygon poly = (Polygon)GeometryEngine.GeodesicEllipse(gep);
                                    return new PolygonBuilder(poly);
                                }
                            }
                            {
                                // A width over 180 counts as a drag across the 180th meridian, so
                                // the end point moves 360 toward the start and the envelope is
                                // rebuilt. Example: start X 170 and end X -170 give width 340;
                                // since 170 is not less than -170, the end X becomes 190 and the
                                // width becomes 20.
                                Boolean is180Crossed = Math.Abs(targetEnv.Width) > 180;
                                if (is180Crossed)
                                {
                                    if (startPoint.X < endPoint.X) // start point is to the west of the end point
                                    {
                                        // The shifted point keeps the end point's Y, Z and spatial
                                        // reference.
                                        endPoint = new MapPoint(endPoint.X - 360, endPoint.Y, endPoint.Z,
                                            endPoint.SpatialReference);
                                    }
                                    else
                                    {
                                        endPoint = new MapPoint(endPoint.X + 360, endPoint.Y, endPoint.Z,
                                            endPoint.SpatialReference);
                                    }
                                    targetEnv = startPoint.UpdateEnvelope(endPoint, VerticalAlignment.Bottom, HorizontalAlignment.Left);
                                }
                            }
                        }
                        // The unit envelope (0,0)-(1,1), which is the space the base shapes are
                        // laid out in, is passed to Scale with targetEnv and shapeBuilder.
                        return new EnvelopeBuilder(0, 0, 1, 1).Scale(targetEnv, shapeBuilder);
                    }
                case ScaleMode.Distance:
                    if (is3D)
                    {
                        // circle
                        Polyline lns = new Polyline(new MapPoint[]{startPoint,
                                                                   endPoint}, startPoint.SpatialReference);
                        // The geodesic distance from start to end becomes the radius of a buffer
                        // centred on the start point.
                        Double rad = GeometryEngine.GeodesicLength(lns, GeodeticCurveType.Geodesic);

                        // A zero radius, as when both points coincide, skips the buffer and falls
                        // through to the planar scale below.
                        if (rad > 0)
                        {
                            // geodetic buffer always seems to work, so no need to adjust center
                            Polygon poly = (Polygon)GeometryEngine.GeodesicBuffer(startPoint, rad,
                                LinearUnits.Meters, Double.NaN, GeodeticCurveType.ShapePreserving);
                            return new PolygonBuilder(poly);
                        }
                    }
                    // Planar path, also taken in 3D when the radius is zero; sqrt(2) is the radius
                    // CircleBase was built with.
                    return shapeBuilder.Scale(WinSystem.Math.Sqrt(2), startPoint, endPoint);
                // Reached only for a ScaleMode value other than its two named members.
                default:
                    return null;
            }
        }
    }
}
