// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// COM interface with an IUnknown vtable; the three notifications are bound by slot position,
    /// so their order matters.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("80033076-0454-4C08-B329-D5AD47025538"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INADirectionsWindowSetup
    {
        /// <summary>
        /// Receives the layer and an autoShow flag, both passed in from the caller.
        /// </summary>
        void OnContextUpdate([In][MarshalAs(UnmanagedType.Interface)] INALayer Layer, [In] bool autoShow);

        /// <summary>
        /// Unlike the other two callbacks, this one receives an enumeration of layers instead of a
        /// single network analysis layer.
        /// </summary>
        void OnLayerChange([In][MarshalAs(UnmanagedType.Interface)] IEnumLayer layers, [In] bool autoShow);

        void OnResultUpdate([In][MarshalAs(UnmanagedType.Interface)] INALayer Layer, [In] bool autoShow);
    }
}
