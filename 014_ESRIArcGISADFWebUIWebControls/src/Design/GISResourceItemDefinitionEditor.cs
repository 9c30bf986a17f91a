using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Edits a resource item's definition in the GISResourceItemDefinitionEditorForm dialog.
    /// </summary>
    public class GISResourceItemDefinitionEditor : UITypeEditor
    {
        /// <summary>
        /// The definition is edited in a modal dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Shows the dialog for the item being edited and returns the definition it gives on OK.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            GISResourceItem item = context == null ? null : context.Instance as GISResourceItem;
            if (item == null)
                return value;
            using (GISResourceItemDefinitionEditorForm form = new GISResourceItemDefinitionEditorForm(item, value as GISResourceItemDefinition))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    return form.Value;
            }
            return value;
        }
    }
}
