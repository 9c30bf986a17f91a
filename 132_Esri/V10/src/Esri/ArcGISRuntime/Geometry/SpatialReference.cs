using System;
using System.Collections.Generic;
using System.Globalization;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A coordinate system, known by its well-known id (and vertical id) or by its well-known
    /// text. Written from the callers of the 10.2 line: the values stay managed; the native
    /// spatial reference is made only when a native caller asks for it.
    /// </summary>
    public sealed class SpatialReference : IEquatable<SpatialReference>
    {
        private const int WebMercatorWkid = 3857;
        private CoreSpatialReference _core;

        private SpatialReference(int wkid, int verticalWkid, string wkText)
        {
            Wkid = wkid;
            VerticalWkid = verticalWkid;
            WkText = wkText;
        }

        /// <summary>
        /// Gets the well-known id, or 0 when the coordinate system is given by text only.
        /// </summary>
        public int Wkid { get; private set; }

        /// <summary>
        /// Gets the well-known id of the vertical coordinate system, or 0.
        /// </summary>
        public int VerticalWkid { get; private set; }

        /// <summary>
        /// Gets the well-known text, or null when the coordinate system is given by id only.
        /// </summary>
        public string WkText { get; private set; }

        /// <summary>
        /// Gets whether this is a geographic (longitude/latitude) coordinate system.
        /// </summary>
        public bool IsGeographic
        {
            get
            {
                if (Wkid != 0)
                {
                    return Wkid == 4326 || (Wkid >= 4001 && Wkid <= 4999) || (Wkid >= 37001 && Wkid <= 37999) || (Wkid >= 104000 && Wkid <= 104999);
                }
                return WkText != null && WkText.TrimStart().StartsWith("GEOGCS", StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Gets whether this is the Web Mercator coordinate system (3857 or its older ids).
        /// </summary>
        public bool IsWebMercator
        {
            get { return Wkid == WebMercatorWkid || Wkid == 102100 || Wkid == 102113 || Wkid == 900913; }
        }

        public static SpatialReference Create(int wkid)
        {
            return new SpatialReference(wkid, 0, null);
        }

        public static SpatialReference Create(int wkid, int verticalWkid)
        {
            return new SpatialReference(wkid, verticalWkid, null);
        }

        public static SpatialReference Create(string wkText)
        {
            if (string.IsNullOrEmpty(wkText))
            {
                throw new ArgumentNullException("wkText");
            }
            int wkid;
            if (int.TryParse(wkText, NumberStyles.Integer, CultureInfo.InvariantCulture, out wkid))
            {
                return Create(wkid);
            }
            return new SpatialReference(0, 0, wkText);
        }

        internal static SpatialReference Create(CoreSpatialReference core)
        {
            if (core == null)
            {
                return null;
            }
            CoreSpatialReferenceDefinition def;
            core.GetDefinition(out def);
            var sr = new SpatialReference(def.Id, def.VcsId, def.Id == 0 ? def.Text : null);
            sr._core = core;
            return sr;
        }

        internal static SpatialReference CreateFromCore(CoreSpatialReference core)
        {
            return Create(core);
        }

        /// <summary>
        /// Gets the native spatial reference, made on first use.
        /// </summary>
        internal CoreSpatialReference GetCoreSpatialReference()
        {
            if (_core == null)
            {
                ArcGISRuntimeEnvironment.Initialize();
                _core = CoreSpatialReference.Create(new CoreSpatialReferenceDefinition { Id = Wkid, VcsId = VerticalWkid, Text = WkText ?? string.Empty });
            }
            return _core;
        }

        /// <summary>
        /// Gets the x value of the dateline (half the width of the world) in this coordinate
        /// system, or NaN when it has none that is known.
        /// </summary>
        internal double GetDateline()
        {
            if (IsGeographic)
            {
                return 180.0;
            }
            if (IsWebMercator)
            {
                return 20037508.342788905;
            }
            return double.NaN;
        }

        public SpatialReference Clone()
        {
            return new SpatialReference(Wkid, VerticalWkid, WkText) { _core = _core };
        }

        public bool IsEqual(SpatialReference other)
        {
            return Equals(other);
        }

        public bool Equals(SpatialReference other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (Wkid != 0 || other.Wkid != 0)
            {
                return NormalizedWkid(Wkid) == NormalizedWkid(other.Wkid) && VerticalWkid == other.VerticalWkid;
            }
            return string.Equals(WkText, other.WkText, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SpatialReference);
        }

        public override int GetHashCode()
        {
            return Wkid != 0 ? NormalizedWkid(Wkid) ^ (VerticalWkid << 16) : (WkText ?? string.Empty).GetHashCode();
        }

        /// <summary>
        /// Compares two spatial references. When <paramref name="findNullEqualsDefault"/> is
        /// true a null reference matches any other (the geometry takes the other's system).
        /// </summary>
        internal static bool AreEqual(SpatialReference sr1, SpatialReference sr2, bool findNullEqualsDefault = false)
        {
            if (ReferenceEquals(sr1, sr2))
            {
                return true;
            }
            if (sr1 == null || sr2 == null)
            {
                return findNullEqualsDefault;
            }
            return sr1.Equals(sr2);
        }

        /// <summary>
        /// Throws when two spatial references that are both given differ.
        /// </summary>
        internal static void ValidateSpatialReference(SpatialReference expected, SpatialReference actual, bool allowNull)
        {
            if (actual == null && !allowNull && expected != null)
            {
                throw new ArgumentException("The spatial reference must not be null.");
            }
            if (expected != null && actual != null && !expected.Equals(actual))
            {
                throw new ArgumentException("The spatial references do not match.");
            }
        }

        /// <summary>
        /// Takes the first spatial reference given for a set of geometries; a later one that
        /// differs throws.
        /// </summary>
        internal static void ValidateAndUpdateSpatialReference(SpatialReference candidate, ref SpatialReference current)
        {
            if (candidate == null)
            {
                return;
            }
            if (current == null)
            {
                current = candidate;
            }
            else if (!current.Equals(candidate))
            {
                throw new ArgumentException("All the geometries must have the same spatial reference.");
            }
        }

        public string ToJson()
        {
            var writer = new JsonWriter();
            WriteJson(writer);
            return writer.ToString();
        }

        internal void WriteJson(JsonWriter writer)
        {
            writer.StartObject();
            if (Wkid != 0)
            {
                writer.WriteProperty("wkid", Wkid);
                if (VerticalWkid != 0)
                {
                    writer.WriteProperty("vcsWkid", VerticalWkid);
                }
            }
            else
            {
                writer.WriteProperty("wkt", WkText);
            }
            writer.EndObject();
        }

        public static SpatialReference FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            return FromDictionary(new JsonDictionary(json));
        }

        internal static SpatialReference FromDictionary(IDictionary<string, object> dictionary)
        {
            if (dictionary == null)
            {
                return null;
            }
            object value;
            int vcs = 0;
            if (dictionary.TryGetValue("vcsWkid", out value) && value != null)
            {
                vcs = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            if ((dictionary.TryGetValue("latestWkid", out value) || dictionary.TryGetValue("wkid", out value)) && value != null)
            {
                return Create(Convert.ToInt32(value, CultureInfo.InvariantCulture), vcs);
            }
            if (dictionary.TryGetValue("wkt", out value) && value is string)
            {
                return Create((string)value);
            }
            return null;
        }

        private static int NormalizedWkid(int wkid)
        {
            return wkid == 102100 || wkid == 102113 || wkid == 900913 ? WebMercatorWkid : wkid;
        }
    
        /// <summary>
        /// Gets whether a map in this spatial reference can pan across the dateline (geographic
        /// and Web Mercator references).
        /// </summary>
        /// <summary>
        /// Gets the unit of the coordinates (a linear unit for projected references, an angular one
        /// for geographic ones), read from the native spatial reference; null when unknown.
        /// </summary>
        public Unit Unit
        {
            get
            {
                var core = GetCoreSpatialReference();
                if (core == null)
                    return null;
                bool isProjected, pannable;
                CoreUnit coreUnit;
                CoreSpatialReferenceDefinition baseDefinition;
                double pannableWidth;
                core.GetInfoProperties(out isProjected, out coreUnit, out pannable, out baseDefinition, out pannableWidth);
                if (coreUnit == null)
                    return null;
                int id, related;
                CoreUnitType type;
                double factor;
                string name;
                coreUnit.GetProperties(out id, out type, out factor, out related, out name);
                switch (type)
                {
                    case CoreUnitType.Linear: return new LinearUnit(id, name, factor);
                    case CoreUnitType.Angular: return new AngularUnit(id, name, factor);
                    default: return null;
                }
            }
        }

        internal bool IsPannable
        {
            get { return IsGeographic || IsWebMercator; }
        }
    }
}
