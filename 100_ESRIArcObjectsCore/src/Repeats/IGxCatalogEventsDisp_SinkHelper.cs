/*
 * Receives catalog notifications through IGxCatalogEventsDisp and forwards each one to a delegate
 * held in a public field, so managed handlers are attached by assigning those fields. Each
 * callback checks its own delegate and does nothing when it is null, so events without a handler
 * are dropped. Object-level events pass their IGxObject on unchanged, while OnRefreshAll carries
 * no argument. The constructor starts every delegate at null and the cookie at zero.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    #region Implements IGxCatalogEventsDisp_SinkHelper

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so callers see this
    /// object only through the event interface it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class IGxCatalogEventsDisp_SinkHelper : IGxCatalogEventsDisp
    {

        public IGxCatalogEventsDisp_OnObjectRefreshedEventHandler m_OnObjectRefreshedDelegate;
        public IGxCatalogEventsDisp_OnObjectChangedEventHandler m_OnObjectChangedDelegate;
        public IGxCatalogEventsDisp_OnObjectDeletedEventHandler m_OnObjectDeletedDelegate;
        public IGxCatalogEventsDisp_OnObjectAddedEventHandler m_OnObjectAddedDelegate;
        public IGxCatalogEventsDisp_OnRefreshAllEventHandler m_OnRefreshAllDelegate;
        /// <summary>
        /// Integer kept beside the delegates and zero until other code sets it; no method in this
        /// class reads it.
        /// </summary>
        public int m_dwCookie;

        public void OnObjectRefreshed(IGxObject A_1)
        {
            // The null check matters because invoking a null delegate throws
            // NullReferenceException, which would otherwise reach the code raising the event.
            if (m_OnObjectRefreshedDelegate != null)
            {
                m_OnObjectRefreshedDelegate(A_1);
                return;
            }
        }

        public void OnObjectChanged(IGxObject A_1)
        {
            if (m_OnObjectChangedDelegate != null)
            {
                m_OnObjectChangedDelegate(A_1);
                return;
            }
        }

        public void OnObjectDeleted(IGxObject A_1)
        {
            if (m_OnObjectDeletedDelegate != null)
            {
                m_OnObjectDeletedDelegate(A_1);
                return;
            }
        }

        public void OnObjectAdded(IGxObject A_1)
        {
            if (m_OnObjectAddedDelegate != null)
            {
                m_OnObjectAddedDelegate(A_1);
                return;
            }
        }

        public void OnRefreshAll()
        {
            if (m_OnRefreshAllDelegate != null)
            {
                m_OnRefreshAllDelegate();
                return;
            }
        }
        internal IGxCatalogEventsDisp_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnObjectRefreshedDelegate = null;
            m_OnObjectChangedDelegate = null;
            m_OnObjectDeletedDelegate = null;
            m_OnObjectAddedDelegate = null;
            m_OnRefreshAllDelegate = null;
        }
    }

    #endregion
}
