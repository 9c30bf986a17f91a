using System;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.BaseClasses
{
    /// <summary>
    /// Form base that implements IDialog; subclasses set m_blnWasCanceled, which the dialog never
    /// sets itself.
    /// </summary>
    [ComVisible(false)]
    public class BaseDialog : System.Windows.Forms.Form, IDialog
    {
        #region Fields
        protected bool m_blnWasCanceled;
        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public BaseDialog()
        {
        }
        #endregion

        #region Windows-generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDialog));
            this.SuspendLayout();
            // 
            // BaseDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BaseDialog";
            this.ShowIcon = false;
            this.ResumeLayout(false);

        }
        #endregion

        #region IDialog Interface Implementation

        /// <summary>
        /// Gets the CANCEL flag
        /// </summary>
        public bool WasCanceled
        {
            get
            {
                return this.m_blnWasCanceled;
            }
        }
               
        /// <summary>
        /// Shows modal dialog
        /// </summary>
        /// <param name="hWndParent">Window handle of owner</param>
        public virtual void DoModal(int hWndParent)
        {
            try
            {
                // A zero handle shows the dialog with no explicit owner; any other value is
                // wrapped as the owning window.
                if (hWndParent == 0)
                {
                    this.ShowDialog();
                }
                else
                {
                    this.ShowDialog(new System.Windows.Forms.Win32Window(hWndParent));
                }
            }
            catch (System.Exception ex)
            {
                // Errors from showing the dialog are shown to the user and not rethrown, so
                // callers cannot tell a failure from a normal close; WasCanceled keeps whatever
                // value it had.
                System.Windows.Forms.MessageBox.Show(ex.Message, "PLTS Dialog failure");
            }
        }

        /// <summary>
        /// Shows non-modal dialog
        /// </summary>
        public virtual void DoModeless()
        {
            // Returns at once; WasCanceled means nothing until the dialog is closed.
            this.Show();
        }

        /// <summary>
        /// Gets or sets the caption bar text of the dialog
        /// </summary>
        public string DialogText
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Some dialogs need to redo the controls on RESIZE
        /// </summary>
        public virtual void ResizeControls()
        {
        }
        #endregion
    }
}
