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
    /// An empty interface marked for OLE Automation. An is check against an object returns true
    /// when its QueryInterface accepts this GUID, and false otherwise, without throwing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C57C6B83-428B-4374-8C9C-16A30E464CFB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEDbaseTableType
    {
    }
}
