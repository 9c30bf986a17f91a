// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Lets a caller read or set the ZAware flag of a COM geometry and, with DropZs, MultiplyZs and
    /// OffsetZs, act on its Z values in place; each member's position fixes its vtable slot.
    /// </summary>
    [ComImport, Guid("042D068A-2A91-489B-AEFA-24D1E27EA350"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IZAware
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DropZs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultiplyZs([In]
        double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffsetZs([In]
        double Offset);
        bool ZAware { get; set; }
    }
}
