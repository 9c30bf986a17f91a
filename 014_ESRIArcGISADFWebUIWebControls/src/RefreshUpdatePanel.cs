using System;
using System.Collections.Generic;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Lets controls refreshed during a partial postback send their new content to the client: each control that
    /// registers is, once the page has finished PreRender, rendered again through its OnRender (which hands the
    /// markup to the script manager as a refresh script) if it asked for a refresh in this request.
    /// </summary>
    internal static class RefreshUpdatePanel
    {
        private const string ItemsKey = "RefreshUpdatePanelControls";

        /// <summary>
        /// Registers a control of the current page.
        /// </summary>
        internal static void Register(StateManager stateManager, CompositeControl control)
        {
            Page page = control.Page;
            if (page == null || page.Items == null)
                return;
            List<CompositeControl> controls = page.Items[ItemsKey] as List<CompositeControl>;
            if (controls == null)
            {
                controls = new List<CompositeControl>();
                page.Items[ItemsKey] = controls;
                page.PreRenderComplete += delegate(object sender, EventArgs e)
                {
                    ScriptManager scriptManager = ScriptManager.GetCurrent(page);
                    if (scriptManager == null || !scriptManager.IsInAsyncPostBack)
                        return;
                    foreach (CompositeControl refreshed in controls)
                    {
                        if (refreshed._IsRefreshing)
                            refreshed.OnRender();
                    }
                };
            }
            if (!controls.Contains(control))
                controls.Add(control);
        }
    }
}
