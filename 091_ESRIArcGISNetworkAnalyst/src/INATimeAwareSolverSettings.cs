// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Marks objects by the COM interface ID above. With no members declared, casting to it only
    /// shows whether the object supports that interface ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("05EFE0E1-DE11-4D85-8AB8-96D74EFB4D2B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INATimeAwareSolverSettings
    {
    }
}
