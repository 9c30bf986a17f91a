/*
 * Declares a COM interface, called through the IUnknown vtable, that extends
 * ITerrainEmbeddedDataSource with an embed flag, a name, reserved field lists and field
 * statistics. Calls bind by slot position in declaration order, so the members must keep this
 * order for the native object to be reached correctly. GetFieldStatistics takes a field name and
 * hands back an ITerrainFieldStatistics.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    [ComImport]
    [Guid("7A0BB0B6-B097-4FBF-BE95-D32473B75AB1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITerrainEmbeddedDataSource2 : ITerrainEmbeddedDataSource {
        /// <summary>
        /// The bool marshals as a COM VARIANT_BOOL by default on a COM interface, and the setter's
        /// parameter is input only.
        /// </summary>
        [DispId(1610678272)]
        bool ToBeEmbedded { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// BStr marshaling converts the .NET string to and from a COM BSTR on every get and set.
        /// </summary>
        [DispId(1610678274)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetReservedFields([In, MarshalAs(UnmanagedType.Interface)] IStringArray pFields);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStringArray GetReservedFields();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITerrainFieldStatistics GetFieldStatistics([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray GetReservedFieldStatistics();
    }
}
