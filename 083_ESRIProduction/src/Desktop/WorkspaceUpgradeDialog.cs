/*
 * Modal dialog that shows a title and a read-only description and, when allowed, lets the user
 * pick a storage configuration keyword offered by a workspace. Callers call Initialize first, then
 * DoModal, then read ConfigurationKeyword. If keywords are disallowed, or the workspace has no
 * configuration interface or keyword enumeration, the keyword group is hidden and the form
 * shrinks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Desktop
{
	[Guid("8155A8E0-B3D5-4ed0-9812-30BC26D70F87")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	public class WorkspaceUpgradeDialog : BaseDialog, IWorkspaceUpgradeDialog, IDialog
	{
		private System.Windows.Forms.Button m_btnOK;
		private System.Windows.Forms.TextBox m_txtDescription;
		private System.Windows.Forms.Button m_btnCancel;
		private System.Windows.Forms.GroupBox m_grpBoxDescription;
		private System.Windows.Forms.GroupBox m_grpBoxConfig;
		private System.Windows.Forms.Label m_lblConfigDesc;
		private System.Windows.Forms.ComboBox m_cmbConfigKeys;
        /// <summary>
        /// Held only while the keyword list is being filled; both button handlers drop it.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.IWorkspace m_ipWorkspace = null;
		private bool m_blnConfigKeywordAllowed = true;
		/// <summary>
		/// Changes only when a combo item is selected, so it keeps its initial value when keywords
		/// are disallowed or none are listed.
		/// </summary>
		private string m_strConfigKeyword = "";
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public WorkspaceUpgradeDialog()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Must run before DoModal, because it sets the text and decides whether the keyword group
        /// is shown. When keywords are disallowed, the workspace is not stored at all.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, string strDialogTitle, string strDialogDescription, bool blnKeywordAllowed)
		{
			// Set title and description
			this.Text = strDialogTitle;
			m_txtDescription.Text = strDialogDescription;
			m_btnOK.Select();
			m_blnConfigKeywordAllowed = blnKeywordAllowed;
			// Populate config box
			if (m_blnConfigKeywordAllowed)
			{
				m_ipWorkspace = ipWorkspace;
				this.PopulateConfigs();
			}
			else
			{
				this.ResizeForm();
			}
		}

		// IWorkspaceUpgradeDialog members
		public string ConfigurationKeyword
		{
			get
			{
				return m_strConfigKeyword;
			}
		}

		// IDialog members
		public override void DoModal(int hWndParent)
		{
			// Starts as canceled, so closing by any way other than OK reports a cancel; only the
			// OK handler clears it.
			m_blnWasCanceled = true;
			base.DoModal(hWndParent);
		}

		private void m_btnOK_Click(object sender, System.EventArgs e)
		{
			m_blnWasCanceled = false;
			// The workspace reference is released before RunGC, so this dialog no longer holds it.
			m_ipWorkspace = null;
            ESRI.Production.Engine.SystemUtilities.RunGC(); 
			base.Hide();
		}

		private void m_btnCancel_Click(object sender, System.EventArgs e)
		{
			m_ipWorkspace = null;
			ESRI.Production.Engine.SystemUtilities.RunGC(); 
			base.Hide();
		}

		/// <summary>
		/// Each missing step (no workspace, no IWorkspaceConfiguration, no keyword enumeration)
		/// hides the keyword group instead of showing an empty list.
		/// </summary>
		private void PopulateConfigs()
		{
			if (null == m_ipWorkspace)
			{
				this.ResizeForm();
				return;
			}
            IWorkspaceConfiguration ipWkspConfiguration = m_ipWorkspace as IWorkspaceConfiguration;
			if (null == ipWkspConfiguration)
			{
				this.ResizeForm();
				return;
			}
			IEnumConfigurationKeyword ipEnumConfigKeyword = ipWkspConfiguration.ConfigurationKeywords;
			if (null == ipEnumConfigKeyword)
			{
				this.ResizeForm();
				return;
			}
			// do this in a begin update / end update block
			m_cmbConfigKeys.BeginUpdate();
			// clear any items previous in the combo box
			m_cmbConfigKeys.Items.Clear();
			// Rewinds the enumeration, so the list always starts from its first keyword.
			ipEnumConfigKeyword.Reset();
            IConfigurationKeyword ipConfigKeyword = ipEnumConfigKeyword.Next();
			while (ipConfigKeyword != null)
			{
                // Lists only storage keywords; keywords of other types are skipped.
                if (ipConfigKeyword.KeywordType == esriConfigurationKeywordType.esriCKTStorage)
				{
					string strStorageKey = ipConfigKeyword.Name;
					m_cmbConfigKeys.Items.Add(strStorageKey);
				}
				ipConfigKeyword = ipEnumConfigKeyword.Next();
			}
			m_cmbConfigKeys.EndUpdate();
			if (m_cmbConfigKeys.Items.Count > 0)
			{
				// Setting index 0 raises SelectedIndexChanged, which stores the first keyword, so
				// ConfigurationKeyword has a value even if the user never touches the list. With
				// no items, the list is disabled.
				m_cmbConfigKeys.SelectedIndex = 0;
				m_cmbConfigKeys.Enabled = true;
			}
			else
			{
				m_cmbConfigKeys.Enabled = false;
			}
		}

		/// <summary>
		/// Resize and reposition the form when we are not showing the config keywords
		/// </summary>
		private void ResizeForm()
		{
			// Don't show the config combo box
			m_grpBoxConfig.Visible = false;
			// Removes the hidden group's height plus a 10-pixel gap, and moves both buttons to 9
			// pixels below the description group.
			this.Height = this.Height - m_grpBoxConfig.Height - 10;
			// Reposition buttons
			m_btnOK.Top = m_grpBoxDescription.Bottom + 9;
			m_btnCancel.Top = m_grpBoxDescription.Bottom + 9;
		}

		private void m_cmbConfigKeys_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index -1 means nothing is selected (for example after Items.Clear), and it leaves
			// the last stored keyword in place.
			if (m_cmbConfigKeys.SelectedIndex != -1)
			{
				m_strConfigKeyword = m_cmbConfigKeys.SelectedItem as string;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkspaceUpgradeDialog));
			this.m_btnOK = new System.Windows.Forms.Button();
			this.m_txtDescription = new System.Windows.Forms.TextBox();
			this.m_btnCancel = new System.Windows.Forms.Button();
			this.m_grpBoxDescription = new System.Windows.Forms.GroupBox();
			this.m_grpBoxConfig = new System.Windows.Forms.GroupBox();
			this.m_cmbConfigKeys = new System.Windows.Forms.ComboBox();
			this.m_lblConfigDesc = new System.Windows.Forms.Label();
			this.m_grpBoxDescription.SuspendLayout();
			this.m_grpBoxConfig.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_btnOK
			// 
			resources.ApplyResources(this.m_btnOK, "m_btnOK");
			this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.m_btnOK.Name = "m_btnOK";
			this.m_btnOK.UseVisualStyleBackColor = true;
			this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
			// 
			// m_txtDescription
			// 
			resources.ApplyResources(this.m_txtDescription, "m_txtDescription");
			this.m_txtDescription.ForeColor = System.Drawing.SystemColors.WindowText;
			this.m_txtDescription.Name = "m_txtDescription";
			this.m_txtDescription.ReadOnly = true;
			// 
			// m_btnCancel
			// 
			resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
			this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.UseVisualStyleBackColor = true;
			this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
			// 
			// m_grpBoxDescription
			// 
			this.m_grpBoxDescription.Controls.Add(this.m_txtDescription);
			resources.ApplyResources(this.m_grpBoxDescription, "m_grpBoxDescription");
			this.m_grpBoxDescription.Name = "m_grpBoxDescription";
			this.m_grpBoxDescription.TabStop = false;
			// 
			// m_grpBoxConfig
			// 
			this.m_grpBoxConfig.Controls.Add(this.m_cmbConfigKeys);
			this.m_grpBoxConfig.Controls.Add(this.m_lblConfigDesc);
			resources.ApplyResources(this.m_grpBoxConfig, "m_grpBoxConfig");
			this.m_grpBoxConfig.Name = "m_grpBoxConfig";
			this.m_grpBoxConfig.TabStop = false;
			// 
			// m_cmbConfigKeys
			// 
			this.m_cmbConfigKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cmbConfigKeys.FormattingEnabled = true;
			resources.ApplyResources(this.m_cmbConfigKeys, "m_cmbConfigKeys");
			this.m_cmbConfigKeys.Name = "m_cmbConfigKeys";
			this.m_cmbConfigKeys.SelectedIndexChanged += new System.EventHandler(this.m_cmbConfigKeys_SelectedIndexChanged);
			// 
			// m_lblConfigDesc
			// 
			this.m_lblConfigDesc.AutoEllipsis = true;
			resources.ApplyResources(this.m_lblConfigDesc, "m_lblConfigDesc");
			this.m_lblConfigDesc.Name = "m_lblConfigDesc";
			// 
			// WorkspaceUpgradeDialog
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.m_grpBoxConfig);
			this.Controls.Add(this.m_grpBoxDescription);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_btnOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WorkspaceUpgradeDialog";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.m_grpBoxDescription.ResumeLayout(false);
			this.m_grpBoxDescription.PerformLayout();
			this.m_grpBoxConfig.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
