// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Has no members; casting a COM object to it only checks through QueryInterface that the
    /// object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4F7332D0-ED2B-45DB-8F80-497BBFD365EE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPNQueryManager
    {
    }
}
