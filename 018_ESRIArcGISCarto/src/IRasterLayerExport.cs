/*
 * Declares a COM interop interface for exporting a raster layer. SetSize takes cx and cy values,
 * and Export takes a workspace, a new name and a format string.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("70499F74-2ACB-4B69-BD88-1975644BAB29"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterLayerExport
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSize([In] int cx, [In] int cy);
        /// <summary>
        /// The return attribute marshals the native interface pointer back as an IRasterDataset
        /// reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IRasterDataset Export([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string newname, [In, MarshalAs(UnmanagedType.BStr)] string Format);
    }
}
