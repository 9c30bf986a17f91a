using System;
using System.Windows.Forms;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Base of the Reviewer dialogs: a dialog shown modally over a window of the desktop
    /// application given by its handle, with OK and Cancel steps the dialogs override.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevBaseForm : BaseDialog
    {
        private readonly ErrorProvider m_errorProvider = new ErrorProvider();

        public RevBaseForm()
        {
        }

        /// <summary>
        /// Marks the control with the message; an empty message clears the mark.
        /// </summary>
        protected void SetError(Control control, string strMessage)
        {
            m_errorProvider.SetError(control, strMessage);
        }

        protected void ClearError(Control control)
        {
            m_errorProvider.SetError(control, string.Empty);
        }

        /// <summary>
        /// Shows the dialog modally over the window with the given handle.
        /// </summary>
        public DialogResult ShowDialog(int hWndParent)
        {
            return this.ShowDialog(new RevWin32Window(hWndParent));
        }

        /// <summary>
        /// Accepts the dialog's values; true lets the dialog close.
        /// </summary>
        protected virtual bool OnOk()
        {
            m_blnWasOKed = true;
            m_blnWasCanceled = false;
            return true;
        }

        /// <summary>
        /// Drops the dialog's changes; true lets the dialog close.
        /// </summary>
        protected virtual bool OnCancel()
        {
            m_blnWasCanceled = true;
            return true;
        }
    }
}
