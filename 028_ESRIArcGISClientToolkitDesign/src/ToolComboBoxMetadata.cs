/*
 * Registers design-time metadata that hides the toolkit's tool combo box from the property browser
 * and the designer toolbox.
 */
namespace ESRI.ArcGIS.Client.Toolkit.Design {
    using System;
    using Microsoft.Windows.Design.Metadata;
    using Microsoft.Windows.Design;
    using System.ComponentModel;
    using ESRI.ArcGIS.Client.Design.Types;

    class ToolComboBoxMetadata:AttributeTableBuilder {
        public ToolComboBoxMetadata(){
            // Attributes added through this callback's builder apply to the type as a whole, not
            // to individual properties.
            base.AddCallback(ESRI.ArcGIS.Client.Design.Types.Toolkit.PlatformTypes.ToolComboBoxType,       b=>{
                b.AddCustomAttributes(new Attribute[]
                    {
						new BrowsableAttribute(false),
						new ToolboxBrowsableAttribute(false)

                    }
                    );
            }
            );
        }
    }
}
