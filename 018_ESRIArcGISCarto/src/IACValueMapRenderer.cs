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
    /// This interface declares no methods, so casting a COM object to it does nothing beyond a
    /// QueryInterface check for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("73405196-A58B-46F1-BE80-00B892FAEACA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACValueMapRenderer
    {
    }
}
