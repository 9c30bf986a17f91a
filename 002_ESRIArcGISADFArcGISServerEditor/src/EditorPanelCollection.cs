using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// The panels of an editor or of its settings panel, in the order they are shown; a panel can be found by ID.
    /// </summary>
    public class EditorPanelCollection : List<EditorPanel>
    {
        public EditorPanelCollection()
        {
        }

        public EditorPanelCollection(IEnumerable<EditorPanel> panels)
            : base(panels)
        {
        }

        /// <summary>
        /// Returns the panel with the ID, or null.
        /// </summary>
        public EditorPanel Find(string id)
        {
            return Find(delegate(EditorPanel panel) { return panel.ID == id; });
        }
    }
}
