/*
 * Hides the type held in PlatformTypes.HyperlinkButtonType from designer browsing and the toolbox
 * by attaching attributes in a metadata callback.
 */
using System.ComponentModel;
using System.Windows;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using System.Windows.Controls;
using ESRI.ArcGIS.Client.Design.Types;

namespace ESRI.ArcGIS.Client.Toolkit.Design
{
    //
    // designer support 
    //
    internal class HyperlinkButtonMetadata : AttributeTableBuilder
    {
        public HyperlinkButtonMetadata()
            : base()
        {
            // The lambda runs only when the designer asks for this type's metadata, not when the
            // table is built.
            AddCallback(ESRI.ArcGIS.Client.Design.Types.Toolkit.PlatformTypes.HyperlinkButtonType, b =>
            {
                b.AddCustomAttributes(new BrowsableAttribute(false), new ToolboxBrowsableAttribute(false));
            });
        }
    }
}
