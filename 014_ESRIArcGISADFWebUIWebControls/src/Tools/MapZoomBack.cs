/*
 * Zoom back toolbar command that runs on the server for each buddy Map. It steps that map's extent
 * history index back one place and applies the stored extent. Initialize sets up the extent
 * history when it is not yet set up and enables or disables the command. ServerAction moves back
 * and flags the next Initialize to skip setup, and Unload clears the setup flag. All of this state
 * lives in each map's StateManager, and Unload relies on the toolbar item info saved by Initialize
 * or ServerAction.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    using ESRI.ArcGIS.ADF.Web.Geometry;

    internal class MapZoomBack : IMapServerCommandAction, IServerAction, IToolbarItemSetup
    {
        //==========================================================
        #region Constants
        //==========================================================
        internal const int MAXIMUM_EXTENT_HISTORY_COUNT = 10;

        //==========================================================
        #endregion Constants

        #region Instance Members
        //==========================================================
        private ToolbarItemInfo m_toolbarItemInfo;

        //==========================================================
        #endregion Instance Members

        #region Contructors
        //==========================================================
        /// <summary>
        /// Construct the map extent back command
        /// </summary>
        public MapZoomBack()
        {

        }

        #endregion Contructors

        #region Private Methods
        //==========================================================

        private void enableDisable(Map map)
        {
            // The command is disabled at index 0, where there is no earlier extent to step back
            // to, and enabled for any higher index. The command is found on the toolbar by the
            // item's name.
            int currentIndex = ServerToolActionUtility.GetCurrentIndexForExtentHistory(map);
            map.StateManager.GetProperty("extentHistory");
            Toolbar toolbar = m_toolbarItemInfo.Toolbar as Toolbar;
            ToolbarItem toolbarItem = toolbar.ToolbarItems.Find(m_toolbarItemInfo.Name);
            Command command = toolbarItem as Command;
            if (currentIndex == 0)
            {
                command.Disabled = true;
            }
            else
            {
                command.Disabled = false;
            }

        }

        #endregion Private Methods

        #region Static Methods 
        //==========================================================
        #endregion Static Methods

        #region IMapServerCommandAction Members

        /// <summary>
        /// MapZoomBack
        /// </summary>
        /// <param name="info"></param>
        public void ServerAction(ToolbarItemInfo info)
        {
            m_toolbarItemInfo = info;
            for (int i = 0; i < m_toolbarItemInfo.BuddyControls.Length; i++)
            {
                Map map = m_toolbarItemInfo.BuddyControls[i] as Map;
                if (map != null )
                {
                    // Setting isZoomBackServerAction makes the following Initialize reset it and
                    // return before any history setup.
                    map.StateManager.SetProperty("isZoomBackServerAction", true);
                    map.StateManager.SetProperty("isZoomNextServerAction", true);
                    int currentIndex = ServerToolActionUtility.GetCurrentIndexForExtentHistory(map);
                    // Steps back one entry, clamped at zero: index 3 becomes 2, while 0 stays 0
                    // and re-applies the first stored extent.
                    currentIndex--;
                    if (currentIndex < 0)
                    {
                        currentIndex = 0;
                    }
                    Envelope extent = ServerToolActionUtility.GetExtentAtIndexFromExtentHistory(currentIndex, map);
                    if (extent == null)
                    {
                        // A missing extent ends the whole loop, so later buddy maps are skipped
                        // and this map's stored index is left unchanged.
                        return;
                    }
                    map.Extent = extent;
                    // The new index is stored only after the extent is applied, and the command
                    // state is then refreshed from it.
                    map.StateManager.SetProperty("index", currentIndex);
                    enableDisable(map);

                }
            }
            
        }

        /// <summary>
        /// Initialize MapZoomback
        /// </summary>
        /// <param name="info"></param>
        public void Initialize(ToolbarItemInfo info)
        {
            m_toolbarItemInfo = info;
            for (int i = 0; i < m_toolbarItemInfo.BuddyControls.Length; i++)
            {
                Map map = m_toolbarItemInfo.BuddyControls[i] as Map;
                if (map != null)
                {
                    // The command state is refreshed only when an extent history already exists in
                    // state.
                    if (map.StateManager.GetProperty("extentHistory") != null)
                    {
                        enableDisable(map);
                    }
                    bool isZoomBackServerAction;
                    if (map.StateManager.GetProperty("isZoomBackServerAction") == null)
                    {
                        isZoomBackServerAction = false;
                        map.StateManager.SetProperty("isZoomBackServerAction", false);
                    }
                    else
                    {
                        isZoomBackServerAction = (bool)map.StateManager.GetProperty("isZoomBackServerAction");
                    }
                    // After a zoom back, the flag is cleared and SetupExtentHistory is not called
                    // for that request.
                    if (isZoomBackServerAction)
                    {
                        map.StateManager.SetProperty("isZoomBackServerAction", false);
                        return;
                    }
                    // ZoomBackSetup defaults to false, and while it is false the history is set up
                    // and the command state refreshed. The code shown never sets it to true.
                    if (map.StateManager.GetProperty("ZoomBackSetup") == null)
                    {
                        map.StateManager.SetProperty("ZoomBackSetup", false);
                    }
                    if (!(bool)map.StateManager.GetProperty("ZoomBackSetup"))
                    {
                        ServerToolActionUtility.SetupExtentHistory(map);
                        enableDisable(map);
                    }
                }
            }
        }

        /// <summary>
        /// Unload MapZoomBack
        /// </summary>
        /// <param name="info"></param>
        public void Unload(ToolbarItemInfo info)
        {
            // Uses the toolbar item info saved by Initialize or ServerAction rather than the
            // argument, so one of those must run first. Resetting ZoomBackSetup lets the next
            // Initialize run setup again.
            for (int i = 0; i < m_toolbarItemInfo.BuddyControls.Length; i++)
            {
                Map map = m_toolbarItemInfo.BuddyControls[i] as Map;
                if (map != null)
                {
                    map.StateManager.SetProperty("ZoomBackSetup", false);
                }
            }
        }

        #endregion
       
    }
}
