// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares an empty COM interface known only by its GUID, usable for type tests and casts that
    /// QueryInterface resolves on the native object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A57B5B58-4506-4027-AD50-45DFA2A0FDFC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPHistoricalMarker
    {
    }
}
