using System;
using System.Collections.Specialized;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    /// <summary>
    /// AJAX Map Controller Interface
    /// </summary>
    public interface IClientSidePostBackServerAction
    {
        /// <summary>
        /// Callback server action
        /// </summary>
        /// <param name="toolbarItemName">Toolbat Item Name</param>
        /// <param name="controlHandlingPostBack">Control Handling PostBack</param>
        /// <param name="associatedControls">Associated Controls Array</param>
        /// <param name="parameters">NameValueCollection parameters</param>
        void ClientSideServerAction(string toolbarItemName,
            ref WebControl controlHandlingPostBack, 
            ref WebControl[] associatedControls, NameValueCollection parameters);
    }
}
