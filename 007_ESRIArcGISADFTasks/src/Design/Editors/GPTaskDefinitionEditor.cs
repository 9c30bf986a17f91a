using System;
using System.ComponentModel;
using System.Web.UI;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    /// <summary>
    /// Class to provide UI for editing the Geoprocessing TaskDefinition for a GPSystemTask object 
    /// when using the Visual Studio Designer view. The result of using this class in the Designer view 
    /// will be the creation of a HTML attribute like the following that will be added to the HTML view in Visual Studio:
    /// <Tasks:GPSystemTask ID="SinglePointBufferTask" ResultType="Url" ShowCorners="true" TaskDescription="Get Quadrangle that contains 
    /// point selected in map. Ignore Fire Mark above 100 feet from sea level. This task does not provide a back button. "
    /// TaskDefinition="x![geoprocessing service URL]!x!false!false!x!multipleQuadrangles!true!x!
    /// false!false!x!x!x!false!false!x!x!false" ..../>
    /// For more information about the HTML attribute syntax and its content see the documentation for GPSystemTask. 
    /// This HTML attribute syntax is like this because it is the serialized form of the ESRI.ArcGIS.ADF.Tasks.GPTaskDefinition class for this task. See the source code for that class for more details.
    /// This class will, when used in the Visual Studio Designer view, present a dialog box to simplify the editing of the
    /// TaskDefinition and quickly generate the proper value for the HTML attribute. You should always use this dialog and its
    /// entry fields to fill in all valid values for this HTML attribute to ensure you are building a valid TaskDefinition for a GPSystemTask object.
    /// </summary>
    public class GPTaskDefinitionEditor : UITypeEditor
    {
        /// <summary> 
        /// This method displays the Geoprocessing TaskDefinition editing dialog box and returns the serialized value of the editing.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="provider">IServiceProvider</param>
        /// <param name="value">Object</param>
        override public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a design context or service provider, the value is returned unchanged and no
            // dialog is shown.
            if (context != null && provider != null)
            {
                System.Web.UI.Control ctrl = context.Instance as System.Web.UI.Control;
                // The dialog needs the owning page, so it is not shown for instances that are not
                // web controls.
                if (ctrl == null)
                {
                    return value;
                }
                GPTaskDefinitionEditorForm ctdef = new GPTaskDefinitionEditorForm(ctrl.Page, value);
                // Cancelling keeps the original value. Only OK replaces it with the dialog's
                // serialized definition.
                if (ctdef.ShowDialog() == DialogResult.OK)
                {
                    value = ctdef.Value;
                }
            }
            return value;
        }

        /// <summary>
        /// Method to tell Visual Studio the edit style we want it to use when editing the HTML attribute for the TaskDefinition. 
        /// This class will, when used in the Visual Studio Designer view, present a dialog box to simplify the editing of the
        /// TaskDefinition and quickly generate the proper value for the HTML attribute. You should always use this dialog and its
        /// entry fields to fill in all valid values for this HTML attribute to ensure you are building a valid TaskDefinition for a GPSystemTask object.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null)
            {
                // Modal makes the designer show an ellipsis button that opens the dialog. With no
                // context, the base style is used.
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }
    }
}
