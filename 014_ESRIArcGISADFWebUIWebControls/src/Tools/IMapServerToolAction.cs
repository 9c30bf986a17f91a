using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    /// <summary>
    /// Interface to implement to handle Map Platform server actions.
    /// </summary>
    public interface IMapServerToolAction
    {
        /// <summary>
        /// Action to on a server.
        /// </summary>
        /// <param name="args">Info object.</param>
        void ServerAction(ToolEventArgs args);
    }
}
