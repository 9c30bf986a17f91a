using System;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Data of a web configurator's WebConfigurationCompleted event: the control configured and its markup tag.
    /// </summary>
    public class WebConfigurationCompleteEventArgs : EventArgs
    {
        private Control m_control;
        private string m_tag;

        /// <summary>
        /// Instantiate the event data.
        /// </summary>
        public WebConfigurationCompleteEventArgs(Control control, string tag)
        {
            m_control = control;
            m_tag = tag;
        }

        /// <summary>
        /// Gets the control that was configured.
        /// </summary>
        public Control Control
        {
            get { return m_control; }
        }

        /// <summary>
        /// Gets the markup tag written for the configured control.
        /// </summary>
        public string Tag
        {
            get { return m_tag; }
        }
    }
}
