/*
 * Receives view events through the IActiveViewEvents methods and hands each one to a managed
 * delegate stored in a matching public field. Code outside the class assigns the delegates it
 * needs and may store an integer in m_dwCookie. The constructor starts every field at null or
 * zero. Each event method checks only its own delegate and, when it is set, calls it with the
 * event's arguments in the same order, so an event with no handler is dropped silently.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented IActiveViewEvents interface and
    /// no generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IActiveViewEvents_SinkHelper : IActiveViewEvents

    {
        /// <summary>
        /// There is one public delegate field per event, so a plain assignment replaces the handler
        /// that was stored before.
        /// </summary>
        public IActiveViewEvents_SpatialReferenceChangedEventHandler m_SpatialReferenceChangedDelegate;
        public IActiveViewEvents_FocusMapChangedEventHandler m_FocusMapChangedDelegate;
        public IActiveViewEvents_AfterItemDrawEventHandler m_AfterItemDrawDelegate;
        public IActiveViewEvents_AfterDrawEventHandler m_AfterDrawDelegate;
        public IActiveViewEvents_ViewRefreshedEventHandler m_ViewRefreshedDelegate;
        public IActiveViewEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
        public IActiveViewEvents_ItemReorderedEventHandler m_ItemReorderedDelegate;
        public IActiveViewEvents_ItemDeletedEventHandler m_ItemDeletedDelegate;
        public IActiveViewEvents_ItemAddedEventHandler m_ItemAddedDelegate;
        public IActiveViewEvents_ContentsClearedEventHandler m_ContentsClearedDelegate;
        public IActiveViewEvents_ContentsChangedEventHandler m_ContentsChangedDelegate;
        /// <summary>
        /// Kept for code outside the class; inside the class only the constructor writes it,
        /// setting it to zero.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each forwarding method reads its delegate, does nothing when it is null and otherwise
        /// calls it synchronously, so an exception thrown by the handler leaves this method.
        /// </summary>
        public void SpatialReferenceChanged()
        {
            if (m_SpatialReferenceChangedDelegate != null)
            {
                m_SpatialReferenceChangedDelegate();
            }
        }

        public void FocusMapChanged()
        {
            if (m_FocusMapChangedDelegate != null)
            {
                m_FocusMapChangedDelegate();
            }
        }

        /// <summary>
        /// The short, the display and the draw phase reach the handler exactly as received, without
        /// any range or null check.
        /// </summary>
        public void AfterItemDraw(short A_1, IDisplay A_2, esriDrawPhase A_3)
        {
            if (m_AfterItemDrawDelegate != null)
            {
                m_AfterItemDrawDelegate(A_1, A_2, A_3);
            }
        }

        public void AfterDraw(IDisplay A_1, esriViewDrawPhase A_2)
        {
            if (m_AfterDrawDelegate != null)
            {
                m_AfterDrawDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// Arguments are forwarded unchanged, null included.
        /// </summary>
        public void ViewRefreshed(IActiveView A_1, esriViewDrawPhase A_2, object A_3, IEnvelope A_4)
        {
            if (m_ViewRefreshedDelegate != null)
            {
                m_ViewRefreshedDelegate(A_1, A_2, A_3, A_4);
            }
        }

        public void SelectionChanged()
        {
            if (m_SelectionChangedDelegate != null)
            {
                m_SelectionChangedDelegate();
            }
        }

        public void ItemReordered(object A_1, int A_2)
        {
            if (m_ItemReorderedDelegate != null)
            {
                m_ItemReorderedDelegate(A_1, A_2);
            }
        }

        public void ItemDeleted(object A_1)
        {
            if (m_ItemDeletedDelegate != null)
            {
                m_ItemDeletedDelegate(A_1);
            }
        }

        public void ItemAdded(object A_1)
        {
            if (m_ItemAddedDelegate != null)
            {
                m_ItemAddedDelegate(A_1);
            }
        }

        public void ContentsCleared()
        {
            if (m_ContentsClearedDelegate != null)
            {
                m_ContentsClearedDelegate();
            }
        }

        public void ContentsChanged()
        {
            if (m_ContentsChangedDelegate != null)
            {
                m_ContentsChangedDelegate();
            }
        }

        /// <summary>
        /// Sets the values the runtime would give the fields anyway, so a new sink forwards nothing
        /// until a delegate is assigned.
        /// </summary>
        internal IActiveViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SpatialReferenceChangedDelegate = null;
            m_FocusMapChangedDelegate = null;
            m_AfterItemDrawDelegate = null;
            m_AfterDrawDelegate = null;
            m_ViewRefreshedDelegate = null;
            m_SelectionChangedDelegate = null;
            m_ItemReorderedDelegate = null;
            m_ItemDeletedDelegate = null;
            m_ItemAddedDelegate = null;
            m_ContentsClearedDelegate = null;
            m_ContentsChangedDelegate = null;
        }
    }
}
