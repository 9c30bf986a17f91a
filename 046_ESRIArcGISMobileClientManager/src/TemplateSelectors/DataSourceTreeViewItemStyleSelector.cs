using System.Windows;
using System.Windows.Controls;

using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;

namespace ESRI.ArcGIS.Mobile.ClientManager.TemplateSelectors
{
    /// <summary>
    /// Style selector class for data source tree view
    /// </summary>
    public class DataSourceTreeViewItemStyleSelector : StyleSelector
    {
        /// <summary>
        /// Any style left unset is null. Returning null from SelectStyle applies no style to that
        /// container.
        /// </summary>
        private Style m_dataSourceStyle;

        /// <summary>
        /// Getset DataSource style
        /// </summary>
        public Style DataSourceStyle
        {
            get { return m_dataSourceStyle; }
            set
            {
                if (m_dataSourceStyle != value)
                    m_dataSourceStyle = value;
            }
        }
        private Style m_operationalMapStyle;

        /// <summary>
        /// Getset Operational Map Layer style
        /// </summary>
        public Style OperationalMapStyle
        {
            get { return m_operationalMapStyle; }
            set
            {
                if (m_operationalMapStyle != value)
                    m_operationalMapStyle = value;
            }
        }
        private Style m_baseMapStyle;

        /// <summary>
        /// Getset base map style
        /// </summary>
        public Style BaseMapStyle
        {
            get { return m_baseMapStyle; }
            set
            {
                if (m_baseMapStyle != value)
                    m_baseMapStyle = value;
            }
        }
        private Style m_operationalLayerStyle;

        /// <summary>
        /// Getset Operational Layer style
        /// </summary>
        public Style OperationalLayerStyle
        {
            get { return m_operationalLayerStyle; }
            set
            {
                if (m_operationalLayerStyle != value)
                    m_operationalLayerStyle = value;
            }
        }
        private Style m_defaultStyle;

        /// <summary>
        /// Getset default layer style
        /// </summary>
        public Style DefaultLayerStyle
        {
            get { return m_defaultStyle; }
            set
            {
                if (m_defaultStyle != value)
                    m_defaultStyle = value;
            }
        }
        /// <summary>
        /// Gets the style based on the object type being passed
        /// </summary>
        /// <param name="item">Data source tree node object</param>
        /// <param name="container">Container to which to apply the style</param>
        /// <returns>Returns the appropriate style based on object type and style definition provided</returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // The first matching check wins. If one model type derives from another, the earlier
            // test decides.
            if (item is TreeViewItem)
            {
                return this.DataSourceStyle;
            }

            if (item is OperationalMapLayerModel)
            {
                return this.OperationalMapStyle;
            }

            // All three base map layer kinds share one style.
            if (item is TileServiceMapLayerModel || item is StreetMapLayerModel || item is TileCacheMapLayerModel)
            {
                return this.BaseMapStyle;
            }

            if (item is FeatureSourceModel)
            {
                return this.OperationalLayerStyle;
            }

            // Anything else, including a null item, falls through to here, because a type test on
            // null is false.
            return this.DefaultLayerStyle;
        }
    }
}
