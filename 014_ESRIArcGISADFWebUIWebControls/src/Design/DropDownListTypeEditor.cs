/*
 * Shows a borderless list box in the property grid's drop-down, filled by a derived class, and
 * returns the entry the user picks. GetEditStyle asks for a drop-down only when an instance is
 * being edited. EditValue keeps the editor service in a field while the drop-down is open, so
 * List_Click can close it after one click, then clears that field.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Base class for property grid editors that show a drop-down list of choices.
    /// Derived classes fill in the list; the selected entry becomes the new value.
    /// </summary>
    public abstract class DropDownListTypeEditor : UITypeEditor
    {
        // Member var.
        private IWindowsFormsEditorService fEdSvc = null;

        /// <summary>
        /// Method called to setup and display the dropdown list of choices.
        /// </summary>
        protected abstract void FillInList(ITypeDescriptorContext pContext, IServiceProvider pProvider, ListBox pListBox);

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext pContext)
        {
            UITypeEditorEditStyle iRetVal;
            // Without a context or an instance, the base style is used and the grid shows no
            // drop-down button.
            if (pContext != null && pContext.Instance != null)
            {
                iRetVal = UITypeEditorEditStyle.DropDown;
            }
            else
            {
                iRetVal = base.GetEditStyle(pContext);
            }
            return iRetVal;
        }   
     
        public override object EditValue(ITypeDescriptorContext pContext, IServiceProvider pProvider, object pValue)
        {
            if (pContext != null && pContext.Instance != null && pProvider != null)
            {
                try
                {
                    // Kept in a field because List_Click needs it while DropDownControl blocks;
                    // the finally block resets it.
                    fEdSvc = (IWindowsFormsEditorService)pProvider.GetService(typeof(IWindowsFormsEditorService));

                    ListBox list = new ListBox();
                    list.BorderStyle = BorderStyle.None;
                    list.HorizontalScrollbar = true;
                    list.Click += new EventHandler(List_Click);

                    FillInList(pContext, pProvider, list);

                    // Set default value
                    list.SelectedItem = pValue;

                    // An empty list is never shown, so the current value comes back unchanged.
                    if (list.Items.Count >= 1)
                        fEdSvc.DropDownControl(list);

                    // A null selection means pValue was not in the list and the user clicked
                    // nothing, so the old value is kept.
                    if (list.SelectedItem != null)
                        return list.SelectedItem;
                    else
                        return pValue;
                }
                finally
                {
                    fEdSvc = null;
                }
            }
            else
            {
                return pValue;
            }
        }     

        // Event handlers

        protected void List_Click(object pSender, EventArgs pArgs)
        {
            // Closing here ends the blocking DropDownControl call in EditValue.
            fEdSvc.CloseDropDown();
        }

        // Const/Dest

        protected DropDownListTypeEditor()
        {
        }
    }
}
