/*
 * Adds a design-time verb to the query attributes task that opens a properties editor on the
 * component; only an OK result applies the editor's edits, inside a named design transaction.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Designers;
using System.ComponentModel.Design;
using ESRI.ArcGIS.ADF.Tasks.Design.Editors;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Designers
{
  public class QueryAttributesTaskDesigner : TaskDesigner
  {
    public QueryAttributesTaskDesigner()
    {
      this.verbs.Add((new DesignerVerb(Utility.GetStringResource("ConfigureTask"),
          new EventHandler(OnQueryAttributes) )));
    }

    protected void OnQueryAttributes(object sender, EventArgs args)
    {
      // The "as" cast gives null if the component is another type, and that null is passed to the
      // editor.
      QueryAttributesTask task = this.Component as QueryAttributesTask;
      QueryAttributesPropertiesEditor taskEditor = new QueryAttributesPropertiesEditor(task);
      DialogResult result = taskEditor.ShowDialog();
      if (result == DialogResult.OK)
      {
        // ApplyEdits is passed as a callback, so the edits run only within the transaction call.
        DesignUtil.ApplyEditsInDesignTransaction(task, "Query Attributes Configuration",
                taskEditor.ApplyEdits);
      }
    }
  }
}
