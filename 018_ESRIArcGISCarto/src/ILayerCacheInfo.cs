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
    /// The interface is IUnknown-based rather than dual, so this type offers no late-bound
    /// IDispatch calls; only the cast by IID is meaningful.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("13E0F876-30FB-4F6D-8739-717CD6450CF2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerCacheInfo
    {
    }
}
