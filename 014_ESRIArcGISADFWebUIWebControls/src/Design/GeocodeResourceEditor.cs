/*
 * Fills a design-time drop-down list with the resource item names of a geocode resource manager
 * control. It reads that control's ID from the edited component's "GeocodeResourceManager"
 * property, finds the control on the component's page, and lists each item's name.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
  using System; 
  using System.Drawing.Design;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Web.UI;
  using System.Resources;
  using ESRI.ArcGIS.ADF;
  using ESRI.ArcGIS.ADF.Web;

  /// <summary>
  /// Lists the resources of the geocode resource manager
  /// </summary>
  public class GeocodeResourceEditor : DropDownListTypeEditor
  {
    protected override void FillInList(ITypeDescriptorContext pContext, IServiceProvider pProvider, ListBox pListBox)
    {
      // Clearing first keeps old names out, even when a lookup below fails and the method returns
      // with the list empty.
      pListBox.Items.Clear();
      GeocodeResourceManager pResMgr = null;
      System.Web.UI.Page pPage = null;
      string id = "";

      PropertyDescriptor propDesc = TypeDescriptor.GetProperties(pContext.Instance)["GeocodeResourceManager"];
      System.Web.UI.Control control = pContext.Instance as System.Web.UI.Control;
      if (propDesc == null || control == null)
        return;
      id = propDesc.GetValue(pContext.Instance) as string;
      pPage = control.Page;

      pResMgr = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(id, pPage) as GeocodeResourceManager;
      if (pResMgr == null)
        return;


      for (int i = 0; i < pResMgr.ResourceItems.Count; i++)
      {
        // Null items are skipped so that reading Name does not throw.
        if (pResMgr.ResourceItems[i] != null)
          pListBox.Items.Add(pResMgr.ResourceItems[i].Name);
      }
    }
  }
}
