// Stands in for Microsoft.Windows.Design.Metadata.ProvideMetadataAttribute of the designer
// extensibility library: names, on a metadata assembly, the class that provides its table.
using System;

namespace Microsoft.Windows.Design.Metadata
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ProvideMetadataAttribute : Attribute
    {
        public ProvideMetadataAttribute(Type metadataProviderType)
        {
            MetadataProviderType = metadataProviderType;
        }

        /// <summary>The IProvideAttributeTable class.</summary>
        public Type MetadataProviderType { get; private set; }
    }
}
