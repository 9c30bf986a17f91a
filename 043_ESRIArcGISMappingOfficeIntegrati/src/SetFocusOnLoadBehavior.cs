/*
 * Behavior that, once its TextBox has loaded, selects all of the text and gives the box focus. The
 * Loaded handler is attached in OnAttached and removed in OnDetaching.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Behavior to set the focus on the TextBox when it loads
    /// </summary>
    public class SetFocusOnLoadBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            if(this.AssociatedObject != null)
            {
                this.AssociatedObject.Loaded += AssociatedObject_Loaded;
            }
        }

        void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.AssociatedObject != null)
            {
                // Selecting the text before focusing it means the first keystroke replaces any
                // existing text.
                this.AssociatedObject.SelectAll();
                this.AssociatedObject.Focus();
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if(this.AssociatedObject != null)
            {
                this.AssociatedObject.Loaded -= AssociatedObject_Loaded;
            }
        }
    }
}
