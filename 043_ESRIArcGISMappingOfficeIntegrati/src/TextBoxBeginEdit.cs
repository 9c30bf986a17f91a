using System.Windows.Controls;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// When attached to a TextBox, makes it editable and selects its text when editing starts.
    /// </summary>
    public class TextBoxBeginEdit : StartEditBehavior<TextBox> 
    {
        protected override void OnAttached()
        {
            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
        }

        protected override void OnStartEdit()
        {
            AssociatedObject.IsReadOnly = false;
            // Focus first so SelectAll applies to a focused box and the selection stays visible.
            if (!AssociatedObject.IsFocused)
            {
                AssociatedObject.Focus();
            }
            AssociatedObject.SelectAll();
        }
    }
}
