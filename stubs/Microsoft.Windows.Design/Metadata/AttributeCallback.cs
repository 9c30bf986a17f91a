// Stands in for Microsoft.Windows.Design.Metadata.AttributeCallback of the designer extensibility
// library: adds the attributes of one type when the designer first asks for them.
namespace Microsoft.Windows.Design.Metadata
{
    public delegate void AttributeCallback(AttributeCallbackBuilder builder);
}
