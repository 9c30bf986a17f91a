// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Member-less COM interface: code can hold or pass a reference of this type, and a cast to it
    /// asks the object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4444888C-8C28-45A9-BA12-31D522A7992C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterMapModel
    {
    }
}
