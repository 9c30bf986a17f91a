/*
 * Records a toolbar item by name, along with its toolbar and companion controls. Only Name
 * survives serialization; the toolbar and control references are NonSerialized and come back null
 * after deserialization.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    using System;
    using System.Web.UI.WebControls;

    [Serializable]
    public class ToolbarItemInfo
    {
        [NonSerialized]
        public WebControl[] BuddyControls;
        public string Name;
        [NonSerialized]
        public ToolbarBase Toolbar;

        public ToolbarItemInfo()
        {
        }

        public ToolbarItemInfo(WebControl[] buddyControls, ToolbarBase toolbar, string toolbarItemName)
        {
            this.BuddyControls = buddyControls;
            this.Toolbar = toolbar;
            this.Name = toolbarItemName;
        }
    }
}
