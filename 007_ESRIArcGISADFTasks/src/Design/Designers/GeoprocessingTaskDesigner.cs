/*
 * Adds a design-time verb to a geoprocessing task that opens an editor for its TaskDefinition
 * property and stores the edited value back. The constructor registers the verb, and choosing it
 * runs the handler, which reads the current value through a property descriptor and passes it to
 * the editor with a context built on this designer.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;
using ESRI.ArcGIS.ADF.Tasks;
using System.Drawing.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Designers;
using ESRI.ArcGIS.ADF.Tasks.Design.Editors;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Designers
{
	public class GeoprocessingTaskDesigner : TaskDesigner
	{
		public GeoprocessingTaskDesigner()
		{
			// The verb's display text comes from a string resource, so its caption follows the
			// resource lookup rather than a fixed literal.
			verbs.Add(new DesignerVerb(Utility.GetStringResource("GeoprocessingTaskDesignerChooseTaskDefinition"), new EventHandler(OnChooseGPTask)));
		}

		protected void OnChooseGPTask(object sender, EventArgs args)
		{
			GeoprocessingTask task = Component as GeoprocessingTask;
			PropertyDescriptor currentDef = TypeDescriptor.GetProperties(task)["TaskDefinition"];
			UITypeEditor editor = new GPTaskDefinitionEditor();

			object newAggregateDef = editor.EditValue(new TaskDesigner.TaskControlDesignerTypeDescriptorContext(this, currentDef), this, currentDef.GetValue(task));
			// Whatever the editor returns is written back through the descriptor, even when it
			// equals the current value.
			currentDef.SetValue(task, newAggregateDef);
		}
	}
}
