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
    /// Declares a memberless COM interface identified by its GUID; casting a COM wrapper to it
    /// triggers QueryInterface and throws if that IID is unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DC03D3EF-DAE6-454B-8383-6704754078D9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPGeometricNetworkMembership
    {
    }
}
