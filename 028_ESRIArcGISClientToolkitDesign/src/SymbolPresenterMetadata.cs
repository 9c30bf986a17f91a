/*
 * Hides the type held in PlatformTypes.SymbolPresenterType from designer browsing and the toolbox
 * by registering a metadata callback that adds two attributes set to false.
 */
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Design.Types;

namespace ESRI.ArcGIS.Client.Toolkit.Design
{
    //
    // designer support 
    //
    internal class SymbolPresenterMetadata : AttributeTableBuilder
    {
        public SymbolPresenterMetadata()
            : base()
        {
            AddCallback(ESRI.ArcGIS.Client.Design.Types.Toolkit.PlatformTypes.SymbolPresenterType, b =>
            {
                b.AddCustomAttributes(new BrowsableAttribute(false), new ToolboxBrowsableAttribute(false));
            });
        }
    }
}
