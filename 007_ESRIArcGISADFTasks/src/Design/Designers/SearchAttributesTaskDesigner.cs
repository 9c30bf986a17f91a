/*
 * Adds a design-time verb that opens a properties dialog for the search attributes task, then
 * applies the dialog's edits to the component inside a designer transaction.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Designers;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Tasks.Design.Editors;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Designers
{
  public class SearchAttributesTaskDesigner : TaskDesigner
  {
    #region Constructor
    public SearchAttributesTaskDesigner()
    {
      // Create a designer verb that appears on the menu in 
      // Visual Studio IDE Web form designer.
      verbs.Add(new DesignerVerb(Utility.GetStringResource("ConfigureTask"),
        new EventHandler(this.OnConfigureTask)));
    }
    #endregion

    protected void OnConfigureTask(object sender, EventArgs args)
    {
        SearchAttributesTask task = Component as SearchAttributesTask;
        SearchAttributesPropertiesEditor editor = new SearchAttributesPropertiesEditor(task);
        // Cancelling the dialog leaves the component untouched; only OK passes the editor's
        // ApplyEdits to the transaction helper.
        if (editor.ShowDialog() == DialogResult.OK)
        {
            DesignUtil.ApplyEditsInDesignTransaction(task, 
                Utility.GetStringResource("SearchAttributesTaskTransactionDescription"), 
                new DesignUtil.ApplyEdits(editor.ApplyEdits));
        }
    }
  }
}
