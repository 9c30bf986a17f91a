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
    /// Defines no methods or properties. A reference typed as this interface shows only that the
    /// COM object answered QueryInterface for its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("16BBF2F5-65C7-44AB-B360-A8364DDF731D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPArcInfoItem
    {
    }
}
