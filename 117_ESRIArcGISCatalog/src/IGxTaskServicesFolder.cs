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
    /// Empty COM interface under its own GUID. A cast performs QueryInterface and fails if the
    /// object does not implement it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("45D0BB7E-CED8-4E03-B188-D8BB65DA688E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxTaskServicesFolder
    {
    }
}
