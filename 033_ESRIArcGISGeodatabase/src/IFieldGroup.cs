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
    /// Read-only view of a named group of fields: its count, each name by position, all names as an
    /// IEnumBSTR, and whether editing is restrictive.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5F6DDE67-B2E7-40F9-B62E-777C0121E971"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFieldGroup
    {
        /// <summary>
        /// The interface is IUnknown-based and binds by vtable slot, so these DispIds do not route
        /// any call.
        /// </summary>
        [DispId(1610678272)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678273)]
        int FieldCount { get; }

        /// <summary>
        /// IndexerName turns the accessor into get_FieldName; the index counts positions within
        /// this group.
        /// </summary>
        [IndexerName("FieldName")]
        [DispId(1610678274)]
        string this[[In] int IndexInGroup] { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678276)]
        IEnumBSTR FieldNames { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678277)]
        bool IsEditingRestrictive { get; }
    }
}
