using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    /// <summary>
    /// Interface to implement to handle Page Layout platform server actions.
    /// </summary>
    public interface IPageServerToolAction
    {
        /// <summary>
        /// Action to perform on the server.
        /// </summary>
        /// <param name="args">Info object.</param>
        void ServerAction(ToolEventArgs args, LayoutImageDataFrameInfo info);
    }
}
