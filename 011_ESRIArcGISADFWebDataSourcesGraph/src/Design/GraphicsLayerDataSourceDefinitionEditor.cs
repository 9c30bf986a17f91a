/*
 * Supplies a design-time drop-down editor for a property. When the property grid supplies an
 * instance and a service provider, it shows a one-entry list holding "In Memory" and returns the
 * chosen entry; otherwise it returns the current value unchanged. GetEditStyle offers the
 * drop-down only under the same instance check. The IDesignEditorForm members keep no state and
 * report "In Memory" as the default.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;

namespace ESRI.ArcGIS.ADF.Web.DataSources.Graphics.Design
{
  
    public class GraphicsLayerDataSourceDefinitionEditor : UITypeEditor, IDesignEditorForm
    {
        /// <summary>
        /// Set only during one EditValue call; the finally block clears it so no service reference
        /// is kept between edits.
        /// </summary>
        private IWindowsFormsEditorService fEdSvc = null; // the service creating the dropdown

        public override object EditValue(ITypeDescriptorContext pContext, IServiceProvider pProvider, object pValue)
        {
            if (pContext == null || pContext.Instance == null || pProvider == null)
                return pValue;

            try
            {
                // Get the IWindowsFormsEditorService object
                fEdSvc = (IWindowsFormsEditorService)pProvider.GetService(typeof(IWindowsFormsEditorService));
                
                ListBox lb = new ListBox();
                lb.BorderStyle = System.Windows.Forms.BorderStyle.None;
                lb.HorizontalScrollbar = true;
                lb.Items.Add("In Memory");
                lb.SelectedIndex = 0;

                // Blocks until the drop-down closes, then the selection is read back from the list
                // box. Because index 0 is preselected, the result is "In Memory" unless the
                // selection is cleared.
                fEdSvc.DropDownControl(lb);
                if (lb.SelectedItem != null)
                    return lb.SelectedItem;
                else
                    return pValue;
            }
            finally
            {
                fEdSvc = null;
            }
        }


        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext pContext)
        {

            if (pContext != null && pContext.Instance != null)
            {
                return UITypeEditorEditStyle.DropDown;
            }
            return base.GetEditStyle(pContext);
        }

        #region IDesignEditorForm

        public void Initialize(object contextInstance, object value)
        {
        }

        public bool PropertyInUse
        {
            get { return false; }
        }

        public object Value
        {
            get { return null; }
        }

        public object DefaultValue
        {
            get { return "In Memory"; }    
        }
        #endregion
    }
}
