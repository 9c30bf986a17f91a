// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members; casting to it only asks the COM object for this
    /// interface GUID.
    /// </summary>
    [ComImport, Guid("7F1AD549-9FEA-4A35-904C-1C6D8344154F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRepresentationMarker
    {
    }
}
