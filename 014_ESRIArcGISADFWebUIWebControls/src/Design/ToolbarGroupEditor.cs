using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design 
{
	/// <summary>
	/// Provides a type editor for ToolbarGroup strings within the Toolbar.
	/// This provides a list of strings already used to aid the designer.
	/// </summary>
	public class ToolbarGroupEditor: DropDownListTypeEditor
	{
		/// <summary>
		/// Determines the items needed to populate the group editor with groups defined in
		/// the target toolbar's components.
		/// </summary>
		/// <param name="context">The ITypeDescriptorContext for the given list box item.</param>
		/// <param name="provider">IServiceProvider for the targeted object.</param>
		/// <param name="listBox">ListBox object to be populated.</param>
		protected override void FillInList(ITypeDescriptorContext context, IServiceProvider provider, ListBox listBox)
		{
			listBox.BorderStyle = BorderStyle.None;
			listBox.HorizontalScrollbar = true;
						
			//do not resLN, since less important.
			ToolbarBase tb = context.Instance as ToolbarBase;
			if (tb == null)
				return;
			Type buddyControlType = tb.GetBuddyControlType();			

			//gets groups from components already specified (e.g. when reloading Toolbar).
			System.ComponentModel.ComponentCollection comps = context.Container.Components;
			foreach (object component in comps)
			{
				// do not resLN, since less important.
				if (component is ToolbarBase)
				{
					ToolbarBase tbTemp = (ToolbarBase)component;
					if (tbTemp.GetBuddyControlType() == buddyControlType)
					{
						string temp = tbTemp.Group;
						if (temp != null && temp.Trim() != "" && listBox.Items.IndexOf(temp) < 0)
							listBox.Items.Add(temp);
					}
				}
			}
		}
	}
}
