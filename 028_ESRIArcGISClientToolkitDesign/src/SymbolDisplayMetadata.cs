/*
 * Hides the type held in PlatformTypes.SymbolDisplayType from designer browsing and the toolbox,
 * using the same callback pattern as the other metadata builders here.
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
    internal class SymbolDisplayMetadata : AttributeTableBuilder
    {
        public SymbolDisplayMetadata()
            : base()
        {
            AddCallback(ESRI.ArcGIS.Client.Design.Types.Toolkit.PlatformTypes.SymbolDisplayType, b =>
            {
                // BrowsableAttribute(false) hides it from browsing and
                // ToolboxBrowsableAttribute(false) hides it from the toolbox.
                b.AddCustomAttributes(new BrowsableAttribute(false), new ToolboxBrowsableAttribute(false));
            });
        }
    }
}
