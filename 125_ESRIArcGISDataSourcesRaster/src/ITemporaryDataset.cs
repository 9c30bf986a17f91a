/*
 * Declares the COM interface of a raster dataset that can report whether it is temporary and be
 * made permanent, either where it is or under a new name, workspace and format.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport]
    [Guid("C9E5B7D0-3758-11D4-A421-0004AC1B1D86")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(256)]
    public interface ITemporaryDataset
    {
        /// <summary>
        /// The bool comes back as the method's return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsTemporary();

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakePermanent();

        /// <summary>
        /// Returns an IDataset. The name and format strings go across as BSTRs, and the target
        /// workspace as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDataset MakePermanentAs([In] [MarshalAs(UnmanagedType.BStr)] string new_name, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace, [In] [MarshalAs(UnmanagedType.BStr)] string Format);
    }
}
