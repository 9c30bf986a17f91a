/*
 * Hosts a COM property page inside a dialog. The caller sets PropertyPage, which also sets the
 * title, then shows the dialog. OnShown activates the page, sizes the form to fit the page's
 * window and embeds that window. OK applies the page's settings before tearing it down, Cancel
 * tears it down without applying, and both record the result in the cancel flag. Closing releases
 * the page's COM object and forces a garbage collection.
 */
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.ArcGIS.Framework;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Engine.Controls;
using ESRI.Reviewer.Public.Desktop;
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ESRI.Reviewer.Desktop.Dialogs
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A8B2A51E-B50E-4F8D-9CA7-7322009B37D0")]
	public class RevPropertyPageDialog : BaseDialog, IRevPropertyPageDialog, IDialog
	{
        private Button OnOK; 
		private Button OnCancel;
		private ESRI.Reviewer.Engine.Controls.RevWin32WindowControl m_oWindowControl;
        private IComPropertyPage m_ipPage = null;

        #region Constructors/Dispose

		public RevPropertyPageDialog()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        protected override void OnShown(EventArgs e)
        {
            // PropertyPage must be set before the dialog is shown, or it throws here.
            if (m_ipPage == null)
            {
                throw new Exception("No property page has been set");
            }
          
            RevWin32Window o = new RevWin32Window(m_ipPage.Activate()); 
            // The form is sized to the page's window plus the borders, the OK button height with a
            // 10-pixel gap, and the title bar.
            this.Width = o.Width + RevWindowHelper.GetSystemWindowBorderWidth()*2;
            this.Height = o.Height + this.OnOK.Height + 10 + RevWindowHelper.GetSystemWindowBorderHeight() * 2 + RevWindowHelper.GetSystemWindowTitleBarHeight();
            m_oWindowControl.SetWin32Window(o, false); 
            m_ipPage.Show();

            base.OnShown(e);
        }

        /// <summary>
        /// ParentHWND is not used; the dialog is shown modally through ShowDialog.
        /// </summary>
        public override void DoModal(int ParentHWND)
        {
            try
            {
                this.ShowDialog();
            }
            catch (Exception eError)
            {
                throw eError;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {            
            base.OnLoad(e);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(RevPropertyPageDialog));
            this.OnOK = new System.Windows.Forms.Button();
            this.OnCancel = new System.Windows.Forms.Button();
            this.m_oWindowControl = new ESRI.Reviewer.Engine.Controls.RevWin32WindowControl();
            this.SuspendLayout();
            // 
            // OnOK
            // 
            resources.ApplyResources(this.OnOK, "OnOK");
            this.OnOK.Name = "OnOK";
            this.OnOK.Click += new System.EventHandler(this.OnOK_Click);
            // 
            // OnCancel
            // 
            resources.ApplyResources(this.OnCancel, "OnCancel");
            this.OnCancel.Name = "OnCancel";
            this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
            // 
            // m_oWindowControl
            // 
            resources.ApplyResources(this.m_oWindowControl, "m_oWindowControl");
            this.m_oWindowControl.MissingWindowText = "";
            this.m_oWindowControl.Name = "m_oWindowControl";
            // 
            // PropertyPageDialog
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ControlBox = false;
            this.Controls.Add(this.m_oWindowControl);
            this.Controls.Add(this.OnCancel);
            this.Controls.Add(this.OnOK);
            this.DialogText = this.Text;
            this.Name = "PropertyPageDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
		#endregion

		#region Control Events
        private void OnOK_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                // Apply runs first, so if it throws, the page stays shown and the dialog stays
                // open.
                m_ipPage.Apply();       // Save the property page settings

                m_oWindowControl.Hide();
                m_oWindowControl.SetWin32Window(null, false);
                m_ipPage.Hide();
                this.m_blnWasCanceled = false;
                m_ipPage.Deactivate();
                
                this.Close();
            }
            catch (Exception x)
            {
		        throw x;
            }            
        }

        private void OnCancel_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                // Cancel detaches and deactivates the page without calling Apply, so its edits are
                // not saved.
                m_oWindowControl.SetWin32Window(null, false);
                m_ipPage.Hide();
                m_ipPage.Deactivate();
                this.m_blnWasCanceled = true;
                
                this.Close();
            }
            catch (Exception x)
            {
                throw x;
            }
        }

		#endregion
		#region Properties
		public IComPropertyPage PropertyPage
		{
			get{return m_ipPage;}
			set
			{
                m_ipPage = value;
                // The setter reads the new page's title, so assigning null throws.
                this.DialogText = m_ipPage.Title;
			}
		}
		#endregion

		protected override void OnClosed(System.EventArgs e)		
	   {
			// Releasing the runtime wrapper and then collecting drops the page's COM reference
			// when the dialog closes; after this, PropertyPage returns null.
			if (Marshal.IsComObject(m_ipPage))
			{
				Marshal.ReleaseComObject(m_ipPage);
			}
			m_ipPage = null;
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
			base.OnClosed(e);
		}
	}
}
