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
    /// Carries no members of its own; ITerrainEdit3 accepts it in AddPyramidLevel, and a cast to it
    /// queries the object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4F77894A-62A9-4D31-BF6E-539D7FD6DB52"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITerrainPyramidLevel
    {
    }
}
