/*
 * Wraps a COM sorting object: constructing TableSortClass makes the runtime create the COM class
 * named by its Guid, and each member is an extern InternalCall stub forwarding to the matching
 * slot of ITableSort or ITableSort2 on that object. The table, filter, selection set, field list
 * and comparison callback are supplied as properties, and per-field options take a field name plus
 * a value. Sort takes an ITrackCancel argument. Any failing HRESULT surfaces as a .NET exception.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2D0F935D-32F5-11D2-A06F-0000F8775BF9"), ComImport]
    public class TableSortClass : TableSort, ITableSort, ITableSort2
    {
        /// <summary>
        /// ITableSort members are explicit, so they need an ITableSort reference; Compare and
        /// Fields here have getters as well as setters, unlike their ITableSort2 counterparts.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITableSortCallBack ESRI.ArcGIS.Geodatabase.ITableSort.Compare { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        extern string ESRI.ArcGIS.Geodatabase.ITableSort.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        extern ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITableSort.Rows { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Geodatabase.ITableSort.SelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        extern ESRI.ArcGIS.Geodatabase.IQueryFilter ESRI.ArcGIS.Geodatabase.ITableSort.QueryFilter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.ITableSort.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Unlike the public per-field setters below, set_Ascending is explicit and needs an
        /// ITableSort reference; a bool with no MarshalAs crosses as a COM VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] extern void ESRI.ArcGIS.Geodatabase.ITableSort.set_Ascending([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Field, [System.Runtime.InteropServices.In] bool value);

        /// <summary>
        /// These per-field setters take the field name as a BSTR and the option value as A_2, so
        /// one call sets one option for one named field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SortCharacters([In, MarshalAs(UnmanagedType.BStr)] string Field, [In] int A_2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CaseSensitive([In, MarshalAs(UnmanagedType.BStr)] string Field, [In] bool A_2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Sort([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// Takes a 32-bit index and returns a 64-bit long; TypeLibFuncFlags.FHidden hides it from
        /// type-library browsers without changing how it is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern long get_IDByIndex([In] int Index);

        /// <summary>
        /// ITableSort2 members are separate explicit stubs from their ITableSort namesakes, so
        /// which one runs depends on the interface the caller holds.
        /// </summary>
        extern ITable ITableSort2.Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ISelectionSet ITableSort2.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Cursor, Fields, Compare and the field-keyed indexer are set-only here, so values given
        /// through ITableSort2 cannot be read back through it.
        /// </summary>
        extern ICursor ITableSort2.Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern IQueryFilter ITableSort2.QueryFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string ITableSort2.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Indexer keyed by field name that only accepts a bool, written as sort2[field] = value.
        /// </summary>
        extern bool ITableSort2.this[
            [In, MarshalAs(UnmanagedType.BStr)]
            string Field] { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ITableSortCallBack ITableSort2.Compare { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// IDs is the only member that returns an IEnumIDs rather than rows.
        /// </summary>
        extern IEnumIDs ITableSort2.IDs { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ICursor ITableSort2.Rows { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITableSort2.Sort([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SortByCodedValueDescription([In, MarshalAs(UnmanagedType.BStr)] string Field, [In] bool A_2);
    }
}
