// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Receives the table events from the component and hands each one to the delegate the
    /// event provider set on this helper; one helper per subscription.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IRevTableEvents2_SinkHelper : _IRevTableEvents2
    {
        /// <summary>
        /// One field per event of _IRevTableEvents2, including the four inherited ones; a field
        /// left null means that event is received from the component and dropped.
        /// </summary>
        public _IRevTableEvents_InitTableEventHandler m_InitTableDelegate;
        public _IRevTableEvents_OnRowAddEventHandler m_OnRowAddDelegate;
        public _IRevTableEvents_OnRowDeleteEventHandler m_OnRowDeleteDelegate;
        public _IRevTableEvents_OnRowUpdateEventHandler m_OnRowUpdateDelegate;
        public _IRevTableEvents2_OnBeforeStartEditOperationEventHandler m_OnBeforeStartEditOperationDelegate;
        public _IRevTableEvents2_OnAfterStartEditOperationEventHandler m_OnAfterStartEditOperationDelegate;
        public _IRevTableEvents2_OnBeforeStopEditOperationEventHandler m_OnBeforeStopEditOperationDelegate;
        public _IRevTableEvents2_OnAfterStopEditOperationEventHandler m_OnAfterStopEditOperationDelegate;
        public _IRevTableEvents2_OnAbortEditOperationEventHandler m_OnAbortEditOperationDelegate;
        public _IRevTableEvents2_OnBeforeFieldUpdateEventHandler m_OnBeforeFieldUpdateDelegate;
        public _IRevTableEvents2_OnAfterFieldUpdateEventHandler m_OnAfterFieldUpdateDelegate;
        /// <summary>
        /// Finalize passes this to IConnectionPoint.Unadvise, so it has to hold the cookie returned
        /// when this helper was advised; 0 is its value before then.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only this assembly can create helpers; every delegate field starts null, so
        /// a new helper ignores all events.
        /// </summary>
        internal _IRevTableEvents2_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        /// <summary>
        /// Each method below checks its field and, if set, calls the delegate synchronously on the
        /// thread the component used; an exception from the handler leaves the method and reaches
        /// the component as a failure HRESULT.
        /// </summary>
        public void InitTable([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable)
        {
            if (this.m_InitTableDelegate != null)
            {
                this.m_InitTableDelegate(ipTable);
            }
        }

        /// <summary>
        /// The object ID is passed as a plain int alongside the row buffer.
        /// </summary>
        public void OnRowAdd([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, int OID)
        {
            if (this.m_OnRowAddDelegate != null)
            {
                this.m_OnRowAddDelegate(ipRowBuffer, OID);
            }
        }

        /// <summary>
        /// Deleted rows arrive only as an ID set, with no row buffer.
        /// </summary>
        public void OnRowDelete([MarshalAs(UnmanagedType.Interface)] IFIDSet ipDeletedOIDs)
        {
            if (this.m_OnRowDeleteDelegate != null)
            {
                this.m_OnRowDeleteDelegate(ipDeletedOIDs);
            }
        }

        /// <summary>
        /// Update passes the row buffer, the updated IDs and the updated field names, all three
        /// unchanged.
        /// </summary>
        public void OnRowUpdate([MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuffer, [MarshalAs(UnmanagedType.Interface)] IFIDSet ipUpdatedOIDs, [MarshalAs(UnmanagedType.Interface)] IStringArray ipUpdatedFields)
        {
            if (this.m_OnRowUpdateDelegate != null)
            {
                this.m_OnRowUpdateDelegate(ipRowBuffer, ipUpdatedOIDs, ipUpdatedFields);
            }
        }

        /// <summary>
        /// The edit operation callbacks carry no data, so a handler learns only that the step
        /// happened.
        /// </summary>
        public void OnBeforeStartEditOperation()
        {
            if (this.m_OnBeforeStartEditOperationDelegate != null)
            {
                this.m_OnBeforeStartEditOperationDelegate();
            }
        }

        public void OnAfterStartEditOperation()
        {
            if (this.m_OnAfterStartEditOperationDelegate != null)
            {
                this.m_OnAfterStartEditOperationDelegate();
            }
        }

        /// <summary>
        /// Stop is likewise split into before and after callbacks, each with its own delegate
        /// field.
        /// </summary>
        public void OnBeforeStopEditOperation()
        {
            if (this.m_OnBeforeStopEditOperationDelegate != null)
            {
                this.m_OnBeforeStopEditOperationDelegate();
            }
        }

        public void OnAfterStopEditOperation()
        {
            if (this.m_OnAfterStopEditOperationDelegate != null)
            {
                this.m_OnAfterStopEditOperationDelegate();
            }
        }

        public void OnAbortEditOperation()
        {
            if (this.m_OnAbortEditOperationDelegate != null)
            {
                this.m_OnAbortEditOperationDelegate();
            }
        }

        /// <summary>
        /// Field callbacks forward the table, update kind and field unchanged; before and after use
        /// separate delegate fields, so one can be set without the other.
        /// </summary>
        public void OnBeforeFieldUpdate(revTables eRevTable, revTableFieldUpdateType revTableFUType, [MarshalAs(UnmanagedType.Interface)] IField ipFieldToBeUpdated)
        {
            if (this.m_OnBeforeFieldUpdateDelegate != null)
            {
                this.m_OnBeforeFieldUpdateDelegate(eRevTable, revTableFUType, ipFieldToBeUpdated);
            }
        }

        public void OnAfterFieldUpdate(revTables eRevTable, revTableFieldUpdateType revTableFUType, [MarshalAs(UnmanagedType.Interface)] IField ipFieldUpdated)
        {
            if (this.m_OnAfterFieldUpdateDelegate != null)
            {
                this.m_OnAfterFieldUpdateDelegate(eRevTable, revTableFUType, ipFieldUpdated);
            }
        }
    }
}
