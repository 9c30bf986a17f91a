using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors
{
  public class MapTipsLayerEditor : UITypeEditor
  {
    #region IUITypeEditor Members

    /// <summary>
    /// Edits the value only when both context and provider are given and the edited instance is a
    /// web Control. Otherwise the incoming value is returned unchanged.
    /// </summary>
    public override object EditValue(ITypeDescriptorContext context,
      IServiceProvider provider, object value)
    {
      if (context != null && provider != null)
      {
        System.Web.UI.Control cdb = context.Instance as System.Web.UI.Control;

        if (cdb == null)
        {
          return value;
        }

        // The dialog gets the control's Page and the current value. Cancelling keeps the old
        // value; only OK replaces it with form.Value.
        MapTipsLayerEditorForm form = new MapTipsLayerEditorForm(cdb.Page, value);
        if (form.ShowDialog() == DialogResult.OK)
        {
          value = form.Value;
        }
      }
      return value;
    }

    /// <summary>
    /// Modal style makes the designer show an ellipsis button that calls EditValue.
    /// </summary>
    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      if (context != null)
      {
        return UITypeEditorEditStyle.Modal;
      }
      return base.GetEditStyle(context);
    }

    #endregion
  }
}
