/*
 * Property grid editor that opens a resizable drop-down holding a CDBMultiLineTextEditor filled
 * with the current string, and returns the control's text once the drop-down closes.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ESRI.Production.Desktop;
using System.Runtime.InteropServices;

namespace ESRI.Production.PropertyGrid.UITypeEditors
{
    [Guid("A96ABC26-732E-3367-B721-B812BA3360A3")]
    public class MultiLineTextEditor : UITypeEditor
    {
        // A member for the MultiLineTextEditor Field.

        private CDBMultiLineTextEditor m_oCDBMultiLineTextEditor;

        // Make sure to show a drop-down arrow. 
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override bool IsDropDownResizable
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Replaced on every EditValue call with the service supplied by that call's provider.
        /// </summary>
        IWindowsFormsEditorService m_ipWFEService;

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Obtain "Windows Forms Editor Service" which supports
            // user controls for editing values.

            m_ipWFEService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            // A new control is made for each edit, so no text carries over between edits.
            m_oCDBMultiLineTextEditor = new CDBMultiLineTextEditor();
            // The cast requires the edited value to be a string or null.
            m_oCDBMultiLineTextEditor.Text = (string)value;

            // DropDownControl blocks until the drop-down is closed, so the text read next already
            // holds the user's edits.
            m_ipWFEService.DropDownControl(m_oCDBMultiLineTextEditor);

            // The control's text is returned even if it was not changed, and becomes the new
            // property value.
            return m_oCDBMultiLineTextEditor.Text;
        }

    }  // class MultiLineTextEditor
}  // namespace ESRI.Production.PropertyGrid.UITypeEditors
