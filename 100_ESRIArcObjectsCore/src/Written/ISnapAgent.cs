// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Exposes a read-only BSTR Name and a Snap call that returns bool. Name's getter sits in the
    /// vtable slot just before Snap.
    /// </summary>
    [ComImport]
    [Guid("948AC773-7F66-47C5-B444-22EDBA7D3269")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISnapAgent
    {
        string Name
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            }
        /// <summary>
        /// None of geom, Point or Tolerance is ref or out, so the callee cannot replace the
        /// caller's references; the bool is the only value returned.
        /// </summary>
        bool Snap([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry geom, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point, [System.Runtime.InteropServices.In] double Tolerance);
    }
}
