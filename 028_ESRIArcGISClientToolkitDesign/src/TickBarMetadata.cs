/*
 * Hides the type held in PlatformTypes.TickBarType from designer browsing and the toolbox through
 * a metadata callback.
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
    internal class TickBarMetadata : AttributeTableBuilder
    {
        public TickBarMetadata()
            : base()
        {
            // AddCallback holds back the attributes until the designer first asks for this type's
            // metadata.
            AddCallback(ESRI.ArcGIS.Client.Design.Types.Toolkit.PlatformTypes.TickBarType, b =>
            {
                b.AddCustomAttributes(new BrowsableAttribute(false), new ToolboxBrowsableAttribute(false));
            });
        }
    }
}
