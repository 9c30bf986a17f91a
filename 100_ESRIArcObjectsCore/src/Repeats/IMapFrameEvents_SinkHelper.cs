/*
 * Receives map-frame resize calls through IMapFrameEvents and forwards each one to the delegate
 * held in its public field.
 */
namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM sees only
    /// IMapFrameEvents on this object.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class IMapFrameEvents_SinkHelper : IMapFrameEvents
    {
        public IMapFrameEvents_MapFrameResizedEventHandler m_MapFrameResizedDelegate;
        public int m_dwCookie;
        #region Implementation of IMapFrameEvents

        public void MapFrameResized()
        {
            if (m_MapFrameResizedDelegate != null)
                m_MapFrameResizedDelegate();
        }
        #endregion
        internal IMapFrameEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MapFrameResizedDelegate = null;
        }
    }
}
