/*
 * Declares the managed proxy for a COM table object. Every member is extern with InternalCall, so
 * the runtime forwards each call to the wrapped COM object instead of running managed code. Rows
 * are read in one of two ways: build an IRevSelectionSet with Select and pass it to the
 * *SelectedRows methods, or pass an IQueryFilter straight to the *QueriedRows methods. Both read
 * paths yield an IRevTableRowEnum. New rows come either from AddRow or from a buffer obtained with
 * QueryRowBuffer and given to InsertRow. The class also acts as an IWorkspaceEditEvents sink and
 * raises its own table events through COM connection points.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid binds the class to that COM class, so new RevTableClass() activates
    /// it. ClassInterfaceType.None exposes no class interface, so COM clients see only the
    /// implemented interfaces. ComSourceInterfaces lists the event interfaces as one null-separated
    /// string that ends in a double null. The runtime uses them to route the event accessors below
    /// to connection points, with _IRevTableEvents2, listed first, as the default source.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F7C9EF9A-BB08-4D1F-962A-9C6F70CD56E0"), ComSourceInterfaces("ESRI.Production.Engine._IRevTableEvents2\0ESRI.Production.Engine._IRevTableEvents\0\0")]
    public class RevTableClass : RevTable, IRevTable, _IRevTableEvents2_Event, ESRI.ArcGIS.Geodatabase.IWorkspaceEditEvents, _IRevTableEvents_Event
    {
        /// <summary>
        /// Returns the int position of the named field, the kind of index that
        /// RevTableRowClass.get_Value and set_Value take. The name crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// Builds an IRevSelectionSet from the filter. That set is the input that GetSelectedRows,
        /// DeleteSelectedRows and UpdateSelectedRows expect, so one selection can be handed to
        /// several of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IRevSelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        /// <summary>
        /// Turns a selection set from Select into an enumerator of IRevTableRow, which
        /// RevTableRowEnumClass.Reset and Next walk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IRevTableRowEnum GetSelectedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevSelectionSet RevSelectionSet);
        /// <summary>
        /// Skips the selection-set step and enumerates the rows that match the filter directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IRevTableRowEnum GetQueriedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteSelectedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevSelectionSet RevSelectionSet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteQueriedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        /// <summary>
        /// Writes the values held in RowBuffer into the selected rows. The list of fields being
        /// updated goes across as a single BSTR, while UpdateQueriedRows takes no such list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateSelectedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevSelectionSet RevSelectionSet, [In, MarshalAs(UnmanagedType.BStr)] string FieldsBeingUpdated, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer RowBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateQueriedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer RowBuffer);
        /// <summary>
        /// Supplies an IRowBuffer of the type that InsertRow, InsertRowWithGeometry,
        /// UpdateSelectedRows and UpdateQueriedRows accept as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRowBuffer QueryRowBuffer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField NewField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// Returns an IRevTableRow rather than a buffer, so, unlike InsertRow, the caller works on
        /// the row object itself through its set_Value, Store and Delete members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IRevTableRow AddRow();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int InsertRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer NewRowBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RefreshGUI();
        /// <summary>
        /// Bitmaps, geometries, configs and resources are attached to and read from rows by an int
        /// OID, the same kind of value RevTableRowClass.OID exposes. Pictures cross as
        /// stdole.IPicture interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddBitmapToRow([In] int OID, [In, MarshalAs(UnmanagedType.Interface)] stdole.IPicture image);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.IPicture GetRowBitmap([In] int OID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int InsertRowWithGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer NewRowBuffer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetRowGeometry([In] int OID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartEditing();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopEditing([In] bool bSaveEdits);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UndoLastOp();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RedoLastAction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AbortEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddConfigToRow([In] int OID, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevCheckConfig GetRowConfig([In] int OID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddResourceToRow([In] int OID, [In, MarshalAs(UnmanagedType.Interface)] IRevResource ipRes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevResource GetRowResource([In] int OID);
        /// <summary>
        /// Like GetRowGeometry, but the wanted geometry type is passed as an esriGeometryType enum
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetRowGeometryByType([In] int OID, [In] ESRI.ArcGIS.Geometry.esriGeometryType eGeometryType);
        /// <summary>
        /// OnStartEditing through OnRedoEditOperation implement IWorkspaceEditEvents, the
        /// geodatabase workspace's edit-session event interface. This lets the object be hooked to
        /// a workspace as an event sink, so these members are callbacks rather than commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStartEditing([In] bool withUndoRedo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStopEditing([In] bool saveEdits);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStartEditOperation();
        /// <summary>
        /// Implemented explicitly because the class also declares a public event named
        /// OnAbortEditOperation, and C# does not allow a method and an event with the same name in
        /// one class. It can only be reached through an IWorkspaceEditEvents reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.ArcGIS.Geodatabase.IWorkspaceEditEvents.OnAbortEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStopEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnUndoEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnRedoEditOperation();
        /// <summary>
        /// InitTable through OnRowUpdate come from _IRevTableEvents, and the remaining events come
        /// from _IRevTableEvents2. Subscribing to one attaches the handler through the matching
        /// connection point named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event _IRevTableEvents_InitTableEventHandler InitTable;
        public virtual extern event _IRevTableEvents_OnRowAddEventHandler OnRowAdd;
        public virtual extern event _IRevTableEvents_OnRowDeleteEventHandler OnRowDelete;
        public virtual extern event _IRevTableEvents_OnRowUpdateEventHandler OnRowUpdate;
        public virtual extern event _IRevTableEvents2_OnAbortEditOperationEventHandler OnAbortEditOperation;
        public virtual extern event _IRevTableEvents2_OnAfterFieldUpdateEventHandler OnAfterFieldUpdate;
        public virtual extern event _IRevTableEvents2_OnAfterStartEditOperationEventHandler OnAfterStartEditOperation;
        public virtual extern event _IRevTableEvents2_OnAfterStopEditOperationEventHandler OnAfterStopEditOperation;
        public virtual extern event _IRevTableEvents2_OnBeforeFieldUpdateEventHandler OnBeforeFieldUpdate;
        public virtual extern event _IRevTableEvents2_OnBeforeStartEditOperationEventHandler OnBeforeStartEditOperation;
        public virtual extern event _IRevTableEvents2_OnBeforeStopEditOperationEventHandler OnBeforeStopEditOperation;
        /// <summary>
        /// The IRevTable method of the same name is also explicit because of the same clash with
        /// the event, so callers need an IRevTable reference to reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRevTable.OnAbortEditOperation();
        /// <summary>
        /// These getters are explicit IRevTable members, so they can only be read through an
        /// IRevTable reference.
        /// </summary>
        extern bool ESRI.Production.Engine.IRevTable.BeingEdited { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.Production.Engine.IRevTable.InEditOperation { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The withUndoRedo overload exists only as an explicit IRevTable member. Calling
        /// StartEditing() with no arguments on a RevTableClass variable picks the parameterless
        /// public method instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IRevTable.StartEditing(bool withUndoRedo);
        /// <summary>
        /// Takes a reviewerLifeCycleStatus value, and a where clause, technician and notes as
        /// BSTRs. The two bool flags pass through unchanged, and the result comes back as an
        /// IEditResults interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEditResults UpdateStatus([In] reviewerLifeCycleStatus eStatus, [In, MarshalAs(UnmanagedType.BStr)] string bstrWhereClause, [In, MarshalAs(UnmanagedType.BStr)] string bstrTechnician, [In, MarshalAs(UnmanagedType.BStr)] string bstrNotes, [In] bool bVerify, [In] bool bReturnUpdated);
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The four bool switches pass straight to the COM object, and the bool it returns is
        /// handed back as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool Reconcile(bool bAbortIfConflicts, bool bAcquireLock, bool bChildWins, bool bColumnLevel);
        /// <summary>
        /// Read-only. RevTableRowClass exposes a Fields getter of the same IFields type for a
        /// single row.
        /// </summary>
        public virtual extern IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
