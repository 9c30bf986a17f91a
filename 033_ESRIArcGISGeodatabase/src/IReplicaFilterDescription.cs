/*
 * Declares two COM interfaces that report per-table settings by index: whether a selection set or
 * a definition query applies, the selection and query themselves, and the rows type.
 * IReplicaFilterDescription2 adds a geometry, a spatial relation, a per-table flag for that
 * geometry and the selected IDs as an IFIDSet. Each call goes straight to the COM object's vtable.
 */
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [Guid("F0455780-BE29-46E4-A25A-459DCAFF6276")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReplicaFilterDescription
    {
        /// <summary>
        /// The SpecialName get_ methods stand for COM properties that take an index argument. C#
        /// cannot declare those as named properties, so callers invoke them as plain methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_TableUsesSelection([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_TableUsesDefQuery([param: In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        ISelectionSet get_TableSelection([param: In] int Index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        string get_TableDefQuery([param: In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        esriRowsType get_RowsType([param: In] int Index);
    }

    [Guid("40F7CB0D-C8A1-413E-9112-C7862DB1BEE1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IReplicaFilterDescription2 : IReplicaFilterDescription
    {
        [DispId(0x60010000)]
        IGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010001)]
        esriSpatialRelEnum SpatialRelation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IndexerName gives this C# indexer the metadata name TableUsesQueryGeometry, so C#
        /// callers write description[i] to read the per-table flag.
        /// </summary>
        [IndexerName("TableUsesQueryGeometry")]
        [DispId(0x60010002)]
        bool this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The base members are declared again with new because COM interop builds a derived
        /// IUnknown interface's vtable only from the members it declares itself. Dropping or
        /// reordering them would shift every slot that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new bool get_TableUsesSelection([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new bool get_TableUsesDefQuery([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new ISelectionSet get_TableSelection([In] int Index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new string get_TableDefQuery([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new esriRowsType get_RowsType([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IFIDSet get_TableSelectionIDs([In] int Index);
    }
}
