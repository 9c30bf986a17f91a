/*
 * Receives four page notifications through IPageEvents and routes each one to its own delegate
 * field. A caller can then listen to color, margin, size and units changes independently. The
 * constructor sets every field to null, and any field left unset makes its notification a no-op.
 */
namespace ESRI.ArcObjects.Core
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class IPageEvents_SinkHelper : IPageEvents
    {
        /// <summary>
        /// These fields are public so the owner can assign or combine handlers directly. A
        /// multicast delegate built with += calls every attached handler in turn.
        /// </summary>
        public IPageEvents_PageColorChangedEventHandler m_PageColorChangedDelegate;
        public IPageEvents_PageMarginsChangedEventHandler m_PageMarginsChangedDelegate;
        public IPageEvents_PageSizeChangedEventHandler m_PageSizeChangedDelegate;
        public IPageEvents_PageUnitsChangedEventHandler m_PageUnitsChangedDelegate;
        public int m_dwCookie;
        #region Implementation of IPageEvents

        public void PageColorChanged()
        {
            if (m_PageColorChangedDelegate != null)
                m_PageColorChangedDelegate();
        }
        public void PageMarginsChanged()
        {
            if (m_PageMarginsChangedDelegate != null)
                m_PageMarginsChangedDelegate();
        }
        public void PageSizeChanged()
        {
            if (m_PageSizeChangedDelegate != null)
                m_PageSizeChangedDelegate();
        }
        public void PageUnitsChanged()
        {
            if (m_PageUnitsChangedDelegate != null)
                m_PageUnitsChangedDelegate();
        }
        #endregion
        internal IPageEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PageColorChangedDelegate = null;
            m_PageMarginsChangedDelegate = null;
            m_PageSizeChangedDelegate = null;
            m_PageUnitsChangedDelegate = null;
        }
    }
}
