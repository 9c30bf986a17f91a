/*
 * A design-time modal editor for a layer definition collection. When the property grid asks to
 * edit the value, it asks the collection's parent map resource item for fresh layer definitions,
 * clones them and shows them in an editor form. It returns the form's collection only if the
 * dialog was confirmed and the collection's string form changed; otherwise it returns the incoming
 * value. GetEditStyle reports Modal whenever a context exists, which is what lets the designer
 * call EditValue.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Xml.Serialization;

    using ESRI.ArcGIS.ADF.Web;
    using ESRI.ArcGIS.ADF.Web.Geometry;
    using ResourceUtility = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility;

    #endregion

    #region LayerDefinitionCollectionEditor
    /// <summary>
    /// Summary description for LayerDefinitionCollectionEditor.
    /// </summary>
    public class LayerDefinitionCollectionEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// This method opens up a Layer Definition Collection Editor UI
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="provider">IServiceProvider</param>
        /// <param name="value">object</param>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a context or a service provider there is nothing to host a dialog, so the
            // value goes back untouched.
            if (context == null || provider == null)
                return value;

            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc == null)
                return value;

            try
            {
                LayerDefinitionCollection layerDefCol = value as LayerDefinitionCollection;
                // The passed value is only used to reach its Parent. If value is not a
                // LayerDefinitionCollection, layerDefCol is null, this line throws, and the catch
                // below shows the error message and returns value as it came in.
                MapResourceItem resourceItem = layerDefCol.Parent;
                LayerDefinitionCollection newLayerDefCol = resourceItem.UpdateLayerDefinitions();
                // A null or empty result shows an informational message and keeps the current
                // value.
                if (LayerDefinitionCollection.IsNullOrEmpty(newLayerDefCol))
                {
                    MessageBox.Show(ResourceUtility.GetStringResource("LayerPropertiesNotAvailable"),
                        ResourceUtility.GetStringResource("LayerProperties"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return value;
                }
                newLayerDefCol = newLayerDefCol.Clone() as LayerDefinitionCollection;
                // Snapshot of the clone's string form, taken before the dialog so the comparison
                // after it can tell whether anything was edited.
                string serialStr = newLayerDefCol.ToString();
                LayerDefinitionCollectionEditorForm editor = new LayerDefinitionCollectionEditorForm(newLayerDefCol);
                DialogResult dlgResult = edSvc.ShowDialog(editor);
				// Both conditions are needed: Cancel keeps the original, and OK with an identical
				// string form also keeps the original.
				if (dlgResult == DialogResult.OK && newLayerDefCol.ToString() != serialStr)
				{
					value = editor.LayerDefinitions;
				}
				else
				{
					value = layerDefCol;
				}
            }
            catch (Exception)
            {
                // Any exception in the steps above ends here, and the method then returns value as
                // it was at the time of the failure.
                MessageBox.Show(ResourceUtility.GetStringResource("LayerPropertiesError"),
                    ResourceUtility.GetStringResource("LayerProperties"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return value;
        }

        /// <summary>
        /// This method is needed inorder to launch the Layer Definition Collection Editor UI
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that opens EditValue.
            if (context != null)
            {
                return System.Drawing.Design.UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }
    }
    #endregion
}
