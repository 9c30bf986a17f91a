/*
 * Design-time editor that lets a PrintTask's resource list be chosen from the map resource manager
 * behind the task's map. EditValue follows a chain of control IDs on the task's page: task, then
 * Map, then MapResourceManager. At each missing link it returns the value unchanged. It shows a
 * message box when an ID is unset or the manager has no resources. The value is replaced only when
 * the form closes with OK. GetEditStyle requests a modal dialog, so the property grid opens this
 * editor through a button.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Tasks
{
	/// <summary>
	/// This class facilitates the editing of a custom type using a form to display to the user.  
	/// </summary>
	public class ResourceListEditor : UITypeEditor 
	{
		/// <summary>
		/// The method called to show the form.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value) 
		{
            // Without a designer context and service provider, no lookup happens and the value
            // passes through unchanged.
            if(context != null && provider != null) 
			{
                PrintTask printTask = context.Instance as PrintTask;
				// Any instance that is not a PrintTask gets its value back untouched.
				if (printTask == null)
					return value;
				if (string.IsNullOrEmpty(printTask.Map))
				{
					MessageBox.Show(Utility.GetStringResource("PrintTaskResourceEditorNoMap"), Utility.GetStringResource("PrintTaskDescription"));
					return value;
				}
				// If the ID does not resolve to a Map control on the page, editing ends silently.
				// This differs from an empty ID, which shows a message.
				Map Map = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(printTask.Map, printTask.Page) as Map;
				if (Map == null)
					return value;
				if (string.IsNullOrEmpty(Map.MapResourceManager))
				{
					MessageBox.Show(Utility.GetStringResource("PrintTaskResourceEditorNoMRM"), Utility.GetStringResource("PrintTaskDescription"));
					return value;
				}
				MapResourceManager mrm = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(Map.MapResourceManager, printTask.Page) as MapResourceManager;
				if (mrm == null)
					return value;
				if (mrm.ResourceItems.Count == 0)
				{
					MessageBox.Show(Utility.GetStringResource("PrintTaskResourceEditorNoResources"), Utility.GetStringResource("PrintTaskDescription"));
					return value;
				}
				// The form receives the manager and the current value. If the dialog is cancelled,
				// the original value is returned.
				ResourceListEditorForm resourceListEditorForm = new ResourceListEditorForm(mrm, value);
				if (resourceListEditorForm.ShowDialog() == DialogResult.OK) 
				{
					value = resourceListEditorForm.Value;
				}
			}
			return value;
		}
		/// <summary>
		/// Displays the editor as a modal dialog in the Visual Studio Designer.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal style is reported only when a context exists; otherwise the base style
			// applies.
			if (context != null) 
			{
				return UITypeEditorEditStyle.Modal;
			}
			return base.GetEditStyle (context);
		}
	}
}
