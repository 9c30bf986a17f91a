// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Declares no members, so this COM interface only serves identity checks: casting a COM object
    /// to it asks that object for this GUID through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4C35D749-22C8-42EA-9DE2-6DCC36543A3D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IESRILocatorBuildOptionsEdit
    {
    }
}
