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
    /// Has no members; casting an object to it checks through QueryInterface that the object
    /// supports this Guid and throws when it does not.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3194DBCD-5376-46D4-8EDF-9FE88A2FDAE0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERasterCatalogType
    {
    }
}
