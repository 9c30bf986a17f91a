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
    /// A COM interface reached through IUnknown whose only members are the accessors of one
    /// raster-dataset object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BADC9DA0-E1ED-4120-8952-6446A9C8E891"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCatalogItem
    {
        /// <summary>
        /// The getter and setter pass an IRasterDataset as a COM interface pointer, so they
        /// exchange a reference to the live object.
        /// </summary>
        [DispId(0x60010000)]
        IRasterDataset RasterDataset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
