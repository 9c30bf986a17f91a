// Written from its callers.


namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IDynamicMapEvents_SinkHelper
    {
        /// <summary>
        /// Is one of four handler fields, one per dynamic map event. The before and after draw
        /// delegates each take a phase, a display and a dynamic display.
        /// </summary>
        public IDynamicMapEvents_AfterDynamicDrawEventHandler m_AfterDynamicDrawDelegate;
        public IDynamicMapEvents_BeforeDynamicDrawEventHandler m_BeforeDynamicDrawDelegate;
        public IDynamicMapEvents_DynamicMapFinishedEventHandler m_DynamicMapFinishedDelegate;
        public IDynamicMapEvents_DynamicMapStartedEventHandler m_DynamicMapStartedDelegate;
        /// <summary>
        /// Holds the cookie the provider's Finalize passes to Unadvise for this sink.
        /// </summary>
        public int m_dwCookie;
    }
}
