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
    /// An IUnknown-based COM interface with nothing declared: a cast works only if the object
    /// supports this GUID, and leaves nothing callable through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5339E45F-C3E1-4849-AEC3-AA415E65F43D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPlaceNameAlias
    {
    }
}
