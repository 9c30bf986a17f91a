// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// ComVisible(false) keeps these handler delegates out of any exported type library; they exist
    /// only for managed event wiring.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapEvents2_ActiveGraphicsLayerChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer oldGraphicsLayer, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer newGraphicsLayer);
}
