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
    /// No members are declared here. A cast to this interface succeeds or throws
    /// InvalidCastException depending on whether the COM object accepts this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FC6CA9AB-07D8-43E1-AF38-4B5A25039A81"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerDrawingPhase
    {
    }
}
