/*
 * Implements the four-method _IRevTableEvents interface for COM callers. Each call is forwarded to
 * its matching delegate field, and the method returns at once when that field is null.
 * _IRevTableEvents_EventProvider creates one instance per added handler, sets a single delegate
 * and stores the Advise cookie. Calls for the other three methods on that sink therefore find a
 * null delegate and do nothing.
 */
namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// FHidden hides the class in the type library, and ClassInterfaceType.None exposes only the
    /// implemented event interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IRevTableEvents_SinkHelper : _IRevTableEvents
    {
        /// <summary>
        /// These fields use the _2 handler types that the provider's events accept, and the
        /// provider sets only one of them per sink.
        /// </summary>
        public _IRevTableEvents_InitTableEventHandler_2 m_InitTableDelegate;

        public _IRevTableEvents_OnRowAddEventHandler_2 m_OnRowAddDelegate;

        public _IRevTableEvents_OnRowDeleteEventHandler_2 m_OnRowDeleteDelegate;

        public _IRevTableEvents_OnRowUpdateEventHandler_2 m_OnRowUpdateDelegate;

        /// <summary>
        /// Set by the provider from Advise, then passed back to Unadvise on remove or Dispose.
        /// </summary>
        public int m_dwCookie;

        #region "Event _IRevTableEvents_InitTableEvent "
        /// <summary>
        /// Each method checks its field for null before calling it; an exception from a handler
        /// propagates to the caller.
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
        #region "Event _IRevTableEvents_OnRowAddEvent "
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
        #region "Event _IRevTableEvents_OnRowDeleteEvent "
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
        #region "Event _IRevTableEvents_OnRowUpdateEvent "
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
        /// <summary>
        /// All delegates start null and the cookie starts at zero until the provider fills them in
        /// after Advise.
        /// </summary>
        internal _IRevTableEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_InitTableDelegate = null;
            m_OnRowAddDelegate = null;
            m_OnRowDeleteDelegate = null;
            m_OnRowUpdateDelegate = null;
        }
    }
}
