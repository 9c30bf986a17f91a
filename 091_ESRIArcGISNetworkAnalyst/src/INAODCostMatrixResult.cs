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
    /// An IUnknown-based COM interface with no members, usable only to test or hold a COM object's
    /// support for this interface ID through a cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("43E3D8ED-A711-4B65-A870-FD24B9BB517A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAODCostMatrixResult
    {
    }
}
