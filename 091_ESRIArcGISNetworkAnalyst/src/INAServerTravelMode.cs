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
    /// Marks objects by the COM interface ID above: the declaration has no members and uses an
    /// IUnknown-based vtable, so the only thing a cast to it can do is test whether the object
    /// supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C8E629C7-E41D-400D-89A9-FDEBC952FB79"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerTravelMode
    {
    }
}
