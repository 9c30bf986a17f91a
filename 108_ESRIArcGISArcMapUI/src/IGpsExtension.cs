// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Declares an empty IUnknown COM interface; GpsExtension's declared base is IExtension, so
    /// obtaining this reference means a cast, which makes the runtime call QueryInterface with this
    /// GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0D061145-9000-4FDE-8085-45D132FD8684"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGpsExtension
    {
    }
}
