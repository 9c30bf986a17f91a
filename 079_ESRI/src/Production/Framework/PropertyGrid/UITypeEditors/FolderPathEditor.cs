/*
 * Supplies a modal folder picker for path properties in the property grid. EditValue seeds the
 * dialog with the current string value, shows it, and returns whatever path the dialog holds
 * afterwards.
 */
namespace ESRI.Production.Framework.PropertyGrid.UITypeEditors
{
    using ESRI.Production.Engine;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [Guid("8B66846A-6D7C-3A38-AA86-2C11B6F2D49B")]
    public class FolderPathEditor : UITypeEditor
    {
        /// <summary>
        /// One dialog is created per editor and reused across edits, so it keeps the last selected
        /// path between them.
        /// </summary>
        private FolderBrowserDialog m_oFolderBrowserDialog;

        public FolderPathEditor()
        {
            this.m_oFolderBrowserDialog = new FolderBrowserDialog();
            this.m_oFolderBrowserDialog.ShowNewFolderButton = true;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            try
            {
                string oldValue = "";
                // A null or non-string value starts the dialog with an empty path.
                if ((value != null) && (value is string))
                {
                    oldValue = (string) value;
                }
                this.m_oFolderBrowserDialog.SelectedPath = oldValue;
                // The dialog result is ignored. Cancelling leaves SelectedPath at the starting
                // value, so the property is effectively unchanged.
                this.m_oFolderBrowserDialog.ShowDialog();
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
            // This path is returned even if showing the dialog failed.
            return this.m_oFolderBrowserDialog.SelectedPath;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal style makes the grid offer a button that opens the dialog.
            return UITypeEditorEditStyle.Modal;
        }
    }
}
