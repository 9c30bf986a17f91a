/*
 * Hosts an IComPropertyPage inside a modal dialog with OK and Cancel buttons. The page must be set
 * through PropertyPage before the dialog is shown. OnShown activates the page, sizes the dialog
 * around the page's window and shows it. OK applies the page and closes only when no errors are
 * reported, while Cancel closes without applying, and both record the outcome in m_blnWasCanceled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;


using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;


namespace ESRI.Production.Desktop
{
	/// <summary>
	/// Summary description for PropertyPageDialog.
	/// </summary>
	// IKnowClassFactory et al. must override default because this
	// dialog inherits from BaseDialog and explicitly defines GUID
	[ClassInterface(ClassInterfaceType.None)]
		[Guid("73946ea0-2326-47e9-9b22-e5efab52b555")]
		public class PropertyPageDialog : ESRI.Production.Engine.BaseDialog, IPropertyPageDialog
	{
		private System.Windows.Forms.Button OnOK;
		private System.Windows.Forms.Button OnCancel;
		private System.Windows.Forms.Win32WindowControl m_oWindowControl;
		// place to store the property page
		private IComPropertyPage m_ipPage = null;
		public PropertyPageDialog()
		{
			InitializeComponent();
		}

		protected override void OnShown(System.EventArgs e)
		{
			// Showing the dialog with no page set throws here instead of showing an empty dialog.
			if (null == m_ipPage)
			{
				throw new Exception("No property page has been set");
			}
			else
			{
				// resize the dialog depending on the pages size
				System.Windows.Forms.Win32Window win32Window = new Win32Window(m_ipPage.Activate());

				// The dialog's size is taken from the page window plus the system borders on both
				// sides. For example, a 300 by 200 page with 4-pixel borders, a 23-pixel OK button
				// and a 22-pixel title bar gives a width of 308 and a height of 200 + 23 + 10 + 8
				// + 22 = 263.
				this.Width = win32Window.Width + ESRI.Production.Engine.WindowHelper.GetSystemWindowBorderWidth()*2;
				this.Height = win32Window.Height + OnOK.Height + 10 + ESRI.Production.Engine.WindowHelper.GetSystemWindowBorderHeight()*2 + ESRI.Production.Engine.WindowHelper.GetSystemWindowTitleBarHeight();

				m_oWindowControl.SetWin32Window(win32Window,false);
				m_ipPage.Show();
			}
			base.OnShown (e);
		}

		public override void DoModal(int ParentHWND)
		{
			try
			{
				base.ShowDialog();

			}
			catch(System.Exception e)
			{
				PLTSExceptionHandler.HandleException(e);
				// The exception goes to the handler and is then rethrown to the caller.
				throw(e);

			}
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad (e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyPageDialog));
			this.OnOK = new System.Windows.Forms.Button();
			this.OnCancel = new System.Windows.Forms.Button();
			this.m_oWindowControl = new System.Windows.Forms.Win32WindowControl();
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
		private void OnOK_Click (object sender, System.EventArgs eArgs)
		{
			try
			{
				m_ipPage.Apply();
				IHaveErrorInformation errorInformation = m_ipPage as IHaveErrorInformation;
				// A page that does not implement IHaveErrorInformation is treated as having no
				// errors.
				if(errorInformation != null && errorInformation.HaveErrors == true)
				{
					// display error dialog
					ShowErrorInformationDialog errorDialog = new ShowErrorInformationDialog();
					errorDialog.Initialize(errorInformation.ErrorInfo);
					errorDialog.DoModal(this.Handle.ToInt32());
					// The errors are cleared once shown, and the dialog stays open so the user can
					// correct the page and press OK again.
					errorInformation.ErrorInfo.Clear();
				}
				else
				{
					//close the dialog
					m_oWindowControl.Hide();
					m_oWindowControl.SetWin32Window(null,false);
					m_ipPage.Hide();
					m_blnWasCanceled = false;
					m_ipPage.Deactivate();
					this.Close();
				}
			}
			catch(System.Exception e)
			{
				PLTSExceptionHandler.HandleException(e);
				throw(e);
			}
		}

		private void OnCancel_Click (object sender, System.EventArgs eArgs)
		{	
			try
			{
				m_oWindowControl.SetWin32Window(null,false);
				m_ipPage.Hide();
				m_ipPage.Deactivate();
				m_blnWasCanceled = true;
				this.Close();
			}
			catch(System.Exception e)
			{
				PLTSExceptionHandler.HandleException(e);
				throw(e);
			}
		}
		public ESRI.ArcGIS.Framework.IComPropertyPage PropertyPage
		{
			get
			{
				return m_ipPage;
			}
			set
			{
				m_ipPage = value;
				// The value must not be null, because its Title is read at once.
				base.DialogText = m_ipPage.Title;
			}
		}
		#region IDispose Members

		/// <summary>
		/// If the page is a COM object it is released here, which also covers closing the dialog
		/// through paths other than the buttons.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			// if m_ipPage is still a com object then release it (in case we got here by clicking the X)
			if(System.Runtime.InteropServices.Marshal.IsComObject(m_ipPage))
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipPage);

			m_ipPage = null;
			// A forced collection and a wait for finalizers follow the release, before the base
			// handler runs.
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
			base.OnClosed (e);
		}

		#endregion

	}
}
