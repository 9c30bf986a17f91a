/*
 * Declares a COM interface, identified by its GUID and called through its vtable, that adds
 * members to IFunctionRasterDataset: pairing a raster function with its arguments, reading raster
 * info, searching member functions and datasets, computing a footprint and handling a cache. For
 * an IUnknown-based ComImport interface, each member declared here takes the next vtable slot in
 * declaration order. Reordering or inserting members therefore shifts every later slot. No member
 * sets PreserveSig, so a failing HRESULT surfaces as an exception, and each return value comes
 * from the native retval parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IFunctionRasterDataset2 interface offers.
    /// </summary>
    [ComImport, Guid("07C65BF7-D69A-41F6-BFB4-D3C79C4AC50D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFunctionRasterDataset2 : IFunctionRasterDataset
    {
        /// <summary>
        /// FullName has only a setter, so managed code can assign the name object but cannot read
        /// it back through this interface.
        /// </summary>
        [DispId(0x60010000)]
        ESRI.ArcGIS.esriSystem.IName FullName { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Init takes the function as a typed interface but the arguments as a bare IUnknown. Any
        /// COM-visible object compiles here, and whether its type fits is decided only on the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IRasterFunction pFunction, [In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        [DispId(0x60010002)]
        IRasterFunction Function {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Arguments is marshaled as IUnknown rather than a typed interface, so callers cast the
        /// returned object to the argument interface they expect. A cast to an interface the object
        /// does not support throws InvalidCastException.
        /// </summary>
        [DispId(0x60010004)]
        object Arguments {
            [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In, MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        [DispId(0x60010006)]
        ESRI.ArcGIS.esriSystem.IPropertySet Properties {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        [DispId(0x60010008)]
        IRasterInfo RasterInfo { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterDefinition();
        [DispId(0x6001000a)]
        ESRI.ArcGIS.esriSystem.IArray MemberRasterDatasets { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6001000b)]
        ESRI.ArcGIS.esriSystem.IArray MemberDatasetNames { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The search result arrives as a native IArray built by the callee; the CLSID is passed as
        /// a UID interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID rasterFunctionCLSID);
        /// <summary>
        /// The name crosses as a BSTR and the matches come back as an IArray.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByName([In, MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);
        /// <summary>
        /// Unlike the two Find methods above, this one returns through a ref parameter with no In
        /// or Out attribute, which marshals in both directions. The caller's current reference is
        /// sent in and may be replaced by the returned array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IArray ppMatchingFunctionArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Simplify();
        /// <summary>
        /// MaximumVertices is passed by value as an int. The footprint comes back as a plain
        /// IGeometry, which callers cast to the concrete geometry interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry ComputeFootprint([In] int MaximumVertices);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearCache();
        /// <summary>
        /// GetFiles also returns through a ref parameter, so pass a variable and read it after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFiles([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IStringArray ppFiles);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Synchronize();
    }
}
