using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using System.Security.Permissions;
using System.ComponentModel.Design;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Designers;
using ESRI.ArcGIS.ADF.Tasks;
using ESRI.ArcGIS.ADF.Tasks.Design.Editors;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Designers
{
	/// <summary>
	/// FindAddress Task Designer.
	/// </summary>
	public class FindAddressTaskDesigner : TaskDesigner 
	{
		/// <summary>
		/// Creates a new instance of the <see cref="FindAddressTaskDesigner"/> class.
		/// </summary>
		public FindAddressTaskDesigner()
		{
			// The verb is registered once per designer instance, so the Configure Task entry
			// appears on every FindAddressTask the designer is attached to.
			verbs.Add(new DesignerVerb(Utility.GetStringResource("ConfigureTask"), 
				new EventHandler(OnConfigureTask))); 
		}

		/// <summary>
		/// Event handler for the Configure Task DesignerVerb. Opens up the FindAddress Properties Editor.
		/// </summary>
		/// <param name="sender">The control that caused the event.</param>
		/// <param name="args">The event arguments</param>
		protected void OnConfigureTask(object sender, EventArgs args) 
		{
			// Component is cast with as, so task is null if the designer is attached to another
			// type, and the editor then receives null.
			FindAddressTask task = Component as FindAddressTask;
			FindAddressPropertiesEditor findAddressPropertiesEditor = 
				new FindAddressPropertiesEditor(task);
			// Edits reach the task only when the dialog returns OK; Cancel or close leaves the
			// task untouched.
			if (findAddressPropertiesEditor.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
			{ 
				// The edits run inside one design transaction so the designer records them as a
				// single undoable change under the given description.
				DesignUtil.ApplyEditsInDesignTransaction(task, Utility.GetStringResource("FindAddressTaskTransactionDescription"),
					new DesignUtil.ApplyEdits(findAddressPropertiesEditor.ApplyEdits)); 
			}
		}
	}
}
