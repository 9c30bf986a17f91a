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
    /// The interface is bound by its Guid and by vtable slot in declaration order. The edit, query
    /// and undo members below must keep their order for calls to reach the right native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5395CA83-1722-4A6A-B4C6-23E6869ACEB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevBatchRunTable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteQueriedRows([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindField([In] [MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter);
        /// <summary>
        /// The batch run's global id is passed as a BSTR together with an IRevCheckRunTable and a
        /// filter, and the matching rows come back as an ISelectionSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelectionSet GetRelatedCheckRunRows([In] [MarshalAs(UnmanagedType.BStr)] string bstrBatchRunGlobalID, [In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheckRunTable ipCheckRunTable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRowBuffer QueryRowBuffer();
        /// <summary>
        /// InsertRow takes a row buffer, such as one from QueryRowBuffer. Its BSTR result is
        /// converted into a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InsertRow([In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshGUI();
        /// <summary>
        /// The bool parameters here and in StopEditing are marshaled as VARIANT_BOOL by default in
        /// COM interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditing([In] bool vblnWithUndoRedo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelectionSet Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter);
        /// <summary>
        /// The second argument is passed straight through. When it is true, the geodatabase cursor
        /// reuses one row object for each fetch, so a row read from it must not be kept across the
        /// next fetch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICursor Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In] bool vblnRecycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopEditing([In] bool vblnSaveEdits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateQueriedRows([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer);
        /// <summary>
        /// Undo and redo sit between the edit-operation calls in slot order. Moving any of them
        /// shifts the slots of StartEditOperation and StopEditOperation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UndoLastOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedoLastOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopEditOperation();
    }
}
