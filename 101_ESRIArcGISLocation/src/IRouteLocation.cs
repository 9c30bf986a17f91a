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
    /// IUnknown-based and memberless; a cast fails with InvalidCastException if the object does not
    /// support this GUID, and succeeds without exposing methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3A5A8967-CADB-4971-BA0E-EB4A84C3AC9C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRouteLocation
    {
    }
}
