/*
 * Builds polygon geometry for drawn shapes by fitting fixed template rings between a start and an
 * end map point. Each factory pairs a cached template with a ScaleMode, plus an Alignment for the
 * rectangle. ScaleFromBaseShape then either maps the unit square onto the points' envelope, scales
 * by distance through Transform.Scale, or computes a screen-aligned rectangle directly from the
 * map rotation. Templates are built once on first access, and the same collections are shared by
 * every DrawShape instance and every polygon built from them.
 */
using System;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// This class represents a convenient way for developers to specify draw shapes.
    /// </summary>
    internal class DrawShape
    {
        /// <summary>
        /// A closed ten-point arrow inside the unit square, with its last point repeating the
        /// first. The shaft spans y 0.25 to 0.75 and the tip reaches x=1 at y=0.5.
        /// </summary>
        static ESRI.ArcGIS.Client.Geometry.PointCollection ArrowBase
        {
            get
            {
                if (arrow == null)
                {
                    arrow = new ESRI.ArcGIS.Client.Geometry.PointCollection
                    {
                        new MapPoint ( 0, .75 ),
                        new MapPoint ( .5, .75 ),
                        new MapPoint ( .5, 1 ),
                        new MapPoint ( .75, .75 ),
                        new MapPoint ( 1, .5 ),
                        new MapPoint ( .75, .25 ),
                        new MapPoint ( .5, 0 ),
                        new MapPoint ( .5, .25 ),
                        new MapPoint ( 0, .25 ),
                        new MapPoint ( 0, .75 )
                    };
                }
                return arrow;
            }
        }
        static ESRI.ArcGIS.Client.Geometry.PointCollection arrow;

        /// <summary>
        /// Cached base triangle; the apex sits at y = 0 while the base is at y = 1, so the shape
        /// spans 0..1 in X and 0..1 in Y before envelope scaling.
        /// </summary>
        static PointCollection TriangleBase
        {
            get
            {
                if (triangle == null)
                {
                    triangle = new PointCollection
                    {
                        new MapPoint(.5, 0),
                        new MapPoint(1, 1),
                        new MapPoint(0, 1),
                        new MapPoint(.5, 0)
                    };
                }
                return triangle;
            }
        }
        static ESRI.ArcGIS.Client.Geometry.PointCollection triangle;

        /// <summary>
        /// Has 36 vertices, one every 10 degrees, plus a closing copy of the first: 37 points on a
        /// circle of radius sqrt(2) around the origin.
        /// </summary>
        static ESRI.ArcGIS.Client.Geometry.PointCollection EllipseBase
        {
            get
            {
                if (ellipse == null)
                {
                    ESRI.ArcGIS.Client.Geometry.PointCollection pc =
                        new ESRI.ArcGIS.Client.Geometry.PointCollection();

                    // -1 degree in radians: every vertex is rotated by -1 degree before scaling.
                    double minusOneDegree = -Math.PI / 180;
                    double t = 0;

                    MapPoint firstPoint = null;
                    for (int i = 0; i < 360; i += 10)
                    {
                        t = i * (Math.PI / 180);
                        // Rotation of the unit-circle point by minusOneDegree, scaled by sqrt(2);
                        // at i = 0 this gives x = sqrt(2)·cos(-1°) ≈ 1.414, y ≈ -0.025.
                        double x = (Math.Cos(t) * Math.Cos(minusOneDegree) - Math.Sin(t) * Math.Sin(minusOneDegree)) * Math.Sqrt(2);
                        double y = (Math.Cos(t) * Math.Sin(minusOneDegree) + Math.Sin(t) * Math.Cos(minusOneDegree)) * Math.Sqrt(2);
                        MapPoint mp = new MapPoint(x, y);
                        if (firstPoint == null)
                            firstPoint = mp;
                        pc.Add(mp);
                    }
                    pc.Add(firstPoint);
                    ellipse = pc;
                }
                return ellipse;
            }
        }
        static ESRI.ArcGIS.Client.Geometry.PointCollection ellipse;

        /// <summary>
        /// Computes the same 37-point ring as EllipseBase, with sqrt(2) pulled into a local. This
        /// ring is used with Distance scaling instead of Envelope scaling.
        /// </summary>
        static PointCollection CircleBase
        {
            get
            {
                if (circle == null)
                {
                    PointCollection pc = new PointCollection();

                    double minusOneDegree = -Math.PI / 180;
                    double t = 0;
                    double sqrt2 = Math.Sqrt(2);
                    MapPoint firstPoint = null;
                    for (int i = 0; i < 360; i += 10)
                    {
                        t = i * (Math.PI / 180);
                        double x = (sqrt2 * Math.Cos(t) * Math.Cos(minusOneDegree)) - (sqrt2 * Math.Sin(t) * Math.Sin(minusOneDegree));
                        double y = (sqrt2 * Math.Cos(t) * Math.Sin(minusOneDegree)) + (sqrt2 * Math.Sin(t) * Math.Cos(minusOneDegree));
                        MapPoint mp = new MapPoint(x, y);
                        if (firstPoint == null)
                            firstPoint = mp;
                        pc.Add(mp);
                    }
                    pc.Add(firstPoint);
                    circle = pc;
                }
                return circle;
            }
        }
        static PointCollection circle;

        /// <summary>
        /// The unit square, starting at (0,1) and going through (1,1), (1,0) and (0,0), closed by
        /// repeating (0,1).
        /// </summary>
        static PointCollection RectangleBase
        {
            get
            {
                if (rectangle == null)
                {
                    PointCollection pc = new PointCollection() {
                    new MapPoint(0, 1),
                    new MapPoint(1, 1),
                    new MapPoint(1, 0),
                    new MapPoint(0, 0),
                    new MapPoint(0, 1),
                    };
                    rectangle = pc;
                }
                return rectangle;
            }
        }
        static PointCollection rectangle;

        /// <summary>
        /// Each factory returns a new DrawShape that shares its cached template. Only Circle uses
        /// Distance scaling, and only Rectangle uses Screen alignment.
        /// </summary>
        internal static DrawShape Triangle()
        {
            return new DrawShape(TriangleBase, ScaleMode.Envelope);
        }

        internal static DrawShape Arrow()
        {
            return new DrawShape(ArrowBase, ScaleMode.Envelope);
        }

        internal static DrawShape Ellipse()
        {
            return new DrawShape(EllipseBase, ScaleMode.Envelope);
        }

        internal static DrawShape Circle()
        {
            return new DrawShape(CircleBase, ScaleMode.Distance);
        }

        internal static DrawShape Rectangle()
        {
            return new DrawShape(RectangleBase, ScaleMode.Envelope, Alignment.Screen);
        }

        /// <summary>
        /// Alignment defaults to Map, so only callers that pass Screen get the rotation-aware
        /// rectangle branch.
        /// </summary>
        internal DrawShape(PointCollection vertices, ScaleMode scaleMode, Alignment alignment = Alignment.Map)
        {
            Vertices = vertices;
            ScaleMode = scaleMode;
            Alignment = alignment;
        }

        PointCollection Vertices { get; set; }
        ScaleMode ScaleMode { get; set; }
        Alignment Alignment { get; set; }

        /// <summary>
        /// Returns null if either point is null. The spatial reference is taken from startPoint
        /// only when it has one.
        /// </summary>
        internal ESRI.ArcGIS.Client.Geometry.Geometry ScaleFromBaseShape(MapPoint startPoint, MapPoint endPoint, double mapRotation)
        {
            if (startPoint == null || endPoint == null)
                return null;

            Polygon p = new Polygon();
            if (startPoint.SpatialReference != null)
            {
                p.SpatialReference = startPoint.SpatialReference;
            }
            // Adds the shared template collection itself, not a copy, as the polygon's ring.
            p.Rings.Add(Vertices);

            switch (ScaleMode)
            {
                case ScaleMode.Envelope:
                    // The Screen branch ignores the template and p, and uses the same corner math
                    // as the selection tool. With rotation 0, start (1,1) and end (3,2) give dx=2
                    // and dy=1, so the ring is (1,1),(3,1),(3,2),(≈1,2),(1,1).
                    if (Alignment == Alignment.Screen)
                    {
                        //Need to calculate the third point of the rectangle
                        double angle = mapRotation * (Math.PI / 180);
                        MapPoint rPoint = Transform.Rotate(endPoint, startPoint, -angle);
                        double dx = rPoint.X - startPoint.X;
                        double dy = rPoint.Y - startPoint.Y;
                        double x1 = startPoint.X + (dx * Math.Cos(angle));
                        double y1 = startPoint.Y + (dx * Math.Sin(angle));

                        double x2 = startPoint.X + (dy * Math.Cos(angle + (Math.PI / 2)));
                        double y2 = startPoint.Y + (dy * Math.Sin(angle + (Math.PI / 2)));

                        return new Polygon(new[] { new PointCollection() { startPoint, new MapPoint(x1, y1), endPoint, new MapPoint(x2, y2), startPoint } });
                    }

                    // Maps the unit square (0,0)-(1,1) onto the envelope that
                    // Transform.UpdateEnvelope builds from the two points. The arrow, triangle and
                    // rectangle templates lie inside that square.
                    Envelope env = Transform.UpdateEnvelope(startPoint, endPoint, VerticalAlignment.Bottom, HorizontalAlignment.Left);
                    return Transform.Scale(new Envelope(0, 0, 1, 1), env, p, null);

                // Scales the template by a factor of sqrt(2) together with both points. That
                // factor matches the sqrt(2) radius built into CircleBase.
                case ScaleMode.Distance:
                    return Transform.Scale(p, Math.Sqrt(2), startPoint, endPoint);
                // Any other ScaleMode value produces no geometry.
                default:
                    return null;
            }
        }
    }
}
