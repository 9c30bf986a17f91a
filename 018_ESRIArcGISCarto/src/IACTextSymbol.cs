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
    /// This IUnknown-based interface has nothing to call. A cast to it succeeds only when the
    /// object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9323CF1E-2C33-41DC-A4AE-2AA2E4F5DBCE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACTextSymbol
    {
    }
}
