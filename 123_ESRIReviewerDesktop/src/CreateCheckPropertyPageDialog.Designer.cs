namespace ESRI.Reviewer.Desktop 
{
    using System;

    [System.Runtime.InteropServices.Guid("8bcd674e-1ec0-409a-b7ef-87651762a7f0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CreateCheckPropertyPageDialog : ESRI.Reviewer.Engine.BaseDialog, ICreateCheckPropertyPageDialog
    {
        private System.Windows.Forms.Button OnOK;
        private System.Windows.Forms.Button OnCancel;
        private System.Windows.Forms.RevWin32Window m_oHelper = null;
        private ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage m_ipPage = null;
        private Boolean m_blnResizing = false;

        public CreateCheckPropertyPageDialog()
        {
            InitializeComponent();
        }

        ~CreateCheckPropertyPageDialog()
        {
            m_ipPage = null;
            m_oHelper = null;
        }

        public override void DoModal(int ParentHWND)
        {
            m_blnWasCanceled = true;

            m_oHelper = new System.Windows.Forms.RevWin32Window(m_ipPage.Activate());
            if(!m_oHelper.IsValid)
            {
                throw new Exception("Invalid window returned from page.");
            }
            m_oHelper.Parent = this.Handle;
            m_oHelper.SetWindowStyle(RevWindowHelper.WindowStyles.WS_CHILD);
            m_oHelper.SetWindowStyle(RevWindowHelper.WindowStyles.WS_VISIBLE);

            ResizeControls();

            m_ipPage.Show();

            if (ParentHWND == 0)
            {
                this.ShowDialog();
            }
            else
            {
                this.ShowDialog();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateCheckPropertyPageDialog));
            this.OnOK = new System.Windows.Forms.Button();
            this.OnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // OnOK
            // 
            this.OnOK.CausesValidation = false;
            resources.ApplyResources(this.OnOK, "OnOK");
            this.OnOK.Name = "OnOK";
            this.OnOK.Click += new System.EventHandler(this.OnOK_Click);
            // 
            // OnCancel
            // 
            this.OnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.OnCancel, "OnCancel");
            this.OnCancel.Name = "OnCancel";
            this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
            // 
            // CreateCheckPropertyPageDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ControlBox = false;
            this.Controls.Add(this.OnCancel);
            this.Controls.Add(this.OnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCheckPropertyPageDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateCheckPropertyPageDialog_FormClosing);
            this.Resize += new System.EventHandler(this.OnResize);
            this.ResumeLayout(false);
        }
        #endregion

        #region Control event handlers
        private void OnOK_Click(System.Object sender, System.EventArgs e)
        {
            m_blnWasCanceled = false;

            if (m_ipPage != null)
            {
                if (m_ipPage.IsValidConfig())
                {
                    m_ipPage.Apply();
                    m_blnWasCanceled = false;

                    this.Close();
                }
            }
        }

        private void OnCancel_Click(System.Object sender, System.EventArgs e)
        {
            m_blnWasCanceled = true;
            this.Close();
        }

        private void OnResize(object sender, System.EventArgs eArgs)
        {
            try
            {
                //Don't allow recursive calls of OnResize
                if (!m_blnResizing)
                {
                    ResizeControls();
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region Properties
        public ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage PropertyPage
        {
            get
            {
                return m_ipPage;
            }
            set
            {
                m_ipPage = value;
            }
        }
        #endregion

        #region Layout

        public override void ResizeControls()
        {
            this.m_blnResizing = true;
            if (m_ipPage != null)
            {
                this.OnOK.Top = m_ipPage.Height + 5;
                this.OnCancel.Top = OnOK.Top;
                this.Height = this.OnOK.Top + this.OnOK.Height + 50;
                this.Width = m_ipPage.Width + (2 * RevWindowHelper.GetSystemWindowBorderWidth());
                this.OnOK.Left = (this.Width / 2) - this.OnOK.Width - 5;
                this.OnCancel.Left = (this.Width / 2) + 5;
            }
            this.m_blnResizing = false;
        }
        #endregion

        private void CreateCheckPropertyPageDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (m_ipPage != null)
            {
                m_ipPage.Deactivate();
                m_ipPage = null;
            }

            if (m_oHelper != null)
            {
                if (m_oHelper.IsValid)
                {
                    m_oHelper.Close();
                }
                m_oHelper = null;
            }
        }
    }
}
