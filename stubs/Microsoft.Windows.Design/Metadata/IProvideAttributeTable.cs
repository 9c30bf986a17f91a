// Stands in for Microsoft.Windows.Design.Metadata.IProvideAttributeTable of the designer
// extensibility library: the class a metadata assembly names in ProvideMetadataAttribute.
namespace Microsoft.Windows.Design.Metadata
{
    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }
}
