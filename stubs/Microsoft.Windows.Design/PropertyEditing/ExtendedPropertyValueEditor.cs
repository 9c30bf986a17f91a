// Stands in for Microsoft.Windows.Design.PropertyEditing.ExtendedPropertyValueEditor of the
// designer extensibility library: an inline editor with an extended (pop-up) editor below it.
using System.Windows;

namespace Microsoft.Windows.Design.PropertyEditing
{
    public class ExtendedPropertyValueEditor : PropertyValueEditor
    {
        /// <summary>The template of the extended editor.</summary>
        public DataTemplate ExtendedEditorTemplate { get; set; }
    }
}
