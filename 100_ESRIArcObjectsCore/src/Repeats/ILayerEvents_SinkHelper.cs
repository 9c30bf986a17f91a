/*
 * Receives visibility changes through ILayerEvents and passes each flag on to the delegate held in
 * the public field.
 */
namespace ESRI.ArcObjects.Core
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class ILayerEvents_SinkHelper : ILayerEvents
    {
        public ILayerEvents_VisibilityChangedEventHandler m_VisibilityChangedDelegate;
        public int m_dwCookie;
        #region Implementation of ILayerEvents

        public void VisibilityChanged(bool A_1)
        {
            // A null field turns the call into a no-op instead of a NullReferenceException.
            if (m_VisibilityChangedDelegate != null)
                m_VisibilityChangedDelegate(A_1);
        }
        #endregion
        internal ILayerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_VisibilityChangedDelegate = null;
        }
    }
}
