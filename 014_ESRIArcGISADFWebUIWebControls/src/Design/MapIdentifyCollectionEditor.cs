/*
 * A modal designer editor for the identifiable-layers setting of a MapIdentify control. It opens a
 * resource list dialog over the control's MapResourceManager and writes the chosen string back to
 * the control. The designer is then told that the component has changed. If no MapResourceManager
 * is set, the editor shows a message box instead of the dialog and the value passes through
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    public class MapIdentifyCollectionEditor : UITypeEditor
    {
        /// <summary>
        /// Returns the incoming value unchanged unless the dialog closes with OK. The same happens
        /// when context, provider or the editor service is missing.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && provider != null)
            {
                // context.Instance is cast directly, so this editor only works on MapIdentify
                // components; any other instance throws InvalidCastException.
                MapIdentify mapIdentify = (MapIdentify)context.Instance;
                IWindowsFormsEditorService windowsFormsEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (windowsFormsEditorService != null)
                {
                    if (mapIdentify.MapResourceManager != null)
                    {
                        // The form gets the current value so that it can start from the existing
                        // selection.
                        ResourceListEditorForm resourceListEditorForm = new ResourceListEditorForm(mapIdentify.MapResourceManager, value);
                        if (windowsFormsEditorService.ShowDialog(resourceListEditorForm) == DialogResult.OK)
                        {
                            value = resourceListEditorForm.Value;
                            // The property is set on the control directly, as well as being
                            // returned, and OnComponentChanged lets the designer record the
                            // change.
                            mapIdentify.IdentifiableLayers = (string)value;
                            context.OnComponentChanged();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceUtility.GetStringResource("MapIdentifyNoMapMessage"),
                            ResourceUtility.GetStringResource("MapIdentifyNoMapCaption"));
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Modal makes the property grid show an ellipsis button that calls EditValue; without a
        /// context the base style is used.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null)
            {
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }
    }
}
