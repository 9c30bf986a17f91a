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
    /// Declares an IUnknown-based COM interface that has no members; casting a COM object to it
    /// only confirms support for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5E02F1FF-C8D2-4A50-A79B-411788F29701"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRowIdentifyObject
    {
    }
}
