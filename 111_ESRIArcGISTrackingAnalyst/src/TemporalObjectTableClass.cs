/*
 * Exposes a COM table object to managed code as a runtime-callable wrapper.
 * TemporalObjectTableClass holds no data or logic of its own: each member is an extern stub, and
 * the runtime forwards its call to the COM object created from the class GUID. The
 * TemporalObjectTable interface gathers the four COM interfaces that object offers, and its
 * CoClass attribute ties it to the class. Row, field, cursor and selection operations appear once
 * as public members and again as explicit implementations for IInternalTable and ITemporalTable,
 * so a caller reaches the same operation through whichever reference type it holds.
 */
using ESRI.ArcGIS.GeoDatabaseExtensions;
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares no members of its own; it only merges the four inherited interfaces under one name.
    /// The Guid is this interface's COM identity, so casts and interface queries against the object
    /// depend on it staying as written.
    /// </summary>
    [CoClass(typeof(TemporalObjectTableClass)), Guid("1DD210AF-B8A9-41C7-98F2-CFA72AA5B957")]
    public interface TemporalObjectTable : ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalObjectTable, ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable, ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
    }

    /// <summary>
    /// With ComImport and a Guid, constructing this class asks COM to create an object with that
    /// class id. ClassInterfaceType.None means no extra class interface is generated, so the object
    /// is reached only through the interfaces listed here. FCanCreate marks the type as one that
    /// can be instantiated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("A677AB5D-2FB8-11D5-B7E2-00010265ADC5")]
    public class TemporalObjectTableClass : TemporalObjectTable, ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalObjectTable, ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable, ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Has no managed body; InternalCall hands the call to the runtime, which passes the name
        /// to the COM object as a BSTR and returns the integer field index that object reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Each read fetches the field collection from the COM object as an interface pointer;
        /// nothing is cached on the managed side, so repeated reads cost repeated calls.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The void return means no status comes back here. Because the signature does not preserve
        /// the COM return code, a failing HRESULT from the object surfaces as a managed exception
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        /// <summary>
        /// The new row comes back as a COM interface pointer wrapped for managed use; the wrapper
        /// adds no checks of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRow CreateRow();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRow GetRow([In] int OID);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();
        /// <summary>
        /// The query filter crosses to COM as an interface pointer, and the count is whatever
        /// integer the object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RowCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        /// <summary>
        /// The Recycling flag is passed straight through as a bool, and the returned cursor is
        /// another COM object wrapped for managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ICursor Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ICursor Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ICursor Insert([In] bool useBuffering);
        /// <summary>
        /// All four arguments are forwarded unchanged: the filter and the selection container as
        /// interface pointers, and the two enum values as plain integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
        public virtual extern bool HasGeometry { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both accessors marshal the column name as a BSTR, so a value set here is copied into COM
        /// string memory rather than shared with the managed string.
        /// </summary>
        public virtual extern string GeometryColumnName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Declares only a getter, so this column name can be read but not assigned through the
        /// wrapper.
        /// </summary>
        public virtual extern string TrackingColumnName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Explicit implementations for IInternalTable start here. They are not public and are
        /// reachable only through an IInternalTable-typed reference, which binds calls to that
        /// interface's slots rather than to the public members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.CreateRow();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.GetRow([In] int OID);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRowBuffer ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.CreateRowBuffer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.RowCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.Insert([In] bool useBuffering);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.Select([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
        /// <summary>
        /// Same read-only property as the public HasGeometry, reached only through an
        /// IInternalTable reference.
        /// </summary>
        extern bool ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.HasGeometry { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.GeoDatabaseExtensions.IInternalTable.GeometryColumnName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Takes an IDataMessage interface pointer and returns an integer from the COM object.
        /// Being public virtual, it is callable directly on a class reference, and it also
        /// satisfies any interface member with this signature that is not implemented explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piDataMessage);
        /// <summary>
        /// Explicit ITemporalTable implementations start here and mirror the IInternalTable block,
        /// so a caller holding an ITemporalTable reference gets the same table operations through
        /// that interface's own slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.CreateRow();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.GetRow([In] int OID);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRowBuffer ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.CreateRowBuffer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.RowCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.Insert([In] bool useBuffering);
        /// <summary>
        /// Like the other Select members, this forwards the filter, both selection enums and the
        /// workspace container unchanged and returns a wrapped selection set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.Select([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
        extern bool ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.HasGeometry { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Carries the same BSTR marshaling on both accessors as the public GeometryColumnName, but
        /// is reachable only through an ITemporalTable reference.
        /// </summary>
        extern string ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalTable.GeometryColumnName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The interface id is passed by reference with In, so it crosses to COM as a pointer to a
        /// Guid and nothing is copied back. Callers must pass a variable rather than a literal
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
