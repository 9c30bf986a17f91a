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
    /// Declares an IUnknown-layout COM interface with a fixed GUID and no members. Holding one only
    /// shows that the object answered QueryInterface for that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4CD32394-A07B-441E-B532-9E39C56717EB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapAdmin4
    {
    }
}
