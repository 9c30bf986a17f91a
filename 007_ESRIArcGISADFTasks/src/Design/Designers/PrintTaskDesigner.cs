/*
 * Gives the print task a design-time verb, labelled from the PrintTaskLegendVerb resource string,
 * that edits its LegendSettings property with a resource list editor. The edited value is written
 * back through the property descriptor, and a component-changed notification is raised so the
 * designer records the change.
 */
using System;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Designers;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Designers
{
    #region PrintTaskDesigner

    public class PrintTaskDesigner : TaskDesigner
    {
        public PrintTaskDesigner() : base()
        {
            this.verbs.Add(new DesignerVerb(Utility.GetStringResource("PrintTaskLegendVerb"), new EventHandler(this.OnChooseHiddenLayers)));
        }

        protected void OnChooseHiddenLayers(object sender, EventArgs args)
        {
            PrintTask task = this.Component as PrintTask;

            PropertyDescriptor descriptor1 = TypeDescriptor.GetProperties(task)["LegendSettings"];
            UITypeEditor editor1 = new ResourceListEditor();
            // The current LegendSettings value is the editor's starting value, and whatever the
            // editor returns is written back as is.
            object obj2 = editor1.EditValue(new TaskDesigner.TaskControlDesignerTypeDescriptorContext(this, descriptor1), this, descriptor1.GetValue(task));
            descriptor1.SetValue(task, obj2);
            base.RaiseComponentChanged(descriptor1, null, obj2);
        }
    }
    #endregion
}
