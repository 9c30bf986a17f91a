// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// COM view of a raster dataset defined by a raster function plus its arguments. Calls are
    /// dispatched through IUnknown vtable slots in declaration order, so member order must stay as
    /// written.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5BE593A4-468B-4892-9E40-59B395D50529"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFunctionRasterDataset
    {
        /// <summary>
        /// pArguments is passed as a raw IUnknown pointer, so any COM-visible object can be handed
        /// in; whether it is acceptable is decided on the native side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IRasterFunction pFunction, [In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AlterDefinition();

        /// <summary>
        /// The search by CLSID here and the search by name below both return an IArray; the name is
        /// marshaled as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray FindMemberFunctionsByCLSID([In, MarshalAs(UnmanagedType.Interface)] UID rasterFunctionCLSID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray FindMemberFunctionsByName([In, MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);

        /// <summary>
        /// Unlike the two Find methods above, this one returns its result through a ref IArray,
        /// which is marshaled in both directions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref IArray ppMatchingFunctionArguments);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Simplify();

        IRasterFunction Function { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Arguments comes back as a VARIANT, which interop unboxes into an object whose runtime
        /// type depends on what the native side returns.
        /// </summary>
        object Arguments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Properties is the only settable property in this interface; Function, Arguments and
        /// RasterInfo are read-only.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IRasterInfo RasterInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
