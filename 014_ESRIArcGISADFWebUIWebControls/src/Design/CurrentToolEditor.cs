/*
 * Supplies the design-time drop-down for choosing a toolbar's current tool: FillInList reads the
 * toolbar being edited and lists the names of its Tool items in collection order.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
	/// <summary>
	/// Lists the tools of a toolbar for choosing the current tool.
	/// </summary>
	public class CurrentToolEditor : DropDownListTypeEditor
	{
		protected override void FillInList(ITypeDescriptorContext context, IServiceProvider provider, System.Windows.Forms.ListBox listBox)
		{
            listBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            listBox.HorizontalScrollbar = true;

            // Any other instance leaves the list empty, and non-Tool items such as separators are
            // skipped below, so only tools can be chosen.
            if (context.Instance is ToolbarBase)
            {
                ToolbarBase toolbar = context.Instance as ToolbarBase;
                ToolbarItemCollection toolItems = toolbar.ToolbarItems;
                for (int i = 0; i < toolItems.Count; i++)
                {
                    if (toolItems[i] is Tool) listBox.Items.Add(toolItems[i].Name);
                }
            }
		}
	}
}
