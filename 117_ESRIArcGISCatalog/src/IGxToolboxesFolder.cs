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
    /// No members, just the GUID and binding attributes. Converting a COM object to it asks whether
    /// this interface is implemented.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E003987E-79B7-4E98-83B0-F00112E3FBD7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxToolboxesFolder
    {
    }
}
