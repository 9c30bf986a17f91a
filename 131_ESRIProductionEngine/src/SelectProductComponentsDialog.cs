/*
 * A modal dialog that lets the user choose which product components to apply to a workspace.
 * Initialize must run before the dialog is shown: it stores the workspace path and type, keeps
 * every supported name except "Production Mapping", and records the installed names in lowercase.
 * When the dialog is shown, each kept name becomes a checkable list row, and names that are not
 * installed are disabled. Only OK builds SelectedComponents from the checked rows, while Cancel
 * keeps the canceled flag that the constructor sets.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;
#endregion

namespace ESRI.Production.Engine
{
	[ComVisible(true),
	ClassInterface(ClassInterfaceType.None),
	Guid("7C361B3D-8A2F-432B-8D03-CC54EB5C4365")]
	public class SelectProductComponentsDialog : BaseDialog, ISelectProductComponentsDialog, IDialog
	{
		private string m_strWorkspacePath;
		private productionDataWorkspaceType m_eWorkspaceType = productionDataWorkspaceType.productionLibrary;
		private List<string> m_oSupportedComponents;
		/// <summary>
		/// Used as a case-insensitive set: keys are lowercased installed names and the value is
		/// always 0.
		/// </summary>
		private Dictionary<string, int> m_oInstalledComponents;
		private IBSTRArray m_ipSelectedComponents;
		private System.ComponentModel.IContainer components;

		#region Constructor
		public SelectProductComponentsDialog()
		{
			InitializeComponent();
			// Starts as canceled, so a dialog closed without pressing either button reports
			// canceled.
			m_blnWasCanceled = true;
		}
		#endregion

		#region ISelectProductComponentsDialog Members
		public IBSTRArray SelectedComponents
		{
			// Null until OK is pressed; a new array is built on each OK.
			get { return m_ipSelectedComponents; }
		}

		public void Initialize(string strWorkspace, productionDataWorkspaceType eType, IBSTRArray ipSupportedSolutions, IBSTRArray ipInstalledSolutions)
		{
			m_strWorkspacePath = strWorkspace;
			m_eWorkspaceType = eType;
			m_oSupportedComponents = new List<string>();
			m_oInstalledComponents = new Dictionary<string, int>();
			this.Text = eType == productionDataWorkspaceType.productionLibrary ? ProductionInternalEngine.SelectProductLibraryExtensions : ProductionInternalEngine.SelectProductionDatabaseExtensions;
			for (int i = 0; i < ipSupportedSolutions.Count; ++i)
			{
				string strSolution = ipSupportedSolutions.GetString(i);
				// The comparison ignores case, so "production mapping" is also left out of the
				// list.
				if (string.Compare(strSolution, "Production Mapping", true) != 0)
					m_oSupportedComponents.Add(strSolution);
			}

			for (int i = 0; i < ipInstalledSolutions.Count; ++i)
				m_oInstalledComponents[ipInstalledSolutions.GetString(i).ToLower()] = 0;
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			m_ipSelectedComponents = new BSTRArrayClass();
			// Rows are read in list order, and each row's Value holds the supported name exactly
			// as it was passed to Initialize.
			foreach (Infragistics.Win.UltraWinListView.UltraListViewItem oItem in m_ComponentsListView.Items)
				if (oItem.CheckState == CheckState.Checked)
					m_ipSelectedComponents.AddString(oItem.Value.ToString());

			Close();
			m_blnWasCanceled = false;
			m_blnWasOKed = true;
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			Close();
			m_blnWasCanceled = true;
			m_blnWasOKed = false;
		}

		private void SelectProductComponentsDialog_Shown(object sender, System.EventArgs e)
		{
			m_SelectedWorkspaceTextBox.Text = m_strWorkspacePath;
			foreach (string strComponent in m_oSupportedComponents)
			{
				Infragistics.Win.UltraWinListView.UltraListViewItem oItem = m_ComponentsListView.Items.Add(strComponent);
				oItem.Value = strComponent;
				// Both sides are lowercased, so a supported name "Defense" matches an installed
				// name "DEFENSE".
				if (m_oInstalledComponents.ContainsKey(strComponent.ToLower()))
				{
					oItem.SubItems[ProductionInternalEngine.ExtensionStatus].Value = ProductionInternalEngine.ProductComponentInstalled;
					// The icon set depends on the workspace type chosen in Initialize, for both
					// installed and unavailable rows.
					oItem.Appearance.Image = m_eWorkspaceType == productionDataWorkspaceType.productionLibrary ? ProductionInternalEngine.ProductLibraryComponents16 : ProductionInternalEngine.ProductionDatabaseComponents16;
				}
				else
				{
					// A disabled row cannot be checked by the user, so OK returns only installed
					// components.
					oItem.Enabled = false;
					oItem.SubItems[ProductionInternalEngine.ExtensionStatus].Value = ProductionInternalEngine.ProductComponentNotAvailable;
					oItem.Appearance.Image = m_eWorkspaceType == productionDataWorkspaceType.productionLibrary ? ProductionInternalEngine.ProductLibraryComponentsNotAvailable16 : ProductionInternalEngine.ProductionDatabaseComponentsNotAvailable16;
				}
			}
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Status");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			OkButton = new Infragistics.Win.Misc.UltraButton();
			CancelButton = new Infragistics.Win.Misc.UltraButton();
			m_ComponentsListView = new Infragistics.Win.UltraWinListView.UltraListView();
			m_SelectedWorkspaceTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			m_lbSelectedWorkspace = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(m_ComponentsListView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(m_SelectedWorkspaceTextBox)).BeginInit();
			this.SuspendLayout();
			// 
			// OkButton
			// 
			this.OkButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.OkButton.Location = new System.Drawing.Point(219, 180);
			this.OkButton.Margin = new System.Windows.Forms.Padding(2);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(56, 23);
			this.OkButton.TabIndex = 4;
			this.OkButton.Text = ProductionInternalEngine.OK;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CancelButton.Location = new System.Drawing.Point(280, 180);
			this.CancelButton.Margin = new System.Windows.Forms.Padding(2);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(56, 23);
			this.CancelButton.TabIndex = 3;
			this.CancelButton.Text = ProductionInternalEngine.Cancel;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// m_ComponentsListView
			// 
			this.m_ComponentsListView.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
				| AnchorStyles.Left | AnchorStyles.Right);
			this.m_ComponentsListView.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
			this.m_ComponentsListView.Location = new System.Drawing.Point(10, 56);
			this.m_ComponentsListView.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
			this.m_ComponentsListView.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.True;
			this.m_ComponentsListView.MainColumn.DataType = typeof(string);
			this.m_ComponentsListView.MainColumn.Key = ProductionInternalEngine.ExtensionName;
			this.m_ComponentsListView.MainColumn.Width = 200;
			this.m_ComponentsListView.Margin = new System.Windows.Forms.Padding(2);
			this.m_ComponentsListView.Name = "m_ComponentsListView";
			this.m_ComponentsListView.Size = new System.Drawing.Size(326, 120);
			ultraListViewSubItemColumn1.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
			ultraListViewSubItemColumn1.AllowSizing = Infragistics.Win.DefaultableBoolean.True;
			ultraListViewSubItemColumn1.DataType = typeof(string);
			ultraListViewSubItemColumn1.Key = ProductionInternalEngine.ExtensionStatus;
			ultraListViewSubItemColumn1.Width = 150;
			this.m_ComponentsListView.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
						ultraListViewSubItemColumn1});
			this.m_ComponentsListView.TabIndex = 1;
			this.m_ComponentsListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.m_ComponentsListView.ViewSettingsDetails.AutoFitColumns = Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns;
			this.m_ComponentsListView.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			// 
			// m_SelectedWorkspaceTextBox
			// 
			this.m_SelectedWorkspaceTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			appearance1.BackColor = System.Drawing.Color.White;
			this.m_SelectedWorkspaceTextBox.Appearance = appearance1;
			this.m_SelectedWorkspaceTextBox.BackColor = System.Drawing.Color.White;
			this.m_SelectedWorkspaceTextBox.Location = new System.Drawing.Point(10, 27);
			this.m_SelectedWorkspaceTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.m_SelectedWorkspaceTextBox.Name = "m_SelectedWorkspaceTextBox";
			this.m_SelectedWorkspaceTextBox.ReadOnly = true;
			this.m_SelectedWorkspaceTextBox.Size = new System.Drawing.Size(326, 21);
			this.m_SelectedWorkspaceTextBox.TabIndex = 2;
			this.m_SelectedWorkspaceTextBox.Text = ProductionInternalEngine.NoWorkspaceSelected;
			// 
			// m_lbSelectedWorkspace
			// 
			this.m_lbSelectedWorkspace.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.m_lbSelectedWorkspace.Appearance = appearance2;
			this.m_lbSelectedWorkspace.Location = new System.Drawing.Point(10, 7);
			this.m_lbSelectedWorkspace.Margin = new System.Windows.Forms.Padding(2);
			this.m_lbSelectedWorkspace.Name = "m_lbSelectedWorkspace";
			this.m_lbSelectedWorkspace.Size = new System.Drawing.Size(326, 19);
			this.m_lbSelectedWorkspace.TabIndex = 0;
			this.m_lbSelectedWorkspace.Text = ProductionInternalEngine.SelectedWorkspace;
			// 
			// SelectProductComponentsDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(344, 212);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.m_ComponentsListView);
			this.Controls.Add(this.m_SelectedWorkspaceTextBox);
			this.Controls.Add(this.m_lbSelectedWorkspace);
			this.DialogText = ProductionInternalEngine.SelectProductLibraryExtensions;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectProductComponentsDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = ProductionInternalEngine.SelectProductLibraryExtensions;
			this.Shown += new System.EventHandler(this.SelectProductComponentsDialog_Shown);
			((System.ComponentModel.ISupportInitialize)(m_ComponentsListView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(m_SelectedWorkspaceTextBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private Infragistics.Win.Misc.UltraLabel m_lbSelectedWorkspace;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor m_SelectedWorkspaceTextBox;
		private Infragistics.Win.UltraWinListView.UltraListView m_ComponentsListView;
		private Infragistics.Win.Misc.UltraButton CancelButton;
		private Infragistics.Win.Misc.UltraButton OkButton;
	}
}
