// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Declares no members, so nothing can be called through it. It works as a COM type check,
    /// since casts query the object for this interface identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6F4D9A11-A7F9-4C77-AD31-0D94AD2F4878"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDECoverageFeatureClassType
    {
    }
}
