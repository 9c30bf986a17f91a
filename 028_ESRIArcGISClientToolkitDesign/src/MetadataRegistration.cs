using Microsoft.Windows.Design.Metadata;

[assembly: ProvideMetadata(typeof(ESRI.ArcGIS.Client.Toolkit.Design.MetadataRegistration))]

namespace ESRI.ArcGIS.Client.Toolkit.Design
{
    //
    // designer support 
    //
    /// <summary>
    /// The designer's entry into this assembly (named by ProvideMetadata): the attribute tables of
    /// the toolkit types, joined into one.
    /// </summary>
    internal class MetadataRegistration : IProvideAttributeTable
    {
        public AttributeTable AttributeTable
        {
            get
            {
                var builder = new AttributeTableBuilder();
                builder.AddTable(new ToolComboBoxMetadata().CreateTable());
                builder.AddTable(new HyperlinkButtonMetadata().CreateTable());
                builder.AddTable(new SymbolDisplayMetadata().CreateTable());
                builder.AddTable(new SymbolPresenterMetadata().CreateTable());
                builder.AddTable(new TickBarMetadata().CreateTable());
                return builder.CreateTable();
            }
        }
    }
}
