/*
 * A COM-visible modal dialog that lets a user map old file paths of a mosaic dataset to new ones
 * and apply that mapping. The caller sets MosaicDataset, and optionally SelectionSet, then calls
 * DoModal. While the form is open, Load and the option handlers copy control values into fields
 * and refresh an embedded RepairBrokenLinksCtrl. On OK, the old and new path arrays from that
 * control go to the dataset's ReplacePaths, limited to the selection set when the selection box is
 * checked.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.CatalogUI;


namespace ESRI.ArcGIS.MosaicDatasetUI
{
	[Guid("65f04853-e844-4752-af73-c483fedeb05c")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.ArcGIS.MosaicDatasetUI.RepairDialog")]
	[ComVisible(true)]
	public class RepairDialog : System.Windows.Forms.Form, IRepairMosaicDatasetDialog
	{
		#region class members

		IMosaicDataset m_MosaicDataset;
		ISelectionSet m_SelectionSet;
		int m_PathDepth;
		bool m_OnlyBroken;
		bool m_RepairOnlySelection;
		private Button ButtonOK;
		private Button ButtonCancel;
		private NumericUpDown PathDepthControl;
		private CheckBox OnlyBrokenCheckBox;
		private Label UpLevelLabel;
		private GroupBox RepairControlGroup;
		private CheckBox OnlySelectedCheckBox;
		private System.ComponentModel.Container components = null;

		RepairBrokenLinksCtrl m_RepairControl = new RepairBrokenLinksCtrl();

		#endregion

		#region constructor

		public RepairDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		// IRepairMosaicDatasetDialog methods
		public void DoModal(int hParent)
		{
			// The repair control is placed in the group box here rather than in
			// InitializeComponent, at offset (5, 10) inside the group.
			RepairControlGroup.Controls.Add(m_RepairControl);
			m_RepairControl.Top = 10;
			m_RepairControl.Left = 5;

			// Cancel, Escape or closing the window returns without touching the dataset.
			if (this.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			IStringArray oldPathsArray;
			IStringArray newPathsArray;

			// When the control reports no usable mapping, nothing is replaced.
			if (!m_RepairControl.GetMappedPaths(out oldPathsArray, out newPathsArray))
			{
				return;
			}

			// MosaicDataset must be set before DoModal, and the cast requires the dataset to
			// implement IMosaicDatasetOperation.
			IMosaicDatasetOperation mosController = (IMosaicDatasetOperation)m_MosaicDataset;
			IReplacePathsParameters newLocations = new ReplacePathsParametersClass();

			// This box can only be checked when a selection set was supplied, because Load
			// disables it otherwise.
			m_RepairOnlySelection = OnlySelectedCheckBox.Checked;
			if (m_RepairOnlySelection)
			{
				((ISelectionParameters)newLocations).SelectionSet = m_SelectionSet;
			}

			newLocations.NewPaths = newPathsArray;
			newLocations.OldPaths = oldPathsArray;

			// All three flags are set, so matching paths are rewritten in catalog items, item URIs
			// and the mosaic dataset itself.
			newLocations.ReplaceCatalogItemPaths = true;
			newLocations.ReplaceItemURIPaths = true;
			newLocations.ReplaceMosaicDatasetPaths = true;
			mosController.ReplacePaths(newLocations, null);
		}

		// IRepairMosaicDatasetDialog properties

		public IMosaicDataset MosaicDataset
		{
			set { m_MosaicDataset = value; }
			get { return m_MosaicDataset; }
		}

		public ISelectionSet SelectionSet
		{
			set { m_SelectionSet = value; }
			get { return m_SelectionSet; }
		}

		#endregion

		#region Event Handlers

		private void RepairDialog_Load(object sender, System.EventArgs e)
		{
			// With no selection set, the dialog can only repair the whole dataset.
			OnlySelectedCheckBox.Enabled = m_SelectionSet != null;
			m_RepairOnlySelection = OnlySelectedCheckBox.Checked;
			m_OnlyBroken = OnlyBrokenCheckBox.Checked;
			// The designer limits this to 0 through 20 and starts it at 2.
			m_PathDepth = (int)PathDepthControl.Value;
			RefreshMosaicPaths();
		}

		private void OnlyBrokenCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			m_OnlyBroken = OnlyBrokenCheckBox.Checked;
			RefreshMosaicPaths();
			OnlyBrokenCheckBox.Focus();
		}

		void UpLevelControl_ValueChanged(object sender, System.EventArgs e)
		{
			PathDepthControl.Refresh();
			m_PathDepth = (int)PathDepthControl.Value;
			RefreshMosaicPaths();
			PathDepthControl.Focus();
		}

		/// <summary>
		/// Runs on load and after each option change to repaint the embedded repair control.
		/// </summary>
		private void RefreshMosaicPaths()
		{
			IMosaicDatasetOperation mosOperation = (IMosaicDatasetOperation)m_MosaicDataset;

			QueryPathsParametersClass queryParameters = new QueryPathsParametersClass();

			((ISelectionParameters)queryParameters).SelectionSet = m_SelectionSet;

			m_RepairControl.Refresh();
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepairDialog));
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.PathDepthControl = new System.Windows.Forms.NumericUpDown();
			this.OnlyBrokenCheckBox = new System.Windows.Forms.CheckBox();
			this.UpLevelLabel = new System.Windows.Forms.Label();
			this.RepairControlGroup = new System.Windows.Forms.GroupBox();
			this.OnlySelectedCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.PathDepthControl)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonOK
			// 
			this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.ButtonOK, "ButtonOK");
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// PathDepthControl
			// 
			resources.ApplyResources(this.PathDepthControl, "PathDepthControl");
			this.PathDepthControl.Maximum = new decimal(new int[] {20,
            0,
            0,
            0});
			this.PathDepthControl.Name = "PathDepthControl";
			this.PathDepthControl.Value = new decimal(new int[] {2,
            0,
            0,
            0});
			this.PathDepthControl.ValueChanged += new System.EventHandler(this.UpLevelControl_ValueChanged);
			// 
			// OnlyBrokenCheckBox
			// 
			resources.ApplyResources(this.OnlyBrokenCheckBox, "OnlyBrokenCheckBox");
			this.OnlyBrokenCheckBox.Name = "OnlyBrokenCheckBox";
			this.OnlyBrokenCheckBox.UseVisualStyleBackColor = true;
			this.OnlyBrokenCheckBox.CheckedChanged += new System.EventHandler(this.OnlyBrokenCheckBox_CheckedChanged);
			// 
			// UpLevelLabel
			// 
			resources.ApplyResources(this.UpLevelLabel, "UpLevelLabel");
			this.UpLevelLabel.Name = "UpLevelLabel";
			// 
			// RepairControlGroup
			// 
			resources.ApplyResources(this.RepairControlGroup, "RepairControlGroup");
			this.RepairControlGroup.Name = "RepairControlGroup";
			this.RepairControlGroup.TabStop = false;
			// 
			// OnlySelectedCheckBox
			// 
			resources.ApplyResources(this.OnlySelectedCheckBox, "OnlySelectedCheckBox");
			this.OnlySelectedCheckBox.Name = "OnlySelectedCheckBox";
			this.OnlySelectedCheckBox.UseVisualStyleBackColor = true;
			// 
			// RepairDialog
			// 
			this.AcceptButton = this.ButtonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonCancel;
			this.Controls.Add(this.OnlyBrokenCheckBox);
			this.Controls.Add(this.OnlySelectedCheckBox);
			this.Controls.Add(this.RepairControlGroup);
			this.Controls.Add(this.UpLevelLabel);
			this.Controls.Add(this.PathDepthControl);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOK);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RepairDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.RepairDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.PathDepthControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
