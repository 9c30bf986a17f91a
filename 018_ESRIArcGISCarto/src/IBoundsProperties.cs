// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares nothing callable; a cast to it queries the wrapped COM object for this GUID and
    /// throws InvalidCastException when the object does not implement it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4DB2289F-5266-46AB-B633-184EF0CA9CFD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBoundsProperties
    {
    }
}
