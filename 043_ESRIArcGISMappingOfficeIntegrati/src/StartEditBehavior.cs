using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Controls the edit state of a control.
    /// </summary>
    public abstract class StartEditBehavior<T> : Behavior<T> where T : FrameworkElement
    {
        /// <summary>
        /// Called when the control should be in an edit state.
        /// </summary>
        protected abstract void OnStartEdit();

        /// <summary>
        /// Gets whether this control is in a selected state or not. 
        /// </summary>
        protected virtual bool IsSelected()
        {
            return false;
        }

        protected override void OnAttached()
        {
            base.OnAttached();

            if (AssociatedObject != null)
            {
                AssociatedObject.MouseLeftButtonDown += new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown);
            }
        }

        /// <summary>
        /// A single click starts editing only when already selected; a double click only when not
        /// selected. With the default IsSelected of false, only double clicks start editing.
        /// </summary>
        void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            switch (e.ClickCount)
            {
                case 1:
                    if (IsSelected())
                    {
                        OnStartEdit();
                    }
                    break;
                case 2:
                    if (!IsSelected())
                    {
                        OnStartEdit();
                    }
                    break;
                default:
                    break;
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (AssociatedObject != null)
            {
                // A new delegate wrapping the same method compares equal, so this removes the
                // handler added in OnAttached.
                AssociatedObject.MouseLeftButtonDown -= new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown);
            }
        }

    }
}
