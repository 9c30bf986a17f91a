using System;
using System.Globalization;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// Identifies a coordinate system, by well-known ID (WKID) or by well-known text (WKT).
    /// </summary>
    [DataContract]
    public class SpatialReference
    {
        private const double WebMercatorDateline = 20037508.342789244;

        /// <summary>
        /// Creates an empty spatial reference.
        /// </summary>
        public SpatialReference() { }

        /// <summary>
        /// The width of the world in the units of the spatial reference: 360 degrees for geographic
        /// WGS 84, the projected circumference for Web Mercator, NaN for others.
        /// </summary>
        public static double WorldWidth(SpatialReference spatialReference)
        {
            if (spatialReference == null) return double.NaN;
            if (spatialReference.IsWebMercator()) return 2 * 20037508.342789244;
            if (spatialReference.WKID == 4326) return 360.0;
            return double.NaN;
        }

        /// <summary>
        /// Creates a spatial reference from a well-known ID.
        /// </summary>
        public SpatialReference(int wkid) { WKID = wkid; }

        /// <summary>
        /// Creates a spatial reference from a well-known text.
        /// </summary>
        public SpatialReference(string wkt) { WKT = wkt; }

        /// <summary>
        /// Gets or sets the well-known ID.
        /// </summary>
        [DataMember(Name = "wkid", EmitDefaultValue = false)]
        public int WKID { get; set; }

        /// <summary>
        /// Gets or sets the well-known ID of the vertical coordinate system.
        /// </summary>
        [DataMember(Name = "vcsWkid", EmitDefaultValue = false)]
        public int VcsWKID { get; set; }

        /// <summary>
        /// Gets or sets the well-known text.
        /// </summary>
        [DataMember(Name = "wkt", EmitDefaultValue = false)]
        public string WKT { get; set; }

        /// <summary>
        /// True for the web mercator IDs (102100, 102113, 3857, 900913).
        /// </summary>
        internal bool IsWebMercator()
        {
            return WKID == 102100 || WKID == 102113 || WKID == 3857 || WKID == 900913;
        }

        /// <summary>
        /// True for geographic WGS 84 (4326).
        /// </summary>
        internal bool IsGeographic()
        {
            return WKID == 4326;
        }

        /// <summary>
        /// The X coordinate of the date line in this coordinate system, or NaN when the system does
        /// not wrap around (only WGS 84 and web mercator wrap).
        /// </summary>
        public double Dateline
        {
            get
            {
                if (IsGeographic()) return 180;
                if (IsWebMercator()) return WebMercatorDateline;
                return double.NaN;
            }
        }

        /// <summary>
        /// Creates a copy.
        /// </summary>
        public SpatialReference Clone()
        {
            return new SpatialReference { WKID = WKID, VcsWKID = VcsWKID, WKT = WKT };
        }

        /// <summary>
        /// Two spatial references are equal when their WKIDs are equal (web mercator IDs count as one),
        /// or, without WKIDs, when their WKTs are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as SpatialReference;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (WKID > 0 || other.WKID > 0)
            {
                if (IsWebMercator() && other.IsWebMercator()) return VcsWKID == other.VcsWKID;
                return WKID == other.WKID && VcsWKID == other.VcsWKID;
            }
            return string.Equals(WKT, other.WKT, StringComparison.Ordinal);
        }

        public override int GetHashCode()
        {
            if (IsWebMercator()) return 102100;
            if (WKID > 0) return WKID;
            return WKT == null ? 0 : WKT.GetHashCode();
        }

        /// <summary>
        /// Compares two spatial references; with ignoreNulls, a null on either side counts as equal.
        /// </summary>
        public static bool AreEqual(SpatialReference sr1, SpatialReference sr2, bool ignoreNulls)
        {
            if (sr1 == null || sr2 == null)
                return ignoreNulls || (sr1 == null && sr2 == null);
            return sr1.Equals(sr2);
        }

        /// <summary>
        /// Clamps an extent of a wrap-around service to one world width: an extent wider than the
        /// world, or lying across the date line, is given the full -dateline..dateline X range.
        /// </summary>
        internal static Envelope FixWrap(Envelope extent, double dateline)
        {
            if (extent == null || double.IsNaN(dateline)) return extent;
            if (extent.XMin < -dateline || extent.XMax > dateline)
            {
                var fixedExtent = extent.Clone();
                fixedExtent.XMin = -dateline;
                fixedExtent.XMax = dateline;
                return fixedExtent;
            }
            return extent;
        }

        /// <summary>
        /// Writes {"wkid":n} (with "vcsWkid" when set) or {"wkt":"..."}.
        /// </summary>
        public string ToJson()
        {
            if (WKID > 0)
            {
                if (VcsWKID > 0)
                    return string.Format(CultureInfo.InvariantCulture, "{{\"wkid\":{0},\"vcsWkid\":{1}}}", WKID, VcsWKID);
                return string.Format(CultureInfo.InvariantCulture, "{{\"wkid\":{0}}}", WKID);
            }
            if (!string.IsNullOrEmpty(WKT))
                return "{\"wkt\":\"" + JsonWriter.EncodeString(WKT) + "\"}";
            return "{}";
        }

        public override string ToString()
        {
            return WKID > 0 ? WKID.ToString(CultureInfo.InvariantCulture) : WKT;
        }
    }
}
