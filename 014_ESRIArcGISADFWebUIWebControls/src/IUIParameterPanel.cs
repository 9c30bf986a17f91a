using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Interface for a panel that edits UI parameters.
    /// </summary>
    internal interface IUIParameterPanel
    {
        /// <summary>
        /// Parameters edited by the panel, keyed by name.
        /// </summary>
        Dictionary<string, UIParameter> UIParameters { get; set; }

        /// <summary>
        /// Raised when the user accepts the edits.
        /// </summary>
        event EventHandler OK;

        event EventHandler Cancel;

        string OKButtonText { get; set; }

        string CancelButtonText { get; set; }
    }
}
