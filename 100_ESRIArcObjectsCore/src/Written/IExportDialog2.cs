// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Declares a COM interface in which each property accessor takes its own vtable slot, in
    /// declaration order. The two bool properties fill slots 3 to 6, the set-only string takes 7,
    /// the get-only exporter takes 8 and DoModal takes 9. Adding an accessor therefore shifts every
    /// slot after it.
    /// </summary>
    [ComImport]
    [Guid("E58D6086-9D35-47DA-B6F5-EBB29BBB356A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExportDialog2
    {
        bool ClipToGraphicExtent
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            }
        bool DisableClipGrahicsCheckBox
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            }
        string DocumentName
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
            }
        IExporter Exporter
            {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
            }
        /// <summary>
        /// res is a 16-bit short. The bool result is the method's retval, and a failing HRESULT is
        /// thrown as an exception.
        /// </summary>
        bool DoModal([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pPixelBounds, [In] short res);
    }
}
