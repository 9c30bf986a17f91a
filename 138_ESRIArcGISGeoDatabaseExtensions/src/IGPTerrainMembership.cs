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
    /// Declares no members; a cast to it only succeeds when the COM object answers QueryInterface
    /// for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("79B89112-006C-498C-B1A6-BA0C71BC72FC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPTerrainMembership
    {
    }
}
