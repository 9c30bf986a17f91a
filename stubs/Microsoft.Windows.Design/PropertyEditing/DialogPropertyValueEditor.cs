// Stands in for Microsoft.Windows.Design.PropertyEditing.DialogPropertyValueEditor of the designer
// extensibility library: an inline editor with a dialog opened from it.
using System.Windows;

namespace Microsoft.Windows.Design.PropertyEditing
{
    public class DialogPropertyValueEditor : PropertyValueEditor
    {
        /// <summary>The template of the dialog.</summary>
        public DataTemplate DialogEditorTemplate { get; set; }
    }
}
