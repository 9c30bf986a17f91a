/*
 * Implements the _IRevTableEvents2 event interface for COM callers by forwarding each of its
 * eleven methods to a matching public delegate field. A method whose delegate is null returns
 * without doing anything, so a sink can carry a handler for one event and ignore the rest. The
 * fields are public so the code that creates the sink can attach handlers and record the
 * connection cookie directly. The constructor is internal, so only this assembly creates
 * instances.
 */
namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// FHidden hides the class in the type library, and ClassInterfaceType.None exposes only the
    /// implemented event interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IRevTableEvents2_SinkHelper : _IRevTableEvents2
    {
        /// <summary>
        /// These four fields use the _IRevTableEvents handler types, matching the four methods this
        /// interface shares with _IRevTableEvents. The other seven use _IRevTableEvents2 handler
        /// types.
        /// </summary>
        public _IRevTableEvents_InitTableEventHandler m_InitTableDelegate;

        public _IRevTableEvents_OnRowAddEventHandler m_OnRowAddDelegate;

        public _IRevTableEvents_OnRowDeleteEventHandler m_OnRowDeleteDelegate;

        public _IRevTableEvents_OnRowUpdateEventHandler m_OnRowUpdateDelegate;

        /// <summary>
        /// The edit operation callbacks take no arguments, so their delegates only signal that the
        /// step took place.
        /// </summary>
        public _IRevTableEvents2_OnBeforeStartEditOperationEventHandler m_OnBeforeStartEditOperationDelegate;

        public _IRevTableEvents2_OnAfterStartEditOperationEventHandler m_OnAfterStartEditOperationDelegate;

        public _IRevTableEvents2_OnBeforeStopEditOperationEventHandler m_OnBeforeStopEditOperationDelegate;

        public _IRevTableEvents2_OnAfterStopEditOperationEventHandler m_OnAfterStopEditOperationDelegate;

        public _IRevTableEvents2_OnAbortEditOperationEventHandler m_OnAbortEditOperationDelegate;

        /// <summary>
        /// The before and after field-update handlers receive the same three values: the revTables
        /// value, the update kind and the field.
        /// </summary>
        public _IRevTableEvents2_OnBeforeFieldUpdateEventHandler m_OnBeforeFieldUpdateDelegate;

        public _IRevTableEvents2_OnAfterFieldUpdateEventHandler m_OnAfterFieldUpdateDelegate;

        /// <summary>
        /// Connection cookie, zero from the constructor until assigned. On the other sink helpers
        /// in this document, the equivalent field receives the Advise result and is later passed to
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;

        #region "Event _IRevTableEvents2_InitTableEvent "
        /// <summary>
        /// Each method checks its delegate for null and then calls it. A multicast delegate runs
        /// its handlers in order, and an exception from a handler propagates out of the method to
        /// its caller.
        /// </summary>
        public void InitTable(ESRI.ArcGIS.Geodatabase.ITable table)
        {
            if ((m_InitTableDelegate != null))
            {
                m_InitTableDelegate(table);
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnRowAddEvent "
        /// <summary>
        /// objectId is passed through unchanged alongside the row buffer.
        /// </summary>
        public void OnRowAdd(ESRI.ArcGIS.Geodatabase.IRowBuffer rowBuffer, int objectId)
        {
            if ((m_OnRowAddDelegate != null))
            {
                m_OnRowAddDelegate(rowBuffer, objectId);
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnRowDeleteEvent "
        /// <summary>
        /// The set of deleted row IDs goes to the handler as received, with no check of its
        /// contents.
        /// </summary>
        public void OnRowDelete(ESRI.ArcGIS.Geodatabase.IFIDSet fidSet)
        {
            if ((m_OnRowDeleteDelegate != null))
            {
                m_OnRowDeleteDelegate(fidSet);
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnRowUpdateEvent "
        /// <summary>
        /// All three arguments, including the list of field names, are handed to the handler as
        /// received.
        /// </summary>
        public void OnRowUpdate(ESRI.ArcGIS.Geodatabase.IRowBuffer rowBuffer, ESRI.ArcGIS.Geodatabase.IFIDSet fidSet, ESRI.ArcGIS.esriSystem.IStringArray fieldNames)
        {
            if ((m_OnRowUpdateDelegate != null))
            {
                m_OnRowUpdateDelegate(rowBuffer, fidSet, fieldNames);
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnBeforeStartEditOperationEvent "
        /// <summary>
        /// The four start and stop notifications each use their own field, so a handler set for one
        /// step is not called for another.
        /// </summary>
        public void OnBeforeStartEditOperation()
        {
            if ((m_OnBeforeStartEditOperationDelegate != null))
            {
                m_OnBeforeStartEditOperationDelegate();
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnAfterStartEditOperationEvent "
        public void OnAfterStartEditOperation()
        {
            if ((m_OnAfterStartEditOperationDelegate != null))
            {
                m_OnAfterStartEditOperationDelegate();
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnBeforeStopEditOperationEvent "
        public void OnBeforeStopEditOperation()
        {
            if ((m_OnBeforeStopEditOperationDelegate != null))
            {
                m_OnBeforeStopEditOperationDelegate();
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnAfterStopEditOperationEvent"
        public void OnAfterStopEditOperation()
        {
            if ((m_OnAfterStopEditOperationDelegate != null))
            {
                m_OnAfterStopEditOperationDelegate();
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnAbortEditOperationEvent "
        /// <summary>
        /// Abort has its own delegate, so a handler attached only to the stop notifications is not
        /// called when an operation is aborted.
        /// </summary>
        public void OnAbortEditOperation()
        {
            if ((m_OnAbortEditOperationDelegate != null))
            {
                m_OnAbortEditOperationDelegate();
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnBeforeFieldUpdateEvent "
        /// <summary>
        /// Before and after field updates use separate delegates, so a handler must be attached to
        /// each to see both sides of an update.
        /// </summary>
        public void OnBeforeFieldUpdate(revTables table, revTableFieldUpdateType updateType, ESRI.ArcGIS.Geodatabase.IField field)
        {
            if ((m_OnBeforeFieldUpdateDelegate != null))
            {
                m_OnBeforeFieldUpdateDelegate(table, updateType, field);
            }
            else
            {
                return;
            }
        }

        #endregion
        #region "Event _IRevTableEvents2_OnAfterFieldUpdateEvent "
        public void OnAfterFieldUpdate(revTables table, revTableFieldUpdateType updateType, ESRI.ArcGIS.Geodatabase.IField field)
        {
            if ((m_OnAfterFieldUpdateDelegate != null))
            {
                m_OnAfterFieldUpdateDelegate(table, updateType, field);
            }
            else
            {
                return;
            }
        }

        #endregion
        /// <summary>
        /// Every delegate starts null and the cookie starts at zero, so a new sink ignores every
        /// call until one of its fields is set.
        /// </summary>
        internal _IRevTableEvents2_SinkHelper()
        {
            m_dwCookie = 0;
            m_InitTableDelegate = null;
            m_OnRowAddDelegate = null;
            m_OnRowDeleteDelegate = null;
            m_OnRowUpdateDelegate = null;
            m_OnBeforeStartEditOperationDelegate = null;
            m_OnAfterStartEditOperationDelegate = null;
            m_OnBeforeStopEditOperationDelegate = null;
            m_OnAfterStopEditOperationDelegate = null;
            m_OnAbortEditOperationDelegate = null;
            m_OnBeforeFieldUpdateDelegate = null;
            m_OnAfterFieldUpdateDelegate = null;
        }
    }
}
