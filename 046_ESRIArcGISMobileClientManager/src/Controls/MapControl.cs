using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The newer program's side of the project's map tab: the map shows the newer model's project
    /// and can outline the project extent and the extent of the layer chosen in the table of
    /// contents. The map itself, its toolbar and the older model's project are in MapControl.xaml.
    /// </summary>
    public partial class MapControl
    {
        /// <summary>
        /// The project (newer model) the map shows; its saved extent is brought into view when it
        /// is set.
        /// </summary>
        public ProjectDocument ProjectDocumentModel
        {
            get { return m_projectDocumentModel; }
            set
            {
                m_projectDocumentModel = value;
                if (value != null && value.CurrentMapExtent != null && !value.CurrentMapExtent.IsEmpty)
                    Map.SetExtent(value.CurrentMapExtent);
            }
        }

        private ProjectDocument m_projectDocumentModel;

        /// <summary>
        /// True while the map tab is the one shown.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// True while the project's areas of interest are outlined.
        /// </summary>
        public bool IsProjectExtentShown { get; private set; }

        /// <summary>
        /// The extent of the chosen layer, outlined on the map; null when none is.
        /// </summary>
        public Envelope LayerExtent { get; private set; }

        public void ShowProjectExtent()
        {
            IsProjectExtentShown = true;
            Map.InvalidateVisual();
        }

        public void HideProjectExtent()
        {
            IsProjectExtentShown = false;
            Map.InvalidateVisual();
        }

        /// <summary>
        /// Outlines the layer's extent and brings it into view; a layer without an extent
        /// clears the outline.
        /// </summary>
        public void ShowLayerExtent(Envelope extent)
        {
            if (extent == null || extent.IsEmpty)
            {
                HideLayerExtent();
                return;
            }
            LayerExtent = extent;
            Map.SetExtent(extent);
        }

        public void HideLayerExtent()
        {
            LayerExtent = null;
            Map.InvalidateVisual();
        }
    }
}
