// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// IUnknown-based COM interface: members bind to vtable slots in declaration order, so
    /// reordering or inserting members here misroutes every later call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B2723736-784D-4B17-A37E-F9069BF3DCD5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArcApplicationProperties
    {
        ESRI.ArcGIS.esriSystem.IExtensionManager ExtensionManager { get; set; }
        ESRI.ArcGIS.Carto.IPageLayout PageLayout { get; set; }
        /// <summary>
        /// FocusMap and FocusMapVisibleBounds are get-only; every other property here can also be
        /// set.
        /// </summary>
        ESRI.ArcGIS.Carto.IMap FocusMap { get; }
        ESRI.ArcGIS.Geometry.IEnvelope FocusMapVisibleBounds { get; }
        string CurrentMapProductName { get; set; }
        string CurrentMapSheetName { get; set; }
        string CurrentMapSeriesName { get; set; }
        string CurrentMapDocumentName { get; set; }
    }
}
