/*
 * Holds an axis-aligned rectangle whose x and y bounds are ordered on construction, with NaN
 * standing for an empty box and for absent z or m ranges. It can be built from raw coordinates,
 * two points, or native envelopes, and it caches the native geometry when it is built from one. It
 * can be turned into a polygon, a polyline, a native envelope or REST JSON. Two static helpers and
 * FixWrap share the world-copy arithmetic that moves an envelope back between the datelines.
 */
using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// An axis-aligned rectangle (with optional z and m ranges). Written from the callers of the
    /// 10.2 line; immutable, the corners are ordered on construction.
    /// </summary>
    public sealed class Envelope : Geometry
    {
        public Envelope(double x1, double y1, double x2, double y2)
            : this(x1, y1, x2, y2, null)
        {
        }

        public Envelope(double x1, double y1, double x2, double y2, SpatialReference spatialReference)
        {
            // The corners may come in any order: (10, 5, 2, 8) gives XMin 2, XMax 10, YMin 5, YMax
            // 8.
            XMin = Math.Min(x1, x2);
            XMax = Math.Max(x1, x2);
            YMin = Math.Min(y1, y2);
            YMax = Math.Max(y1, y2);
            // Math.Min and Math.Max would leave only one axis NaN. Resetting all four bounds keeps
            // both axes empty together, so IsEmpty and JSON writing see one consistent empty box.
            if (double.IsNaN(x1) || double.IsNaN(x2) || double.IsNaN(y1) || double.IsNaN(y2))
            {
                XMin = XMax = YMin = YMax = double.NaN;
            }
            // HasZ and HasM test ZMin and MMin for NaN, so callers that need z or m set them after
            // this, through WithZM or the 3D constructor.
            ZMin = ZMax = MMin = MMax = double.NaN;
            SpatialReference = spatialReference;
        }

        /// <summary>
        /// The first point's spatial reference wins; the second's is used only when the first has
        /// none.
        /// </summary>
        public Envelope(MapPoint point1, MapPoint point2)
            : this(point1.X, point1.Y, point2.X, point2.Y, point1.SpatialReference ?? point2.SpatialReference)
        {
        }

        internal Envelope(CoreEnvelope2D extent, SpatialReference spatialReference)
            : this(extent.XMin, extent.YMin, extent.XMax, extent.YMax, spatialReference)
        {
        }

        internal Envelope(CoreEnvelope3D extent, SpatialReference spatialReference)
            : this(extent.XMin, extent.YMin, extent.XMax, extent.YMax, spatialReference)
        {
            // The z range is set after the chained constructor, which cleared it to NaN.
            ZMin = extent.ZMin;
            ZMax = extent.ZMax;
        }

        internal Envelope(CoreEnvelope coreEnvelope, SpatialReference spatialReference)
        {
            CoreEnvelope2D env2D;
            double zMin, zMax, mMin, mMax;
            bool hasZ, hasM, isEmpty;
            coreEnvelope.GetExtentValues(out env2D, out zMin, out zMax, out mMin, out mMax, out hasZ, out hasM, out isEmpty);
            // An empty native envelope maps to NaN bounds, so IsEmpty holds. Z and m fall back to
            // NaN when the native envelope lacks them.
            XMin = isEmpty ? double.NaN : env2D.XMin;
            YMin = isEmpty ? double.NaN : env2D.YMin;
            XMax = isEmpty ? double.NaN : env2D.XMax;
            YMax = isEmpty ? double.NaN : env2D.YMax;
            ZMin = hasZ ? zMin : double.NaN;
            ZMax = hasZ ? zMax : double.NaN;
            MMin = hasM ? mMin : double.NaN;
            MMax = hasM ? mMax : double.NaN;
            SpatialReference = spatialReference;
            // Keeping the native envelope lets GetCoreGeometry return it instead of building a new
            // one.
            m_coreGeometry = coreEnvelope;
        }

        public double XMin { get; private set; }

        public double YMin { get; private set; }

        public double XMax { get; private set; }

        public double YMax { get; private set; }

        public double ZMin { get; private set; }

        public double ZMax { get; private set; }

        public double MMin { get; private set; }

        public double MMax { get; private set; }

        /// <summary>
        /// On an empty envelope the NaN bounds make Width, Height and Depth NaN. Depth is also NaN
        /// when there is no z.
        /// </summary>
        public double Width
        {
            get { return XMax - XMin; }
        }

        public double Height
        {
            get { return YMax - YMin; }
        }

        public double Depth
        {
            get { return ZMax - ZMin; }
        }

        public override GeometryType GeometryType
        {
            get { return GeometryType.Envelope; }
        }

        public override bool HasZ
        {
            get { return !double.IsNaN(ZMin); }
        }

        public override bool HasM
        {
            get { return !double.IsNaN(MMin); }
        }

        public override bool IsEmpty
        {
            // Testing only XMin and YMin is enough because every constructor sets the x and y
            // bounds to NaN together.
            get { return double.IsNaN(XMin) || double.IsNaN(YMin); }
        }

        public override Envelope Extent
        {
            get { return this; }
        }

        public override Geometry Clone()
        {
            // WithZM is needed because the constructor resets z and m to NaN.
            return new Envelope(XMin, YMin, XMax, YMax, SpatialReference).WithZM(ZMin, ZMax, MMin, MMax);
        }

        /// <summary>
        /// Returns the center point (z in the middle of the z range when there is one).
        /// </summary>
        public MapPoint GetCenter()
        {
            return new MapPoint((XMin + XMax) / 2, (YMin + YMax) / 2, HasZ ? (ZMin + ZMax) / 2 : double.NaN, SpatialReference);
        }

        public Polygon AsPolygon()
        {
            // The ring runs lower-left, upper-left, upper-right, lower-right and is not closed,
            // unlike AsPolyline, which repeats the first point. Z and m are not carried into the
            // points.
            return new Polygon(new[]
            {
                new MapPoint(XMin, YMin, SpatialReference),
                new MapPoint(XMin, YMax, SpatialReference),
                new MapPoint(XMax, YMax, SpatialReference),
                new MapPoint(XMax, YMin, SpatialReference)
            }, SpatialReference);
        }

        /// <summary>
        /// Returns the outline of the envelope as a closed polyline.
        /// </summary>
        public Polyline AsPolyline()
        {
            return new Polyline(new[]
            {
                new MapPoint(XMin, YMin, SpatialReference),
                new MapPoint(XMin, YMax, SpatialReference),
                new MapPoint(XMax, YMax, SpatialReference),
                new MapPoint(XMax, YMin, SpatialReference),
                new MapPoint(XMin, YMin, SpatialReference)
            }, SpatialReference);
        }

        /// <summary>
        /// Moves an envelope that lies past the dateline of its (geographic or Web Mercator)
        /// spatial reference back by whole turns of the world, so its center is within the world's
        /// span. Any other envelope is returned as it is.
        /// </summary>
        internal static Envelope ShiftCentralMeridian(Envelope extent)
        {
            if (extent == null || extent.SpatialReference == null)
                return extent;
            // A NaN dateline means the spatial reference has no world wrap, so there is nothing to
            // shift.
            double dateline = extent.SpatialReference.GetDateline();
            if (double.IsNaN(dateline))
                return extent;
            double world = 2 * dateline;
            double center = (extent.XMin + extent.XMax) / 2;
            // With dateline 180 and x from 190 to 210, the center is 200, (200 + 180) / 360 floors
            // to 1, and the shift of 360 gives -170 to -150.
            double turns = Math.Floor((center + dateline) / world);
            if (turns == 0)
                return extent;
            double shift = turns * world;
            return new Envelope(extent.XMin - shift, extent.YMin, extent.XMax - shift, extent.YMax, extent.SpatialReference);
        }

        internal Envelope WithZM(double zMin, double zMax, double mMin, double mMax)
        {
            ZMin = zMin;
            ZMax = zMax;
            MMin = mMin;
            MMax = mMax;
            return this;
        }

        internal CoreEnvelope2D GetCoreEnvelope2D()
        {
            return new CoreEnvelope2D { XMin = XMin, YMin = YMin, XMax = XMax, YMax = YMax };
        }

        /// <summary>
        /// Returns the index of the world copy that holds <paramref name="x"/>: 0 between the
        /// datelines -dateline and +dateline, 1 in the copy to the east, -1 to the west.
        /// </summary>
        internal static int GetFrame(double x, double dateline)
        {
            // With dateline 180, x = -200 gives (-20) / 360, which floors to -1; x = 180 already
            // falls in frame 1.
            return (int)Math.Floor((x + dateline) / (2 * dateline));
        }

        /// <summary>
        /// Moves an envelope that lies in another world copy back into the one between the
        /// datelines; one as wide as the world or wider becomes the whole world width.
        /// </summary>
        internal Envelope FixWrap(double dateline)
        {
            if (double.IsNaN(dateline) || IsEmpty)
            {
                return this;
            }
            // An envelope 400 wide at dateline 180 becomes -180 to 180, keeping its y, z and m.
            if (Width >= 2 * dateline)
            {
                return new Envelope(-dateline, YMin, dateline, YMax, SpatialReference).WithZM(ZMin, ZMax, MMin, MMax);
            }
            // Only the center picks the frame. X from 170 to 200 has center 185, which is frame 1,
            // so it shifts by 360 to -190 to -160 and can still reach past -dateline.
            int frame = GetFrame((XMin + XMax) / 2, dateline);
            if (frame == 0)
            {
                return this;
            }
            double shift = frame * 2 * dateline;
            return new Envelope(XMin - shift, YMin, XMax - shift, YMax, SpatialReference).WithZM(ZMin, ZMax, MMin, MMax);
        }

        internal override ICoreGeometry CreateCoreGeometry()
        {
            // The native envelope gets the has-z and has-m flags derived from the NaN tests, along
            // with the raw ranges.
            return new CoreEnvelope(GetCoreEnvelope2D(), ZMin, ZMax, MMin, MMax, HasZ, HasM);
        }

        internal override void WriteJsonMembers(JsonWriter writer)
        {
            if (IsEmpty)
            {
                // An empty envelope writes only xmin as null. FromDictionary still finds the xmin
                // key, and ReadDouble turns the null into NaN, so the JSON reads back as an empty
                // envelope.
                writer.WriteProperty("xmin", null);
                return;
            }
            writer.WriteProperty("xmin", XMin);
            writer.WriteProperty("ymin", YMin);
            writer.WriteProperty("xmax", XMax);
            writer.WriteProperty("ymax", YMax);
            // Each z or m pair is written only when its range exists, matching the members
            // FromDictionary reads.
            if (HasZ)
            {
                writer.WriteProperty("zmin", ZMin);
                writer.WriteProperty("zmax", ZMax);
            }
            if (HasM)
            {
                writer.WriteProperty("mmin", MMin);
                writer.WriteProperty("mmax", MMax);
            }
        }
    }
}
