using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The tiling scheme of a cached service ("tileInfo": tile size in rows and columns, dpi,
    /// image format, origin, spatial reference and levels of detail). Written from its callers
    /// (the tiled map service layer, the web map loader, the legend loader).
    /// </summary>
    [DataContract]
    public sealed class TileInfo
    {
        internal TileInfo()
        {
        }

        [DataMember(Name = "rows", EmitDefaultValue = false)]
        public int Rows { get; internal set; }

        [DataMember(Name = "cols", EmitDefaultValue = false)]
        public int Cols { get; internal set; }

        [DataMember(Name = "dpi", EmitDefaultValue = false)]
        public int Dpi { get; internal set; }

        [DataMember(Name = "format", EmitDefaultValue = false)]
        public string Format { get; internal set; }

        [DataMember(Name = "compressionQuality", EmitDefaultValue = false)]
        public int CompressionQuality { get; internal set; }

        [DataMember(Name = "origin", EmitDefaultValue = false)]
        internal MapPointObject OriginInternal { get; set; }

        [DataMember(Name = "spatialReference", EmitDefaultValue = false)]
        internal SpatialReferenceObject SpatialReferenceInternal { get; set; }

        [DataMember(Name = "lods", EmitDefaultValue = false)]
        internal Lod[] LodsInternal { get; set; }

        /// <summary>Gets the spatial reference of the tiles.</summary>
        public SpatialReference SpatialReference
        {
            get { return SpatialReferenceInternal != null ? SpatialReferenceInternal.AsSpatialReference() : null; }
        }

        /// <summary>Gets the tiling origin (the upper left corner of the tiles).</summary>
        public MapPoint Origin
        {
            get { return OriginInternal != null ? new MapPoint(OriginInternal.X, OriginInternal.Y, SpatialReference) : null; }
        }

        /// <summary>Gets the levels of detail.</summary>
        public IReadOnlyList<Lod> Lods
        {
            get { return LodsInternal != null ? new ReadOnlyCollection<Lod>(LodsInternal) : null; }
        }
    }
}
