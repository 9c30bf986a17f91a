/*
 * Declares a creatable COM wrapper around a table of batch-run rows. It offers search, select,
 * count, insert, update and delete through IQueryFilter, along with edit-session and
 * edit-operation control and undo and redo. Every member is extern with InternalCall, so the data
 * and any edit state live in the native object bound to the Guid. The IRowBuffer returned by
 * QueryRowBuffer is the type that InsertRow and UpdateQueriedRows accept. Related check-run rows
 * are fetched from a separate IRevCheckRunTable using a batch-run global ID string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("22EAE4BC-5911-42DE-8151-0D6EEDF63130")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevBatchRunTableClass : RevBatchRunTable, IRevBatchRunTable
    {
        #region IRevBatchRunTable Members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortEditOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteQueriedRows([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter);

        /// <summary>
        /// Returns the field's position as an int; the value given for an unknown name is decided
        /// natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([In] [MarshalAs(UnmanagedType.BStr)] string bstrFieldName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter);

        /// <summary>
        /// Takes the batch run's global ID as a string, a filter, and the check-run table to
        /// search. The result is an ISelectionSet rather than a cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet GetRelatedCheckRunRows([In] [MarshalAs(UnmanagedType.BStr)] string bstrBatchRunGlobalID, [In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheckRunTable ipCheckRunTable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRowBuffer QueryRowBuffer();

        /// <summary>
        /// The inserted row is identified by a returned string, not an int object ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string InsertRow([In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshGUI();

        /// <summary>
        /// vblnWithUndoRedo here and vblnSaveEdits on StopEditing are the only inputs for starting
        /// and ending an edit session. Both are passed by value using the default COM BOOL
        /// marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartEditing([In] bool vblnWithUndoRedo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter);

        /// <summary>
        /// The recycling flag is passed along with the filter. The result is a plain geodatabase
        /// ICursor, not a selection set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In] bool vblnRecycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopEditing([In] bool vblnSaveEdits);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateQueriedRows([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer);

        /// <summary>
        /// UndoLastOperation and RedoLastOperation take no arguments and return nothing, so any
        /// failure reaches the caller only as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UndoLastOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RedoLastOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartEditOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopEditOperation();
        #endregion
    }
}
