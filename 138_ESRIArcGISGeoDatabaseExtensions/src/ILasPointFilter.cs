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
    /// Declares no members, so a reference typed as this interface can only be held, passed or
    /// cast; a cast asks the COM object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4EB0E770-6929-46BF-9DEE-7DE86B40C861"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasPointFilter
    {
    }
}
