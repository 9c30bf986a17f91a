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
    /// With no members declared, the type is used only through its Guid: casting a COM object to it
    /// asks that object, through QueryInterface, whether it supports this ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00F13524-4A49-4583-8482-44FD557DFAF2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerFindResult
    {
    }
}
