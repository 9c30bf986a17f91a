using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The project's map tab: a map showing the project, which can outline the project extent and
    /// the extent of the layer chosen in the table of contents.
    /// </summary>
    public class MapControl : UserControl
    {
        private readonly ESRI.ArcGIS.Mobile.WPF.Map m_map = new ESRI.ArcGIS.Mobile.WPF.Map();

        public MapControl()
        {
            Content = m_map;
        }

        public ESRI.ArcGIS.Mobile.WPF.Map Map
        {
            get { return m_map; }
        }

        /// <summary>
        /// The project the map shows; its saved extent is brought into view when it is set.
        /// </summary>
        public ProjectDocument ProjectDocument
        {
            get { return m_projectDocument; }
            set
            {
                m_projectDocument = value;
                if (value != null && value.CurrentMapExtent != null && !value.CurrentMapExtent.IsEmpty)
                    m_map.SetExtent(value.CurrentMapExtent);
            }
        }

        private ProjectDocument m_projectDocument;

        /// <summary>
        /// A frozen picture of the map at the given size in whole pixels; null while the map is
        /// not valid.
        /// </summary>
        public BitmapSource GetCurrentMapImage(Size size)
        {
            if (!m_map.IsValid)
                return null;
            RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96.0d, 96.0d, PixelFormats.Pbgra32);
            bmp.Render(m_map);
            return bmp.GetCurrentValueAsFrozen() as BitmapSource;
        }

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
            m_map.InvalidateVisual();
        }

        public void HideProjectExtent()
        {
            IsProjectExtentShown = false;
            m_map.InvalidateVisual();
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
            m_map.SetExtent(extent);
        }

        public void HideLayerExtent()
        {
            LayerExtent = null;
            m_map.InvalidateVisual();
        }
    }
}
