// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Every property here is get-only, so each takes exactly one vtable slot, in declaration order
    /// from DisplayName to Filters; reordering them would shift the slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C9285F1B-C8AA-48A6-AA07-E05EE9C262B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReferenceDataTableEdit
    {
        /// <summary>
        /// The getter returns a BSTR, which is turned into a managed string.
        /// </summary>
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns an enumerator interface over the table's fields, not a materialized list.
        /// </summary>
        IEnumReferenceDataField Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns another enumerator interface, this time over indexes.
        /// </summary>
        IEnumReferenceDataIndex GeocodingIndexes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The name object comes back as an ITableName interface pointer.
        /// </summary>
        ITableName Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returned as an IArray; the element types are not fixed by this declaration.
        /// </summary>
        IArray Filters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
