// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Exposes no callable members; casting a COM object to it succeeds only when that object
    /// answers a query for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EEDBE975-3B7F-44C3-8C49-CFB8D7732D86"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasSurface
    {
    }
}
