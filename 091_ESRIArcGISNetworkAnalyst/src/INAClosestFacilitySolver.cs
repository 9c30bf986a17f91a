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
    /// Declares an IUnknown-based COM interface with no members; it only lets code cast a COM
    /// object to this interface ID, which triggers a QueryInterface call and nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("907D71DC-C8E9-466C-9242-6840E73F157B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAClosestFacilitySolver
    {
    }
}
