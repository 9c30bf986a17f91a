/*
 * Opens a modal dialog from the property grid to choose a picture's image source.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms.Design;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.ReportUI;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    internal class PictureImageSourceEditor : System.Drawing.Design.UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Without a context instance the base style is used; otherwise the grid offers a modal
            // dialog.
            if (context == null || context.Instance == null)
                return base.GetEditStyle(context);
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Provider is only checked for null; the dialog itself is shown with a plain
            // ShowDialog call.
            if (context == null || context.Instance == null || provider == null)
                return value;
            
            using (PictureImageSourceForm form = new PictureImageSourceForm())
            {
                // A value that is not a ReportPictureSource reaches the form as null.
                form.PictureSource = value as ReportPictureSource;
                // On OK a copy is made before the using block disposes the form; on any other
                // result the original value is returned.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    return new ReportPictureSource(form.PictureSource);
            }
            
            return value;
        }
    }
}
