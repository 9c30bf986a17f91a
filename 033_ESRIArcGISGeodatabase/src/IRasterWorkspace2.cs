// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface reached through IUnknown for opening, checking, copying and creating rasters
    /// by name. Its slots follow declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8176870C-99A5-4025-9B6D-7FC372B91670"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterWorkspace2
    {
        /// <summary>
        /// Sends the name as a BSTR and returns the dataset as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRasterDataset OpenRasterDataset([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The name goes in as a BSTR, and the bool result comes back as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsWorkspace([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This takes no arguments and returns a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanCopy();

        /// <summary>
        /// Passes the copy name as a BSTR and the target workspace as an interface pointer, and
        /// returns the result as an IDataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

        /// <summary>
        /// Strings go as BSTR, counts as 32-bit integers and cell sizes as doubles;
        /// SpatialReference is marked Optional so a caller may leave it out, and Permanent defaults
        /// to true when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRasterDataset CreateRasterDataset([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In, MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] int columnCount, [In] int RowCount, [In] double cellSizeX, [In] double cellSizeY, [In] int numBands, [In] rstPixelType PixelType, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference, [In] bool Permanent = true);    }
}
