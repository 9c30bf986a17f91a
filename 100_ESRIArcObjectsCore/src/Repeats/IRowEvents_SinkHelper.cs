/*
 * Receives row lifecycle notifications (validate, new, initialize, delete, changed) through
 * IRowEvents and passes each one to the matching public delegate field. None of the callbacks
 * carry arguments, so handlers learn only that the event happened, not which row or value was
 * involved. Each delegate is optional, and a null field turns its callback into a no-op.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    #region Implements IRowEvents_SinkHelper

    /// <summary>
    /// With no generated class interface, COM reaches this object only through IRowEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class IRowEvents_SinkHelper : IRowEvents
    {

        public IRowEvents_OnValidateEventHandler m_OnValidateDelegate;
        public IRowEvents_OnNewEventHandler m_OnNewDelegate;
        public IRowEvents_OnInitializeEventHandler m_OnInitializeDelegate;
        public IRowEvents_OnDeleteEventHandler m_OnDeleteDelegate;
        public IRowEvents_OnChangedEventHandler m_OnChangedDelegate;
        public int m_dwCookie;

        public void OnValidate()
        {
            // Skipping a null delegate avoids a NullReferenceException inside the caller that
            // raised the event.
            if (m_OnValidateDelegate != null)
            {
                m_OnValidateDelegate();
                return;
            }
        }

        public void OnNew()
        {
            if (m_OnNewDelegate != null)
            {
                m_OnNewDelegate();
                return;
            }
        }

        public void OnInitialize()
        {
            if (m_OnInitializeDelegate != null)
            {
                m_OnInitializeDelegate();
                return;
            }
        }

        public void OnDelete()
        {
            if (m_OnDeleteDelegate != null)
            {
                m_OnDeleteDelegate();
                return;
            }
        }

        public void OnChanged()
        {
            if (m_OnChangedDelegate != null)
            {
                m_OnChangedDelegate();
                return;
            }
        }
        internal IRowEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValidateDelegate = null;
            m_OnNewDelegate = null;
            m_OnInitializeDelegate = null;
            m_OnDeleteDelegate = null;
            m_OnChangedDelegate = null;
        }
    }

    #endregion
}
