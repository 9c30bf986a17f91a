// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only COM interface with one read-write bool property whose getter and setter take two
    /// slots.
    /// </summary>
    [ComImport, Guid("78E00093-75B7-49F9-95D8-EF8DEFD86FDE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IItalic
    {
        /// <summary>
        /// The getter comes before the setter in the vtable, matching their order here.
        /// </summary>
        bool State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
