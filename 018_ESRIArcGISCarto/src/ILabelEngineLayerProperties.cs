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
    /// Exposes one read-write string through an IUnknown vtable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3D6389E2-FF1A-464A-A0C0-F1A444612E0E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILabelEngineLayerProperties
    {
        /// <summary>
        /// Without MarshalAs, COM interop marshals this string as a BSTR in both directions by
        /// default, matching the explicit BStr used in the second interface.
        /// </summary>
        string Expression { get; set; }
    }
}
