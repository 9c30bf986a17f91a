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
    /// An IUnknown-based COM interface with no members; casting a COM object to it succeeds only
    /// when the object answers QueryInterface for this ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5FC803B8-D8EF-46B3-9B41-8EF7256789C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INALocatorFeatureAgent
    {
    }
}
