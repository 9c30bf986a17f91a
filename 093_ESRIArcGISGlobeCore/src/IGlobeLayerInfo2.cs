// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Read-only description of one globe layer. It is bound through IUnknown, so the runtime calls
    /// each getter by its slot in this declaration order. Reordering, inserting or removing a
    /// member shifts every later slot and calls the wrong native getter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5A112FCC-F155-432D-B4CF-4BD6C3FB4352"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeLayerInfo2
    {
        int ID { get; }
        string Name { get; }
        string Description { get; }
        bool Visible { get; }
        string Type { get; }
        /// <summary>
        /// Extent, Fields and GraphicsLayer return COM objects, while the other members return
        /// strings, numbers, flags or enums.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope Extent { get; }
        ESRI.ArcGIS.Geodatabase.IFields Fields { get; }
        string DisplayField { get; }
        int Transparency { get; }
        bool IsComposite { get; }
        bool IsGroup { get; }
        int ParentLayerID { get; }
        esriGlobeDataType DataType { get; }
        double MaximumDistance { get; }
        double MinimumDistance { get; }
        bool PerTileVisibility { get; }
        bool Use16ColorBits { get; }
        bool Use16ElevationBits { get; }
        bool LossyCompression { get; }
        /// <summary>
        /// CompressionQuality is the only 16-bit member. The other integer members are 32-bit ints.
        /// </summary>
        short CompressionQuality { get; }
        bool HasOIDs { get; }
        bool Scale3DSymbols { get; }
        int BaseImageDrawingPriority { get; }
        int FloatingSeeThroughOrder { get; }
        esriGlobeImageSamplingMode ImageSamplingMode { get; }
        double MinimumCellSize { get; }
        bool IsDynamicallyRasterized { get; }
        double SymbologyScalingFactor { get; }
        bool IsExtruded { get; }
        int MaxFeatureLevelOfDetail { get; }
        bool IsConsolidatedParent { get; }
        int ImageCatalogCrossoverLevel { get; }
        int BaseSurfaceID { get; }
        esriGlobeLayerBaseOption BaseOption { get; }
        string ElevationExpression { get; }
        double Offset { get; }
        double ZFactor { get; }
        bool HasElevationValues { get; }
        bool UseElevationValues { get; }
        /// <summary>
        /// ExtrusionType and FaceCulling use enums from the Analyst3D library, so any assembly that
        /// reads them needs that reference.
        /// </summary>
        ESRI.ArcGIS.Analyst3D.esriExtrusionType ExtrusionType { get; }
        string ExtrusionExpression { get; }
        bool Illuminate { get; }
        bool SmoothShading { get; }
        ESRI.ArcGIS.Analyst3D.esri3DFaceCulling FaceCulling { get; }
        IGlobeGraphicsLayer GraphicsLayer { get; }
        string CopyrightText { get; }
    }
}
