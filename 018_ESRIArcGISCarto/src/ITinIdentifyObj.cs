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
    /// This memberless COM interface is a cast target only. Casting throws InvalidCastException if
    /// the object lacks this GUID, and "as" yields null.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("608121AF-96AC-4A01-A9CA-12AF0C1C71B4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITinIdentifyObj
    {
    }
}
