using Esri.ArcGISRuntime.Geometry;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Contains content for display in a UI layer.
    /// </summary>
    /// <remarks>This is a wrapper class around content objects that 
    /// represent a <see cref="MapPoint"/> location within a map coordinate 
    /// space. 
    /// <para><see cref="OverlayItem"/> is used by the Container Controls
    /// as part of the inner framework to represent the 
    /// <see cref="GraphicsOverlay"/> content and the 
    /// <see cref="ViewBase"/> overlay content. Capabilities that need wrapping 
    /// with the class's <see cref="ContentPresenter"/> but are not represented in 
    /// the public API, such as foreground opacity animations, are supported.</para>
    /// </remarks>
    internal class OverlayItem : ContentPresenter
    {
        /// <summary>
        /// Creates an instance of <see cref="OverlayItem"/> with content, a DataTemplate, and a 
        /// DataTemplateSelector.
        /// </summary>
        /// <param name="content">The overlay content.</param>
        /// <param name="contentTemplate">The UI content template.</param>
        /// <param name="selector">Optional DataTemplateSelector that 
        /// determines which display template to use.</param>
        public OverlayItem(object content, DataTemplate contentTemplate, DataTemplateSelector selector=null)            
        {
            // The selector is optional; when it is null, only ContentTemplate decides how the
            // content is displayed.
            ContentTemplate = contentTemplate;
            Content = content;
            ContentTemplateSelector = selector;
        }

        /// <summary>
        /// Gets or sets the overlay point anchor. 
        /// </summary>
        /// <remarks>This property can be set only by a <see cref="MapOverlayPanel"/>
        /// object. In practice, UI overlays will not be of a fixed size depending on zoom
        /// depth and screen resolution, so a mechanism is needed by the map that can
        /// calculate the screen location based on the current viewport for measure/arrange.
        /// </remarks>
        internal MapPoint ProjectedAnchorPoint
        {
            // Null means not yet computed. MapOverlayPanel.ArrangeMapOverlayItem fills it on the
            // next arrange and reuses it on every later one, so it must be reset whenever the
            // anchor or the map's spatial reference changes.
            get;
            set;
        }

        /// <summary>
        /// Invalidates the overlay item's anchor.
        /// </summary>
        internal void InvalidateAnchor()
        {
            // Reset the projected anchor
            ProjectedAnchorPoint = null;

            // Tell the host map panel to reposition
            if (Parent != null && Parent is MapOverlayPanel)
            {       
                // Before the template is applied the presenter has no visual child yet. A collapsed
                // child takes no space, so no arrange pass is requested for it.
                var child = VisualTreeHelper.GetChildrenCount(this) > 0 ? VisualTreeHelper.GetChild(this, 0) as FrameworkElement : null;
                if (child != null && child.Visibility != Visibility.Collapsed)
                {
                    ((MapOverlayPanel)Parent).InvalidateArrange();    
                }                
            }
        }
    }
}
