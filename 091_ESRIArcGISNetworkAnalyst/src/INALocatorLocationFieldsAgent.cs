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
    /// Declares a memberless IUnknown-based COM interface; casting to it only runs a QueryInterface
    /// for this interface ID and throws InvalidCastException if the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BB298E36-C0F5-46AD-9F14-98A4C6BFE683"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INALocatorLocationFieldsAgent
    {
    }
}
