/*
 * Fills a design-time drop-down with the names of the resource items in the MapResourceManager
 * that the edited control refers to by ID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    class MapResourceEditor : DropDownListTypeEditor
    {
        protected override void FillInList(System.ComponentModel.ITypeDescriptorContext pContext, IServiceProvider pProvider, System.Windows.Forms.ListBox pListBox)
        {
            pListBox.Items.Clear();
            MapResourceManager mrm = null;
            System.Web.UI.Page page = null;
            string id = string.Empty;

            // Map and OverviewMap expose the manager ID directly. Any other instance must be a web
            // Control with a MapResourceManager property, otherwise the list stays empty.
            if (pContext.Instance is Map)
            {
                Map m = pContext.Instance as Map;
                page = m.Page;
                id = m.MapResourceManager;
            }
            else if (pContext.Instance is OverviewMap)
            {
                OverviewMap om = pContext.Instance as OverviewMap;
                page = om.Page;
                id = om.MapResourceManager;
            }
            else // other control that contains MapResourceManager property?
            {
                PropertyDescriptorCollection pds = TypeDescriptor.GetProperties(pContext.Instance);
                PropertyDescriptor pd = pds["MapResourceManager"];
                System.Web.UI.Control ctrl = (pContext.Instance as System.Web.UI.Control);
                if (pd == null || ctrl == null)
                {
                    return;
                }
                id = pd.GetValue(pContext.Instance) as string;
                page = ctrl.Page;
            }

            // Looks the manager up by ID on the control's page; if nothing is found, the list
            // stays empty.
            mrm = Utility.FindControl(id, page) as MapResourceManager;

            if (mrm == null) { return; }
            for (int i = 0; i < mrm.ResourceItems.Count; i++)
            {
                // Null resource items are skipped.
                if (mrm.ResourceItems[i] != null)
                {
                    pListBox.Items.Add(mrm.ResourceItems[i].Name);
                }
            }

        }

    }
}
