// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Declares an empty IUnknown-based COM interface, so code can hold or test a COM object as
    /// this interface ID but cannot call anything through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BF940414-A3AB-4F0A-9369-52371E4FFE38"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerLocations2
    {
    }
}
