// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Exposes one COM property, a marker's Size as a double, readable and writable.
    /// </summary>
    [ComImport, Guid("31E66822-D9D6-47F7-852E-18F3EC958E3B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerSymbol
    {
        /// <summary>
        /// The getter precedes the setter, so get_Size takes the earlier vtable slot.
        /// </summary>
        double Size { get; set; }
    }
}
