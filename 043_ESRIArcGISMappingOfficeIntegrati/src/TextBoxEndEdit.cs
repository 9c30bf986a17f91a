using System.Windows.Controls;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// When attached to a TextBox, Return or losing focus will end editing.
    /// </summary>
    public class TextBoxEndEdit : FinishEditBehavior<TextBox>
    {
        /// <summary>
        /// Escape is ignored, so an edit here can only finish, never cancel.
        /// </summary>
        protected override bool CancelOnEscape
        {
            get
            {
                return false;
            }
        }

        protected override void OnComplete(bool isCancel)
        {
            // Clearing focus ends the edit; the read-only flag is set regardless of isCancel.
            Keyboard.ClearFocus();
            AssociatedObject.IsReadOnly = true;
        }
    }
}
