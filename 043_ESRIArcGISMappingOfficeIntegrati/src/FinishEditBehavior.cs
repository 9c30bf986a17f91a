using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Causes the associated element to complete editing when Return, Escape or lost focus event occurs.
    /// </summary>
    public abstract class FinishEditBehavior<T> : Behavior<T> where T : FrameworkElement
    {
        /// <summary>
        /// Called when the control is complete editing.
        /// </summary>
        /// <param name="isCancel">
        /// True if the action is a cancel, false if it is a finish.
        /// </param>
        protected abstract void OnComplete(bool isCancel);

        /// <summary>
        /// Only GotFocus is hooked at attach time; the key and lost-focus handlers are added per
        /// focus and removed once editing completes.
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();

            if (AssociatedObject != null)
            {
                AssociatedObject.GotFocus += AssociatedObject_GotFocus;
            }
        }

        /// <summary>
        /// Gets a value indicating whether accept editing when the Enter key is pressed.
        /// </summary>
        protected virtual bool AcceptOnEnter
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether cancel editing when the Escape key is pressed.
        /// </summary>
        protected virtual bool CancelOnEscape
        {
            get { return true; }
        }

        void AssociatedObject_GotFocus(object sender, RoutedEventArgs e)
        {
            // Removing before adding keeps one subscription when focus is gained repeatedly
            // without an intervening completion.
            AssociatedObject.LostFocus -= new RoutedEventHandler(AssociatedObject_LostFocus);
            AssociatedObject.LostFocus += new RoutedEventHandler(AssociatedObject_LostFocus);

            AssociatedObject.KeyDown -= AssociatedObject_KeyDown;
            // KeyDown is only listened to when a subclass accepts at least one key.
            if (AcceptOnEnter || CancelOnEscape)
            {
                AssociatedObject.KeyDown += AssociatedObject_KeyDown;
            }
        }

        void AssociatedObject_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    if (AcceptOnEnter)
                    {
                        // Both handlers are removed before OnComplete so that focus changes made
                        // by OnComplete do not raise a second completion through LostFocus.
                        AssociatedObject.LostFocus -= AssociatedObject_LostFocus;
                        AssociatedObject.KeyDown -= AssociatedObject_KeyDown;
                        OnComplete(false);
                    }
                    break;
                case Key.Escape:
                    if (CancelOnEscape)
                    {
                        AssociatedObject.LostFocus -= AssociatedObject_LostFocus;
                        AssociatedObject.KeyDown -= AssociatedObject_KeyDown;
                        OnComplete(true);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Losing focus always counts as a finish, never a cancel.
        /// </summary>
        void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            AssociatedObject.LostFocus -= AssociatedObject_LostFocus;
            AssociatedObject.KeyDown -= AssociatedObject_KeyDown;
            OnComplete(false);
        }

        /// <summary>
        /// Unsubscribes all three handlers since KeyDown and LostFocus may still be attached
        /// mid-edit.
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (AssociatedObject != null)
            {
                AssociatedObject.GotFocus -= AssociatedObject_GotFocus;
                AssociatedObject.LostFocus -= AssociatedObject_LostFocus;
                AssociatedObject.KeyDown -= AssociatedObject_KeyDown;
            }
        }

    }
}
