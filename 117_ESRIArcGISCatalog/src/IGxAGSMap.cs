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
    /// A marker with no members. Test an object against it with is or as to learn whether it
    /// supports this GUID without raising an exception.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E9B05CC-0B36-4C88-81F1-86B19F62BD26"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSMap
    {
    }
}
