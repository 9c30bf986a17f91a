/*
 * A property editor that asks the property grid to open it as a modal dialog whenever a descriptor
 * context exists, and whose EditValue returns the incoming value unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    public class MapTipsQueryEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if ((context != null) && (provider != null))
            {
                object aSelectedObject = context.Instance;
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            }
            return value;
        }

        /// <summary>
        /// With no descriptor context the base class decides the edit style instead of Modal.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null)
            {
                return UITypeEditorEditStyle.Modal; //show this UITypeEditor as a dialog
            }
            return base.GetEditStyle(context);
        }
    }
}
