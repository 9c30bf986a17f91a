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
    /// Interface body is empty; ComImport and the GUID bind it to a COM type, and the order of any
    /// declared members would fix the vtable layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D23103AF-06DC-49BF-94D5-961FB340959B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIdentifyObject
    {
    }
}
