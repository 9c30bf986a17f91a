// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An IUnknown-based COM interface with one method, which takes the first slot after IUnknown's
    /// three.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("75606C2E-4C19-4F1B-9136-31445569EF21"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IViewManager
    {
        /// <summary>
        /// A plain method. The draw-phase enum crosses as its underlying integer, and the bool as a
        /// VARIANT_BOOL, with true sent as -1.
        /// </summary>
        void set_ExternalDrawing(esriViewDrawPhase drawPhase, bool isExternal);
    }
}
