/*
 * Design-time editor for a property of an EditorTask. When a property grid asks to edit the value,
 * it opens an EditableLayersEditorForm built from the task being edited. Only if that dialog
 * returns OK is the value replaced with the form's EditableLayers; in every other case the
 * incoming value is returned unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design
{
    public class EditableLayersEditor : System.Drawing.Design.UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && provider != null)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    // The cast uses as, so editorTask is null when the edited object is not an
                    // EditorTask, and the form is still constructed with it.
                    EditorTask editorTask = context.Instance as EditorTask;

                    EditableLayersEditorForm layersControl = new EditableLayersEditorForm(editorTask);

                    DialogResult dr = edSvc.ShowDialog(layersControl);

                    if (dr == DialogResult.OK)
                    {
                        value = layersControl.EditableLayers;                    
                    }
                }
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null)
            {
                // Modal style makes the property grid offer a button that calls EditValue; without
                // a context the base class decides the style.
                return UITypeEditorEditStyle.Modal;
            }

            return base.GetEditStyle(context);
        }

    }
}
