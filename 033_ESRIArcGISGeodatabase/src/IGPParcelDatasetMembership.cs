// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares a memberless IUnknown-based COM interface whose GUID lets code test, through
    /// QueryInterface, whether a COM object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CA504B88-2C70-4626-8A8E-A2EE6362C70C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPParcelDatasetMembership
    {
    }
}
