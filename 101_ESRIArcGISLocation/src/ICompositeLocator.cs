// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// An IUnknown-based COM interface with no declared members: a cast succeeds only if the object
    /// answers QueryInterface for this GUID, and gives no callable methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6689B7C6-BB87-4BA4-9F64-184304A541CC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICompositeLocator
    {
    }
}
