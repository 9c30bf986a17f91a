/*
 * Declares the COM interface of a TIN that can be saved under a new name and reports its extent as
 * an envelope.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("73B80FBB-FF33-11D1-A549-0000F8774F0F")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITin
    {
        /// <summary>
        /// pOverWrite is an optional VARIANT passed by reference, so a caller may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string newName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object pOverWrite);

        /// <summary>
        /// Read-only: only a getter is declared, and it returns a COM interface pointer.
        /// </summary>
        [DispId(1610678275)]
        IEnvelope Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
