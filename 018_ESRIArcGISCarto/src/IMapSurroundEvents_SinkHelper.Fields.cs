// Written from its callers.
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IMapSurroundEvents_SinkHelper
    {
        /// <summary>
        /// Handler delegates for the after-draw, before-draw and contents-changed events, one field
        /// per event.
        /// </summary>
        public IMapSurroundEvents_AfterDrawEventHandler m_AfterDrawDelegate;
        public IMapSurroundEvents_BeforeDrawEventHandler m_BeforeDrawDelegate;
        public IMapSurroundEvents_ContentsChangedEventHandler m_ContentsChangedDelegate;
        /// <summary>
        /// Cookie for this sink's connection, kept as an int like the cookies other sink helpers
        /// here pass to Unadvise.
        /// </summary>
        public int m_dwCookie;
    }
}
