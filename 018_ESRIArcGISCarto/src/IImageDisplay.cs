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
    /// An IUnknown-based COM import. Casting an object to this type makes the runtime
    /// QueryInterface for the IID above, and the cast throws if the object refuses it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A7C8F492-76F9-4EBC-B792-199F8EA0712A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageDisplay
    {
    }
}
