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
    /// The GUID is this interface's identity to COM; changing it makes casts of objects that
    /// implement only the old IID fail.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("370C0598-BD49-48C9-A893-9B2BDD03DBA8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGpsDisplayProperties
    {
    }
}
