// Written from its callers.


namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IActiveViewEvents_SinkHelper
    {
        /// <summary>
        /// Each field holds the .NET handler for one event of the view-events interface; a field
        /// left null means no delegate is stored for that event.
        /// </summary>
        public IActiveViewEvents_AfterDrawEventHandler m_AfterDrawDelegate;
        public IActiveViewEvents_AfterItemDrawEventHandler m_AfterItemDrawDelegate;
        public IActiveViewEvents_ContentsChangedEventHandler m_ContentsChangedDelegate;
        public IActiveViewEvents_ContentsClearedEventHandler m_ContentsClearedDelegate;
        public IActiveViewEvents_FocusMapChangedEventHandler m_FocusMapChangedDelegate;
        public IActiveViewEvents_ItemAddedEventHandler m_ItemAddedDelegate;
        public IActiveViewEvents_ItemDeletedEventHandler m_ItemDeletedDelegate;
        public IActiveViewEvents_ItemReorderedEventHandler m_ItemReorderedDelegate;
        public IActiveViewEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
        public IActiveViewEvents_SpatialReferenceChangedEventHandler m_SpatialReferenceChangedDelegate;
        public IActiveViewEvents_ViewRefreshedEventHandler m_ViewRefreshedDelegate;
        /// <summary>
        /// Cookie that IConnectionPoint.Advise returned for this sink; Unadvise needs exactly this
        /// value to disconnect it, so it must not be changed while the sink is advised.
        /// </summary>
        public int m_dwCookie;
    }
}
