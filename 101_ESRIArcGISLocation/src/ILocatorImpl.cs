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
    /// Declares no members, so C# code holding this interface can only pass the reference on or
    /// cast it to another interface the object supports.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6CD78517-1003-4DB2-9B6B-5BFB1E4E9F72"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocatorImpl
    {
    }
}
