// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Every member binds by position after IUnknown, including each property accessor and each
    /// overload. StartEditing, for example, has a parameterless slot near the middle and a bool
    /// slot near the end, so reordering, inserting or removing any member breaks all the calls
    /// after it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5FFE9C1A-057F-448F-85D0-E214E28D250A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTable
    {
        /// <summary>
        /// The field name goes in as a BSTR, and the position comes back as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// Select returns an IRevSelectionSet, which GetSelectedRows, DeleteSelectedRows and
        /// UpdateSelectedRows accept in place of a query filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.IRevSelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.IRevTableRowEnum GetSelectedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevSelectionSet RevSelectionSet);
        /// <summary>
        /// GetQueriedRows, DeleteQueriedRows and UpdateQueriedRows take an IQueryFilter directly
        /// instead of a previously built selection set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.IRevTableRowEnum GetQueriedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteSelectedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevSelectionSet RevSelectionSet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteQueriedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        /// <summary>
        /// FieldsBeingUpdated is a single BSTR naming the fields, and the values come from the
        /// IRowBuffer passed alongside.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateSelectedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevSelectionSet RevSelectionSet, [In, MarshalAs(UnmanagedType.BStr)] string FieldsBeingUpdated, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer RowBuffer);
        /// <summary>
        /// Unlike UpdateSelectedRows, this form takes no field-list string, only the filter and the
        /// row buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateQueriedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer RowBuffer);
        /// <summary>
        /// QueryRowBuffer returns an IRowBuffer of the kind that InsertRow, InsertRowWithGeometry
        /// and the update methods accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRowBuffer QueryRowBuffer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField NewField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.Production.Engine.IRevTableRow AddRow();
        /// <summary>
        /// InsertRow returns a 32-bit int, the same type the OID-keyed methods below take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InsertRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer NewRowBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RefreshGUI();
        /// <summary>
        /// The picture crosses as a stdole.IPicture interface pointer, keyed by a 32-bit OID.
        /// GetRowBitmap reads it back through the same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddBitmapToRow([In] int OID, [In, MarshalAs(UnmanagedType.Interface)] stdole.IPicture image);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.IPicture GetRowBitmap([In] int OID);
        /// <summary>
        /// Geometry is passed separately from the row buffer, and the int return has the same type
        /// as the OID parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InsertRowWithGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer NewRowBuffer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry GetRowGeometry([In] int OID);
        /// <summary>
        /// This parameterless StartEditing slot is separate from the bool overload at 567. The
        /// compiler picks one by argument count, and each maps to a different native entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartEditing();
        /// <summary>
        /// bSaveEdits crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopEditing([In] bool bSaveEdits);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UndoLastOp();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RedoLastAction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AbortEditOperation();
        /// <summary>
        /// The config and resource attach/read pairs are keyed by a 32-bit OID and exchange
        /// interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddConfigToRow([In] int OID, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevCheckConfig GetRowConfig([In] int OID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddResourceToRow([In] int OID, [In, MarshalAs(UnmanagedType.Interface)] IRevResource ipRes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevResource GetRowResource([In] int OID);
        /// <summary>
        /// The requested geometry type crosses as the integer value of esriGeometryType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry GetRowGeometryByType([In] int OID, [In] ESRI.ArcGIS.Geometry.esriGeometryType eGeometryType);
        /// <summary>
        /// OnStartEditing through OnRedoEditOperation occupy seven consecutive slots; the two bool
        /// parameters cross as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStartEditing([In] bool withUndoRedo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStopEditing([In] bool saveEdits);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStartEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAbortEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStopEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnUndoEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRedoEditOperation();
        /// <summary>
        /// BeingEdited and InEditOperation are read-only and take one slot each.
        /// </summary>
        bool BeingEdited { get; }
        bool InEditOperation { get; }
        void StartEditing([In] bool withUndoRedo);
        /// <summary>
        /// The status enum crosses as an integer, the where clause, technician and notes as BSTRs,
        /// and bVerify and bReturnUpdated as VARIANT_BOOL. The call returns an IEditResults
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEditResults UpdateStatus([In] reviewerLifeCycleStatus eStatus, [In, MarshalAs(UnmanagedType.BStr)] string bstrWhereClause, [In, MarshalAs(UnmanagedType.BStr)] string bstrTechnician, [In, MarshalAs(UnmanagedType.BStr)] string bstrNotes, [In] bool bVerify, [In] bool bReturnUpdated);
        /// <summary>
        /// Read-only, so a single slot for the getter.
        /// </summary>
        ISpatialReference SpatialReference { get; }
        /// <summary>
        /// The four flags have no MarshalAs, so default COM marshaling sends each as a
        /// VARIANT_BOOL, in the order given.
        /// </summary>
        bool Reconcile(bool bAbortIfConflicts, bool bAcquireLock, bool bChildWins, bool bColumnLevel);
        /// <summary>
        /// Declared last, so its getter is the final slot of the interface.
        /// </summary>
        IFields Fields { get; }
    }
}
