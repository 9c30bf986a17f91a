using Esri.ArcGISRuntime.Geometry;
using System;

namespace Esri.ArcGISRuntime.UI;

/// <summary>
/// Holds a template outline plus how it is fitted to a drag: stretched to the drag envelope, or
/// scaled by drag length.
/// </summary>
internal class DrawGeometryShape
{
    #region Private members

    private readonly PointCollection m_CoordinateCollection;

    private readonly ScaleMode m_ScaleMode;
    private readonly Alignment m_Alignment;

    // Method shared vertex collection instances
    private static PointCollection m_RectangleBase;
    private static PointCollection m_ArrowBase;
    private static PointCollection m_TriangleBase;
    private static PointCollection m_EllipseBase;
    private static PointCollection m_CircleBase;
    #endregion

    #region Internals

    // Scale mode
    internal enum ScaleMode
    {
        Distance,
        Envelope
    }

    // Scale alignment mode
    internal enum Alignment
    {
        Map,
        Screen
    }

    // General purpose constructor with internal modifier
    internal DrawGeometryShape(PointCollection vertices, ScaleMode scaleMode, Alignment alignment = Alignment.Map)
    {
        m_CoordinateCollection = vertices;
        m_ScaleMode = scaleMode;
        m_Alignment = alignment;
    }

    // Method computing transformed geometry given the starting (drag start) and ending (drag current) points
    internal PolygonBuilder ScaleFromBaseShape(MapPoint startPoint, MapPoint endPoint, double mapRotation)
    {
        // Return null if anchor points are null
        if (startPoint == null || endPoint == null)
        {
            return null;
        }

        // Construct polygon builder for manipulation with desired polygon
        // Note that we default to the anchor spatial reference rather than the base spatial reference (points collection reference)
        // This avoids bugs/edge cases related to the way desktop Geometry Engine computes geodesic shapes
        var initialPolygon = new PolygonBuilder(m_CoordinateCollection, startPoint.SpatialReference);

        // Go through all supported shape scaling modes
        switch (m_ScaleMode)
        {
            // The base shape is scaled according to the envelope deriving from the starting and ending points
            case ScaleMode.Envelope:

                // Drag to scale geometry mode - retrieving the overall envelope
                {
                    // Screen aligned shapes receive a special treatment that transforms the anchor points with inverse map rotation

                    // For shapes that are world aligned (oriented along map / drawing the points natively works
                    if (m_Alignment == Alignment.Screen)
                    {

                        // Calculate offset rotation in radians relative to the map rotation
                        var rotationOffset = -mapRotation * (Math.PI / 180);

                        // Calculate V1 with unrotated vector components.
                        var unrotatedCorner = Transform.Rotate(endPoint, -rotationOffset, startPoint);
                        var xVec = unrotatedCorner.X - startPoint.X;
                        var yVec = unrotatedCorner.Y - startPoint.Y;

                        // Compute the rotated coordinates for the new initial point
                        var x2 = (startPoint.X + (xVec * Math.Cos(rotationOffset)));
                        var y2 = (startPoint.Y + (xVec * Math.Sin(rotationOffset)));

                        // Compute the rotation coordinates for the new initial point
                        // Note the clockwise swap of coordinates needed to build the rectangle after transformation
                        var x3 = (startPoint.X + (yVec * Math.Cos(rotationOffset + Math.PI / 2)));
                        var y3 = (startPoint.Y + (yVec * Math.Sin(rotationOffset + Math.PI / 2)));

                        var transformedScreenCorners = new[]
                        {
                            startPoint, new MapPoint(x2, y2), endPoint, new MapPoint(x3, y3)
                        };

                        return new PolygonBuilder(transformedScreenCorners, startPoint.SpatialReference);
                    }
                    else
                    {

                        // The template is fitted from the unit square 0..1 onto the drag envelope,
                        // so template coordinates are read as fractions of the width and height.
                        var unrotatedEnvelope = new EnvelopeBuilder(startPoint, endPoint);
                        var targetEnvelope = new EnvelopeBuilder(0, 0, 1, 1);

                        return Transform.ScaleByEnvelope(
                            initialPolygon,
                            targetEnvelope,
                            new MapPoint(0, 0),
                            unrotatedEnvelope,
                            startPoint,
                            false);
                    }
                }

            // The base shape is scaled so that the distance between the anchor points is equal to the distance between the initial and final points of the geometry
            case ScaleMode.Distance:

                // Drag to scale geometry mode - scale initial geometry based on the length of the diagonal as defined by the anchor points
                {
                    var scaleFactor = Math.Sqrt(2);
                    return Transform.ScaleByDistance(initialPolygon, scaleFactor, startPoint, endPoint);
                }

        }

        return null;
    }
    #endregion


    #region Sample Geometry Shape Construction
    // Normalized Geometry - default sized vertex points used as reference
    private static PointCollection RectangleBase
    {
        get
        {
            m_RectangleBase ??= new PointCollection {
                new MapPoint(0, 1),
                new MapPoint(1, 1),
                new MapPoint(1, 0),
                new MapPoint(0, 0),
                new MapPoint(0, 1)
            };
            return m_RectangleBase;
        }
    }

    /// <summary>
    /// Arrow pointing toward +x inside the unit square, shaft between y 0.25 and 0.75.
    /// </summary>
    private static PointCollection ArrowBase
    {
        get
        {
            m_ArrowBase ??= new PointCollection {
                new MapPoint(0, 0.75),
                new MapPoint(0.5, 0.75),
                new MapPoint(0.5, 1),
                new MapPoint(0.75, 0.75),
                new MapPoint(1, 0.5),
                new MapPoint(0.75, 0.25),
                new MapPoint(0.5, 0),
                new MapPoint(0.5, 0.25),
                new MapPoint(0, 0.25)
            };
            return m_ArrowBase;
        }
    }

    /// <summary>
    /// Spans y -2 to 1, outside the unit square, so it is not fitted exactly to the drag envelope.
    /// </summary>
    private static PointCollection TriangleBase
    {
        get
        {
            m_TriangleBase ??= new PointCollection() {
                new MapPoint(0,-2),
                new MapPoint(-1,1),
                new MapPoint(1, 1)
            };
            return m_TriangleBase;
        }
    }

    /// <summary>
    /// 36 vertices every 10 degrees, radius sqrt(2), rotated by -1 degree; the envelope fit
    /// stretches this into an ellipse.
    /// </summary>
    private static PointCollection EllipseBase
    {
        get
        {
            if (m_EllipseBase == null)
            {
                // Initialize collection for vertices
                var ellipsePoints = new PointCollection();

                // Start with an angle that aligns the shape along the map orientation rather than the user drag rotation
                var rad = -(1 * (Math.PI / 180));

                var theta = 0.0;
                for (var i = 0; i < 360; i += 10)
                {
                    theta = i * (Math.PI / 180);
                    var rotatedX = (((Math.Cos(theta) * Math.Cos(rad)) - (Math.Sin(theta) * Math.Sin(rad))) * Math.Sqrt(2));
                    var rotatedY = (((Math.Cos(theta) * Math.Sin(rad)) + (Math.Sin(theta) * Math.Cos(rad))) * Math.Sqrt(2));
                    var pt = new MapPoint(rotatedX, rotatedY);
                    ellipsePoints.Add(pt);
                }
                m_EllipseBase = ellipsePoints;
            }
            return m_EllipseBase;
        }
    }

    /// <summary>
    /// Same 36 vertices as the ellipse, but scaled by distance so it keeps a circular form.
    /// </summary>
    private static PointCollection CircleBase
    {
        get
        {
            if (m_CircleBase == null)
            {
                // Initialize collection for vertices
                var circlePoints = new PointCollection();
                // This code can be used to draw a circle based on the hypotenuse(actual length) of the user drag.
                var rad = -(1 * (Math.PI / 180));
                var theta = 0.0;
                var len = Math.Sqrt(2);

                for (var i = 0; i < 360; i += 10)
                {
                    theta = i * (Math.PI / 180);
                    var rotatedX = len * Math.Cos(theta) * Math.Cos(rad) - len * Math.Sin(theta) * Math.Sin(rad);
                    var rotatedY = len * Math.Cos(theta) * Math.Sin(rad) + len * Math.Sin(theta) * Math.Cos(rad);

                    var pt = new MapPoint(rotatedX, rotatedY);
                    circlePoints.Add(pt);
                }
                m_CircleBase = circlePoints;
            }
            return m_CircleBase;
        }
    }

    // --- Shape factory methods

    internal static DrawGeometryShape Triangle()
    {
        return new DrawGeometryShape(TriangleBase, ScaleMode.Envelope, Alignment.Map);
    }

    internal static DrawGeometryShape Arrow()
    {
        return new DrawGeometryShape(ArrowBase, ScaleMode.Envelope, Alignment.Map);
    }

    internal static DrawGeometryShape Ellipse()
    {
        return new DrawGeometryShape(EllipseBase, ScaleMode.Envelope, Alignment.Map);
    }

    /// <summary>
    /// Only the circle scales by distance, so its size follows the drag length rather than its box.
    /// </summary>
    internal static DrawGeometryShape Circle()
    {
        return new DrawGeometryShape(CircleBase, ScaleMode.Distance, Alignment.Map);
    }

    /// <summary>
    /// Only the rectangle is screen aligned, so it ignores its template and is built from rotated
    /// corners.
    /// </summary>
    internal static DrawGeometryShape Rectangle()
    {
        return new DrawGeometryShape(RectangleBase, ScaleMode.Envelope, Alignment.Screen);
    }
    #endregion
}
