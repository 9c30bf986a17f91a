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
    /// Has no members; it exists so a cast can query this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("80F9CB3C-C4CB-4063-9DF4-38999EC191D9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductEnvironmentDebug
    {
    }
}
