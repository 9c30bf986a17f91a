// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// IUnknown-based COM interface with no members, so a cast to it only queries whether the
    /// underlying COM object supports this interface identity.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E2305474-6736-4B3B-BA3D-ABBDEC0F80EB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDeltaDataChanges
    {
    }
}
