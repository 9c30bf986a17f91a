/*
 * A drop-down box action for toolbar items that looks up, in the toolbar that raised it, the item
 * whose Name equals the action's name.
 */
using System;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    /// <summary>
    /// Gets a ToolboxDropDown object.
    /// </summary>
    public class ToolboxDropDown : IMapServerDropDownBoxAction
    {
        #region ConstructorsEx

        public ToolboxDropDown()
        {
        }

        #endregion

        #region Actions

        /// <summary>
        /// Scans info.Toolbar.ToolbarItems in order and stops at the first name match. The match is
        /// kept only in a local, so the method changes no state. A null info.Name throws
        /// NullReferenceException.
        /// </summary>
        public void ServerAction(ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.ToolbarItemInfo info)
        {
            for (int i = 0; i < info.Toolbar.ToolbarItems.Count; i++)
            {
                if (info.Name.Equals(info.Toolbar.ToolbarItems[i].Name))
                {
                    ToolbarItem theToolbarItem = info.Toolbar.ToolbarItems[i];
                    return;
                }
            }
        }
        #endregion
    }
}
