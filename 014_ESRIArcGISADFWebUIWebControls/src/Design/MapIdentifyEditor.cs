/*
 * A design-time drop-down editor for MapIdentify properties. It fills the list with the ClientIDs
 * of page controls that match the property being edited: Map controls for Map and
 * ITaskResultsContainer controls for TaskResults.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Web.UI;
using System.Xml.XPath;
using System.Collections;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Type editor for MapIdentify control.
    /// This editor allows to select values from drop-down lists for "Map" and "TaskResults" properties at design-time.
    /// </summary> 
    internal class MapIdentifyEditor : DropDownListTypeEditor
    {
        protected override void FillInList(ITypeDescriptorContext pContext, IServiceProvider pProvider, ListBox pListBox)
        {
            pListBox.Items.Clear();
            MapIdentify mapIdentify = pContext.Instance as MapIdentify;
            Page page = mapIdentify.Page;
            ArrayList controls = new ArrayList();

            // The property is identified by its display name. Any other property leaves the list
            // empty.
            if (pContext.PropertyDescriptor.DisplayName == "Map")
            {
                Utility.FindControls(typeof(Map), page.Controls, ref controls);
            }
            else if (pContext.PropertyDescriptor.DisplayName == "TaskResults")
            {
                Utility.FindControls(typeof(ITaskResultsContainer), page.Controls, ref controls);
            }

            foreach(System.Web.UI.Control ctrl in controls)
            {
                pListBox.Items.Add(ctrl.ClientID);
            }
        }
    }
}
