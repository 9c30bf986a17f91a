/*
 * Behavior that makes a click on a layer item select that layer in the enclosing LegendControl.
 * Both left and right mouse-down call the same handler, so opening a context menu also selects the
 * layer first. The layer comes from the element's LayerItemViewModel data context, and the
 * handlers are removed again on detach.
 */
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Input;
using ESRI.ArcGIS.Client.Toolkit.Primitives;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Select the layer in the LayerList when the layer is selected.
    /// </summary>
    public class MapContentsSelectLayerItemOnClickBehavior:Behavior<FrameworkElement>
    {

        protected override void OnAttached()
        {
            base.OnAttached();
            if (this.AssociatedObject != null)
            {
                // Handling the right button as well makes a context menu act on the layer that was
                // clicked.
                this.AssociatedObject.MouseLeftButtonDown += new MouseButtonEventHandler(AssociatedObject_MouseButtonDown);
                this.AssociatedObject.MouseRightButtonDown += new MouseButtonEventHandler(AssociatedObject_MouseButtonDown);
            }
        }

        void AssociatedObject_MouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            SetSelectedLayer();
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (this.AssociatedObject != null)
            {   
                // Removing a new delegate instance works because delegates compare equal by target
                // and method.
                this.AssociatedObject.MouseLeftButtonDown -= new MouseButtonEventHandler(AssociatedObject_MouseButtonDown);
                this.AssociatedObject.MouseRightButtonDown -= new MouseButtonEventHandler(AssociatedObject_MouseButtonDown);
            }
        }

        private void SetSelectedLayer()
        {
            if (this.AssociatedObject == null)
                return;
            var lvm = this.AssociatedObject.DataContext as LayerItemViewModel;
            if (lvm == null || lvm.Layer == null)
                return;
            var layer = lvm.Layer;
            // The search goes up the visual tree. Without a LegendControl ancestor, or a view
            // model with a layer, nothing changes.
            var mv = ControlTreeHelper.FindAncestorOfType<LegendControl>(this.AssociatedObject);
            if (mv != null)
            {
                // An already selected layer is not assigned again.
                if (layer == mv.SelectedLayer)
                    return;
                mv.SelectedLayer = layer;
            }
        }
    }
}
