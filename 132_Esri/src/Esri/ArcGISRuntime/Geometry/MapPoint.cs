using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A location defined by X and Y coordinates, with optional Z and M values, in a spatial reference.
    /// </summary>
    public class MapPoint : Geometry
    {
        /// <summary>
        /// The wrapped native point; every coordinate is read from it, so there is no managed copy.
        /// </summary>
        private readonly CorePoint _coreReference;

        [return: NotNullIfNotNull(nameof(corePoint))]
        internal static MapPoint? CreateFromCore(CorePoint? corePoint, bool useSpatialReference = false, SpatialReference? spatialReference = null)
        {
            if (corePoint == null)
            {
                return null;
            }

            // As for Envelope: the spatial reference is rebuilt from the core point unless the
            // caller hands in the one it already holds.
            if (!useSpatialReference)
            {
                spatialReference = SpatialReference.CreateFromCore(corePoint.SpatialReference);
            }

            return new MapPoint(corePoint, spatialReference);
        }

        private MapPoint(CorePoint corePoint, SpatialReference? spatialReference) : base(spatialReference)
        {
            _coreReference = corePoint;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPoint"/> class from x and y coordinates.
        /// </summary>
        public MapPoint(double x, double y) : this(new CorePoint(x, y), null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPoint"/> class from x and y coordinates in a spatial reference.
        /// </summary>
        public MapPoint(double x, double y, SpatialReference? spatialReference)
            : this(new CorePoint(x, y, spatialReference?.CoreSpatialReference!), spatialReference) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPoint"/> class from x, y and z coordinates.
        /// </summary>
        public MapPoint(double x, double y, double z) : this(new CorePoint(x, y, z), null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPoint"/> class from x, y and z coordinates in a spatial reference.
        /// </summary>
        public MapPoint(double x, double y, double z, SpatialReference? spatialReference)
            : this(new CorePoint(x, y, z, spatialReference?.CoreSpatialReference!), spatialReference) { }

        internal override CoreGeometry CoreGeometry => _coreReference;

        internal CorePoint CorePoint => _coreReference;

        /// <summary>
        /// Gets the x coordinate.
        /// </summary>
        public double X => _coreReference.X;

        /// <summary>
        /// Gets the y coordinate.
        /// </summary>
        public double Y => _coreReference.Y;

        /// <summary>
        /// Gets the z coordinate.
        /// </summary>
        public double Z => _coreReference.Z;

        /// <summary>
        /// Gets the measure value.
        /// </summary>
        public double M => _coreReference.M;

        public override Envelope Extent => Envelope.CreateFromCore(_coreReference.Extent, true, SpatialReference);

        public override GeometryType GeometryType => GeometryType.Point;

        public override GeometryDimension Dimension => GeometryDimension.Point;

        public override bool HasZ => _coreReference.HasZ;

        public override bool HasM => _coreReference.HasM;

        public override bool IsEmpty => _coreReference.IsEmpty;

        public override bool IsEqual([NotNullWhen(true)] Geometry? other) => IsEqualCore(other);

        /// <summary>
        /// Creates a point from a JSON-style dictionary holding "x", "y" and optionally "z" and a
        /// "spatialReference" with a "wkid".
        /// </summary>
        internal static MapPoint FromDictionary(IDictionary<string, object> dictionary)
        {
            double Read(string key) => Convert.ToDouble(dictionary[key], CultureInfo.InvariantCulture);

            SpatialReference? spatialReference = null;
            if (dictionary.TryGetValue("spatialReference", out var sr) && sr is IDictionary<string, object> srDictionary
                && srDictionary.TryGetValue("wkid", out var wkid) && wkid != null)
            {
                spatialReference = SpatialReference.Create(Convert.ToInt32(wkid, CultureInfo.InvariantCulture));
            }

            return dictionary.ContainsKey("z") && dictionary["z"] != null
                ? new MapPoint(Read("x"), Read("y"), Read("z"), spatialReference)
                : new MapPoint(Read("x"), Read("y"), spatialReference);
        }

        /// <summary>
        /// The coordinates as text, e.g. MapPoint[X=1, Y=2, Z=3]; the spatial reference follows unless excluded.
        /// </summary>
        internal string GetAsString(bool excludeSpatialReference)
        {
            string zString = HasZ ? string.Format(CultureInfo.InvariantCulture, ", Z={0}", Z) : string.Empty;
            string mString = HasM ? string.Format(CultureInfo.InvariantCulture, ", M={0}", M) : string.Empty;
            string srString = !excludeSpatialReference && SpatialReference != null ? ", " + SpatialReference.GetAsString() : string.Empty;
            return string.Format(CultureInfo.InvariantCulture, "MapPoint[X={0}, Y={1}{2}{3}{4}]", X, Y, zString, mString, srString);
        }
    }
}
