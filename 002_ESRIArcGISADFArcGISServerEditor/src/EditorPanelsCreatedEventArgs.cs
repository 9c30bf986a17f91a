using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Contains the Editor task panels to be shown in Visualization Window.
    /// </summary>
    public class EditorPanelsCreatedEventArgs : EventArgs
    {
        private List<EditorPanel> editorPanels;

        /// <summary>
        /// Initializes a new instance of the <see cref="EditorPanelsCreatedEventArgs"/> class.
        /// </summary>
        /// <param name="editorPanels">The editor panels.</param>
        public EditorPanelsCreatedEventArgs(List<EditorPanel> editorPanels)
        {
            // The list is held by reference, so handlers can add, remove or reorder the panels
            // that will be shown.
            this.editorPanels = editorPanels;
        }

        /// <summary>
        /// The editor panels.
        /// </summary>
        public List<EditorPanel> EditorPanels
        {
            get { return editorPanels; }
        }
    }
}
