using System.Web;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Finds the control whose callback or partial postback the current request is, so that callback results
    /// produced elsewhere can be handed to it.
    /// </summary>
    internal static class AsyncOptimizer
    {
        /// <summary>
        /// Returns the control named by the request's callback ID (or the async postback source), or null.
        /// </summary>
        internal static Control GetCallingControl()
        {
            HttpContext context = HttpContext.Current;
            if (context == null)
                return null;
            Page page = context.Handler as Page;
            if (page == null)
                return null;
            string id = context.Request.Params["__CALLBACKID"];
            if (string.IsNullOrEmpty(id))
            {
                ScriptManager scriptManager = ScriptManager.GetCurrent(page);
                if (scriptManager != null && scriptManager.IsInAsyncPostBack)
                    id = scriptManager.AsyncPostBackSourceElementID;
            }
            if (string.IsNullOrEmpty(id))
                return null;
            return page.FindControl(id);
        }
    }
}
