// Stands in for Microsoft.Windows.Design.PropertyEditing.PropertyValueEditor of the designer
// extensibility library: the template a property row of the property browser shows inline.
using System.Windows;

namespace Microsoft.Windows.Design.PropertyEditing
{
    public class PropertyValueEditor
    {
        /// <summary>The template of the inline editor.</summary>
        public DataTemplate InlineEditorTemplate { get; set; }
    }
}
