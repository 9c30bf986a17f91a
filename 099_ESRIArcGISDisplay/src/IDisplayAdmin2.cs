// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown interface flagged for OLE Automation that carries a single read-only member and
    /// nothing else.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("52504185-EC5A-4AB8-A4D0-24A034234E95"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDisplayAdmin2
    {
        /// <summary>
        /// UsesFilter has only a getter, so it occupies one vtable slot, right after IUnknown's
        /// three. InternalCall dispatches it to the COM object.
        /// </summary>
        bool UsesFilter { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
