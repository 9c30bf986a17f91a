/*
 * Declares a read-only COM interface that describes a plug-in dataset by its local name, dataset
 * type, geometry type and shape field name.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EE190B37-11B4-414A-BD25-43C49CAA6433"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPlugInDatasetInfo
    {
        /// <summary>
        /// Strings marshal as BSTR. The interface is IUnknown-based, so the DispId values only
        /// label members, and calls still go by vtable order.
        /// </summary>
        [DispId(0x60010000)]
        string LocalDatasetName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        esriDatasetType DatasetType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType"), DispId(0x60010002)]
        esriGeometryType GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] get; }
        [DispId(0x60010003)]
        string ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
