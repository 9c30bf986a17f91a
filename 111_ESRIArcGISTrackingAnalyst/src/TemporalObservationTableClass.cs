/*
 * Exposes a COM table object that stores timestamped observation rows to managed code.
 * Constructing the class asks COM to create the object registered under the class GUID, and every
 * member is an extern stub that the runtime forwards to that object's interface table. The table
 * operations appear once as public virtual members and again as explicit implementations of
 * ITemporalObservationsTable2, IInternalTable and ITemporalTable, so which stub runs depends on
 * the interface the caller holds. Strings cross as BSTRs, interfaces as COM pointers and
 * object-typed values as VARIANTs, and a failing HRESULT comes back as a COMException. The managed
 * side holds no state of its own: column names, purge settings and rows all live in the native
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// Implementation of TemporalObservationTable class
	/// </summary>
	[ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A677AB5E-2FB8-11D5-B7E2-00010265ADC5")]
    public class TemporalObservationTableClass : TemporalObservationTable, ITemporalObservationsTable, ITemporalObservationsTable2, IInternalTable, ITemporalTable, ISupportErrorInfo
    {
        /// <summary>
        /// Looks up a column by name in the native field set and returns its position, which is the
        /// index the row value accessors expect; following the geodatabase convention, a name that
        /// is not found yields a negative index rather than an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Returns the field set as a COM interface pointer wrapped by the runtime; indexes
        /// returned by FindField refer into this collection.
        /// </summary>
        public virtual extern IFields Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Schema change on the native table; the field travels as an interface pointer, and
        /// indexes obtained earlier from FindField may no longer line up after fields are added or
        /// removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

        /// <summary>
        /// Hands back a new IRow wrapper whose object belongs to the native table; the wrapper
        /// holds a COM reference until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow CreateRow();

        /// <summary>
        /// Fetches one row by object ID. If the native side reports failure for that ID, the call
        /// throws a COMException instead of returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow GetRow([In] int OID);

        /// <summary>
        /// Creates a buffer carrying the table's fields but not attached to a stored row, the usual
        /// way to stage values for an insert cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRowBuffer CreateRowBuffer();

        /// <summary>
        /// Counts matching rows in the native table; the filter is passed as an interface pointer,
        /// so a null filter reaches COM as a null pointer and its meaning is up to the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

        /// <summary>
        /// When Recycling is true, the cursor may reuse one row object between fetches, so read
        /// each row's values before advancing, because the next fetch can overwrite them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        /// <summary>
        /// Same filter and recycling rules as Search, but the cursor lets rows be changed or
        /// deleted in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Update([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        /// <summary>
        /// When useBuffering is true, inserted rows can be held on the native side until the cursor
        /// is flushed, so dropping the cursor without a flush can leave rows unwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Insert([In] bool useBuffering);

        /// <summary>
        /// Builds a selection set from the filter. The two enum arguments cross as their integer
        /// values, and the workspace pointer gives the place where the selection is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        /// <summary>
        /// Has only a getter here; geometry presence cannot be set through this member.
        /// </summary>
        public virtual extern bool HasGeometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both directions marshal as BSTR, so a null managed string reaches COM as a null BSTR.
        /// </summary>
        public virtual extern string GeometryColumnName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This boolean crosses as a COM VARIANT_BOOL. It is stored on the native object next to
        /// Threshold, PurgePercentage and PurgeRule, and this wrapper checks no combination of
        /// them.
        /// </summary>
        public virtual extern bool AutoPurge
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Typed object because it crosses as a VARIANT: the variant type the native side receives
        /// follows the runtime type of the managed value, so assigning 100 sends VT_I4 while 100.0
        /// sends VT_R8.
        /// </summary>
        public virtual extern object Threshold
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Plain double passed by value with no managed range check; any limits are applied in the
        /// native object.
        /// </summary>
        public virtual extern double PurgePercentage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// A boolean flag kept on the native object; the setter's value crosses as VARIANT_BOOL.
        /// </summary>
        public virtual extern bool Persistant
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Uses the same BSTR marshaling in both directions as GeometryColumnName.
        /// </summary>
        public virtual extern string TemporalColumnName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// enumPurgeRule crosses as its underlying integer, so a number cast to the enum reaches
        /// the native side unchanged even if it names no defined member.
        /// </summary>
        public virtual extern enumPurgeRule PurgeRule
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Takes no arguments, so whatever the pruning does is decided by the settings already held
        /// on the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PruneTable();

        /// <summary>
        /// Both outputs are VARIANTs converted back to managed objects, and their runtime type
        /// follows the variant the native side fills in: a VT_DATE becomes a DateTime and a
        /// VT_EMPTY becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTemporalExtent([MarshalAs(UnmanagedType.Struct)] out object pvarStartTime, [MarshalAs(UnmanagedType.Struct)] out object pvarEndTime);

        /// <summary>
        /// From here the table operations repeat as explicit ITemporalObservationsTable2
        /// implementations. They are reachable only through a reference of that interface type, and
        /// each stub binds to that interface's own slot on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITemporalObservationsTable2.FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        extern IFields ITemporalObservationsTable2.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITemporalObservationsTable2.AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITemporalObservationsTable2.DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRow ITemporalObservationsTable2.CreateRow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRow ITemporalObservationsTable2.GetRow([In] int OID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRowBuffer ITemporalObservationsTable2.CreateRowBuffer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITemporalObservationsTable2.RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

        /// <summary>
        /// Follows the same recycling rule as the public Search: with Recycling true, copy values
        /// out before fetching the next row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor ITemporalObservationsTable2.Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor ITemporalObservationsTable2.Update([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        /// <summary>
        /// Follows the same buffering rule as the public Insert; flush before releasing a buffered
        /// cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor ITemporalObservationsTable2.Insert([In] bool useBuffering);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelectionSet ITemporalObservationsTable2.Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        extern bool ITemporalObservationsTable2.HasGeometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string ITemporalObservationsTable2.GeometryColumnName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool ITemporalObservationsTable2.AutoPurge
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Also crosses as a VARIANT, so the managed value's type decides the variant type sent,
        /// just as with the public Threshold.
        /// </summary>
        extern object ITemporalObservationsTable2.Threshold
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern double ITemporalObservationsTable2.PurgePercentage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ITemporalObservationsTable2.Persistant
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string ITemporalObservationsTable2.TemporalColumnName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern enumPurgeRule ITemporalObservationsTable2.PurgeRule
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit counterpart of PruneTable, dispatched through the ITemporalObservationsTable2
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITemporalObservationsTable2.PruneTable();

        /// <summary>
        /// Returns the same VARIANT outputs as the public QueryTemporalExtent; check the runtime
        /// type before casting either value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITemporalObservationsTable2.QueryTemporalExtent([MarshalAs(UnmanagedType.Struct)] out object pvarStartTime, [MarshalAs(UnmanagedType.Struct)] out object pvarEndTime);

        /// <summary>
        /// Write-only and marked hidden in the type library, so type browsers do not list it. With
        /// no getter, managed code cannot read back a value it has set.
        /// </summary>
        public virtual extern int TrackingColumnIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit IInternalTable implementations follow; apart from AddRow, which is public, they
        /// are reachable only by casting to IInternalTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IInternalTable.FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        extern IFields IInternalTable.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IInternalTable.AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IInternalTable.DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRow IInternalTable.CreateRow();

        /// <summary>
        /// Row lookup through the IInternalTable slot; a failing HRESULT for the ID throws a
        /// COMException, as in the public GetRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRow IInternalTable.GetRow([In] int OID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRowBuffer IInternalTable.CreateRowBuffer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IInternalTable.RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor IInternalTable.Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor IInternalTable.Update([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor IInternalTable.Insert([In] bool useBuffering);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelectionSet IInternalTable.Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        extern bool IInternalTable.HasGeometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IInternalTable.GeometryColumnName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Adds a row built from an IDataMessage and returns an int from the native object. Because
        /// it is public virtual, it can be called directly on the class without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddRow([In] [MarshalAs(UnmanagedType.Interface)] IDataMessage piDataMessage);

        /// <summary>
        /// Explicit ITemporalTable implementations, the third copy of the table operations; cast to
        /// ITemporalTable to reach them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITemporalTable.FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        extern IFields ITemporalTable.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITemporalTable.AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITemporalTable.DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRow ITemporalTable.CreateRow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRow ITemporalTable.GetRow([In] int OID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRowBuffer ITemporalTable.CreateRowBuffer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITemporalTable.RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

        /// <summary>
        /// Takes the same filter and recycling arguments as the public Search, dispatched through
        /// the ITemporalTable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor ITemporalTable.Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor ITemporalTable.Update([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor ITemporalTable.Insert([In] bool useBuffering);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelectionSet ITemporalTable.Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        extern bool ITemporalTable.HasGeometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string ITemporalTable.GeometryColumnName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Standard COM error-info check: it receives an interface IID and answers whether that
        /// interface supplies rich error information. The Guid is marked In, so it is passed by
        /// pointer and not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
