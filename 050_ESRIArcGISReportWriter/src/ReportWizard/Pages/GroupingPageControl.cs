/*
 * Runs the grouping page of the report wizard, where the user moves report fields from an
 * available list into an ordered group list. Setting ReportInfo binds both lists to the report's
 * field list. The add, remove and reorder handlers move items between the lists, and each one
 * re-runs SetControlsState to refresh which buttons are enabled. SaveData writes the chosen order
 * back to the report as GroupField entries and clears the dirty flag. The options dialog first
 * stamps each field's GroupingIndex from its current position in the group list.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Core;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Pages
{
	internal class GroupingPageControl : System.Windows.Forms.UserControl
	{
		#region private members

		private FeatureReportInfo reportInfo;
        /// <summary>
        /// Set by every add, remove or move and by a fresh ReportInfo load; only SaveData clears
        /// it, so callers can tell whether the grouping must be written back.
        /// </summary>
        private bool groupingFieldsDirty = false;
        /// <summary>
        /// Starts true so the first ReportInfo assignment loads the lists; the setter clears it,
        /// and outside code must set it to true again before a new ReportInfo is applied.
        /// </summary>
        private bool sourceFieldsChanged = true;
        private ImageList arrowImages;

		#endregion

		#region Windows control declarations

        private System.Windows.Forms.Panel pnlGroupPreview;
        private System.Windows.Forms.PictureBox picGroup;
        private GroupingControl groupingControl;
        private System.Windows.Forms.Button btnGroupOptions;
        private Button btnGroupDown;
        private System.Windows.Forms.Button btnGroupUp;
        private System.Windows.Forms.Button btnGroupRemove;
        private System.Windows.Forms.Button btnGroupAdd;
        private ESRI.ArcGIS.ReportWriter.Controls.OrderListBox listGroupFields;
        private Label lblGroupPriority;
        private Label lblGroupFields;
        private System.Windows.Forms.Label lblGroupInstructions;
        private System.Windows.Forms.Label lblBlackShadow;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructor

		/// <summary>
		/// InitializeImages runs after InitializeComponent because it assigns image lists to
		/// buttons that must already exist.
		/// </summary>
		public GroupingPageControl()
		{
			InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this, true);

            InitializeImages();
		}

		#endregion

        #region Public properties

        public bool SourceFieldsChanged
        {
            get { return sourceFieldsChanged; }
            set { sourceFieldsChanged = value; }
        }

        /// <summary>
        /// Assigning null stores null but leaves sourceFieldsChanged true and the lists untouched.
        /// A non-null value resets grouping and binds the available list and the grouping control
        /// to the same ReportFields list.
        /// </summary>
        public FeatureReportInfo ReportInfo
        {
            get { return reportInfo; }
            set
            {
                // don't reset the controls if the user just goes back and forth through the wizard
                if (sourceFieldsChanged == false)
                {
                    return;
                }

                reportInfo = value;

                if (reportInfo != null)
                {
                    reportInfo.ResetGroupingFields();

                    listGroupFields.ItemsListArray = reportInfo.ReportFields;
                    groupingControl.SourceItems = reportInfo.ReportFields;

                    // each time these controls get initialized there will
                    // be new additions to the grouping item list so
                    // we force an update if the user brings up the page
                    groupingFieldsDirty = true;

                    sourceFieldsChanged = false;
                    SetControlsState();
                }
            }
        }

        public bool GroupingFieldsDirty		
        {
            get { return groupingFieldsDirty; }
        }

		#endregion

		#region Data handling

		/// <summary>
		/// Requires a non-null reportInfo. The new list follows the grouping control's order, and
		/// each entry keeps that field's current GroupingFormat. The list replaces the previous
		/// grouping fields completely rather than merging with them.
		/// </summary>
		public void SaveData()
		{
            List<GroupField> newGroupingFields = new List<GroupField>();

            foreach (ReportField rField in groupingControl.GroupItems)
            {
                newGroupingFields.Add(new GroupField(rField, rField.GroupingFormat));
            }

            reportInfo.GroupingFields = newGroupingFields;

			groupingFieldsDirty = false;
		}

		#endregion

		#region Housekeeping - Setting Controls States
		
		/// <summary>
		/// Add needs exactly one selected field and room in the grouping control. Options needs at
		/// least one grouped field. Up and down defer entirely to the grouping control's own
		/// CanMoveUp and CanMoveDown checks.
		/// </summary>
		private void SetControlsState()
		{
            btnGroupAdd.Enabled = (listGroupFields.SelectedItems.Count == 1) && (groupingControl.CanAddGroupItem);
            btnGroupRemove.Enabled = (groupingControl.SelectedIndex >= 0);
            btnGroupUp.Enabled = (groupingControl.CanMoveUp);
            btnGroupDown.Enabled = (groupingControl.CanMoveDown);
            btnGroupOptions.Enabled = (groupingControl.GroupItems.Count > 0);
        }
        #endregion

        /// <summary>
        /// The resource strip is cut into 8x7 images, with teal treated as transparent. The image
        /// list is built once and reused if this method runs again.
        /// </summary>
        private void InitializeImages()
        {
            if (arrowImages == null)
            {
                arrowImages = new ImageList();
                arrowImages.ColorDepth = ColorDepth.Depth8Bit;
                arrowImages.ImageSize = new System.Drawing.Size(8, 7);
                arrowImages.TransparentColor = System.Drawing.Color.Teal;
                arrowImages.Images.AddStrip(ESRI.ArcGIS.ReportWriter.Properties.Resources.arrowsImg);
            }

            btnGroupAdd.ImageList = arrowImages;
            btnGroupRemove.ImageList = arrowImages;
            btnGroupUp.ImageList = arrowImages;
            btnGroupDown.ImageList = arrowImages;

            // Under right-to-left layout, add and remove swap image indices 0 and 1 so each button
            // shows the other arrow.
            if (ESRI.ArcGIS.ReportWriter.RTLHelper.IsRightToLeft)
            {
                btnGroupAdd.ImageIndex = 1;
                btnGroupRemove.ImageIndex = 0;
            }
            else
            {
                btnGroupAdd.ImageIndex = 0;
                btnGroupRemove.ImageIndex = 1;
            }

            btnGroupUp.ImageIndex = 4;
            btnGroupDown.ImageIndex = 5;
        }

        #region Private methods

        /// <summary>
        /// The guard repeats the enabled-state test so that a double-click cannot bypass the
        /// disabled Add button. A null result from RemoveSelectedItem means nothing was moved, so
        /// the dirty flag is not set.
        /// </summary>
        private void AddSelectedToGroup()
        {
            // can't select more than one and can't add if we are at our limit
            if ((listGroupFields.SelectedItems.Count != 1) || !groupingControl.CanAddGroupItem)
            {
                return;
            }

            // get selected field from available list
            object selectedItemNode = listGroupFields.RemoveSelectedItem();
            if (selectedItemNode == null)
            {
                return;
            }

            // add to group
            groupingControl.AddGroupItem(selectedItemNode);
            groupingFieldsDirty = true;

            SetControlsState();
        }

        /// <summary>
        /// Every source field is reset to -1 first, so a field removed from the group keeps no
        /// stale index. For example, with group items [B, A], B gets 0, A gets 1, and every other
        /// field gets -1.
        /// </summary>
        private void ApplyGroupingOrder()
        {
            // set all ReportFields back to ungrouped
            for (int i = 0; i < groupingControl.SourceItems.Count; i++)
            {
                ReportField rField = groupingControl.SourceItems[i] as ReportField;
                if (rField != null)
                {
                    rField.GroupingIndex = -1;
                }
            }

            for (int i = 0; i < groupingControl.GroupItems.Count; i++)
            {
                ReportField rField = groupingControl.GroupItems[i] as ReportField;
                if (rField != null)
                {
                    rField.GroupingIndex = i;
                }
            }
        }

        #endregion

        #region Control Event Handlers
        #region Grouping Fields
        private void listGroupFields_DoubleClick(object sender, EventArgs e)
        {
            AddSelectedToGroup();
        }

        private void listGroupFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlsState();
        }

        private void groupingControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlsState();
        }

        private void btnGroupAdd_Click(object sender, EventArgs e)
        {
            AddSelectedToGroup();
        }

        private void btnGroupRemove_Click(object sender, EventArgs e)
        {
            // A null result means no group item was selected, so there is nothing to restore.
            object selectedItemNode = groupingControl.RemoveSelectedGroupItem();
            if (selectedItemNode == null)
            {
                return;
            }

            ReportField rField = selectedItemNode as ReportField;
            // Resets format, grouping and sort settings to their ungrouped defaults, so the field
            // returns to the available list in a neutral state.
            if (rField != null)
            {
                // clear all grouping info
                rField.GroupingFormat = esriGroupingFormat.Normal;
                rField.GroupingIndex = -1;
                rField.SortAscending = true;
                rField.SortIndex = -1;
            }

            listGroupFields.RestoreItem(selectedItemNode);

            groupingFieldsDirty = true;
            SetControlsState();
        }

        private void btnGroupUp_Click(object sender, EventArgs e)
        {
            // shift position up one in list box
            groupingControl.MoveSelectedItemGroupItemUp();
            // The field is marked dirty whether or not the item actually moved. SetControlsState
            // then re-reads the move limits at the new position.
            groupingFieldsDirty = true;

            SetControlsState();
        }

        private void btnGroupDown_Click(object sender, EventArgs e)
        {
            // shift position down one in list box
            groupingControl.MoveSelectedItemGroupItemDown();
            groupingFieldsDirty = true;

            SetControlsState();
        }

        /// <summary>
        /// The dialog is modal and receives the live group item list. The dialog does not set the
        /// dirty flag here.
        /// </summary>
        private void btnGroupOptions_Click(object sender, EventArgs e)
        {
            // make sure the report fields are up to date
            GroupingIntervalsForm groupingIntervalsForm = new GroupingIntervalsForm();
            ApplyGroupingOrder();
            groupingIntervalsForm.GroupingItems = groupingControl.GroupItems;
            groupingIntervalsForm.ShowDialog();
        }
        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer's component container before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
					components.Dispose();
			}

			base.Dispose(disposing);
		}		

		/// <summary>
		/// Creates the child controls and loads their layout and text from the resources. It also
		/// wires both lists' selection events, the list's double-click and every button's click to
		/// the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupingPageControl));
            this.pnlGroupPreview = new System.Windows.Forms.Panel();
            this.groupingControl = new ESRI.ArcGIS.ReportWriter.Controls.GroupingControl();
            this.lblBlackShadow = new System.Windows.Forms.Label();
            this.picGroup = new System.Windows.Forms.PictureBox();
            this.btnGroupOptions = new System.Windows.Forms.Button();
            this.btnGroupDown = new System.Windows.Forms.Button();
            this.btnGroupUp = new System.Windows.Forms.Button();
            this.btnGroupRemove = new System.Windows.Forms.Button();
            this.btnGroupAdd = new System.Windows.Forms.Button();
            this.listGroupFields = new ESRI.ArcGIS.ReportWriter.Controls.OrderListBox();
            this.lblGroupPriority = new System.Windows.Forms.Label();
            this.lblGroupFields = new System.Windows.Forms.Label();
            this.lblGroupInstructions = new System.Windows.Forms.Label();
            this.pnlGroupPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGroupPreview
            // 
            this.pnlGroupPreview.BackColor = System.Drawing.SystemColors.Control;
            this.pnlGroupPreview.Controls.Add(this.groupingControl);
            this.pnlGroupPreview.Controls.Add(this.lblBlackShadow);
            this.pnlGroupPreview.Controls.Add(this.picGroup);
            resources.ApplyResources(this.pnlGroupPreview, "pnlGroupPreview");
            this.pnlGroupPreview.Name = "pnlGroupPreview";
            // 
            // groupingControl
            // 
            this.groupingControl.BackColor = System.Drawing.Color.White;
            this.groupingControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.groupingControl, "groupingControl");
            this.groupingControl.Name = "groupingControl";
            this.groupingControl.SourceItems = null;
            this.groupingControl.SelectedIndexChanged += new System.EventHandler(this.groupingControl_SelectedIndexChanged);
            // 
            // lblBlackShadow
            // 
            this.lblBlackShadow.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblBlackShadow, "lblBlackShadow");
            this.lblBlackShadow.Name = "lblBlackShadow";
            // 
            // picGroup
            // 
            resources.ApplyResources(this.picGroup, "picGroup");
            this.picGroup.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.groupingImg;
            this.picGroup.Name = "picGroup";
            this.picGroup.TabStop = false;
            // 
            // btnGroupOptions
            // 
            resources.ApplyResources(this.btnGroupOptions, "btnGroupOptions");
            this.btnGroupOptions.Name = "btnGroupOptions";
            this.btnGroupOptions.UseVisualStyleBackColor = true;
            this.btnGroupOptions.Click += new System.EventHandler(this.btnGroupOptions_Click);
            // 
            // btnGroupDown
            // 
            resources.ApplyResources(this.btnGroupDown, "btnGroupDown");
            this.btnGroupDown.Name = "btnGroupDown";
            this.btnGroupDown.UseVisualStyleBackColor = true;
            this.btnGroupDown.Click += new System.EventHandler(this.btnGroupDown_Click);
            // 
            // btnGroupUp
            // 
            resources.ApplyResources(this.btnGroupUp, "btnGroupUp");
            this.btnGroupUp.Name = "btnGroupUp";
            this.btnGroupUp.UseVisualStyleBackColor = true;
            this.btnGroupUp.Click += new System.EventHandler(this.btnGroupUp_Click);
            // 
            // btnGroupRemove
            // 
            resources.ApplyResources(this.btnGroupRemove, "btnGroupRemove");
            this.btnGroupRemove.Name = "btnGroupRemove";
            this.btnGroupRemove.UseVisualStyleBackColor = true;
            this.btnGroupRemove.Click += new System.EventHandler(this.btnGroupRemove_Click);
            // 
            // btnGroupAdd
            // 
            resources.ApplyResources(this.btnGroupAdd, "btnGroupAdd");
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.UseVisualStyleBackColor = true;
            this.btnGroupAdd.Click += new System.EventHandler(this.btnGroupAdd_Click);
            // 
            // listGroupFields
            // 
            this.listGroupFields.FormattingEnabled = true;
            this.listGroupFields.ItemsListArray = null;
            resources.ApplyResources(this.listGroupFields, "listGroupFields");
            this.listGroupFields.Name = "listGroupFields";
            this.listGroupFields.SelectedIndexChanged += new System.EventHandler(this.listGroupFields_SelectedIndexChanged);
            this.listGroupFields.DoubleClick += new System.EventHandler(this.listGroupFields_DoubleClick);
            // 
            // lblGroupPriority
            // 
            resources.ApplyResources(this.lblGroupPriority, "lblGroupPriority");
            this.lblGroupPriority.Name = "lblGroupPriority";
            // 
            // lblGroupFields
            // 
            resources.ApplyResources(this.lblGroupFields, "lblGroupFields");
            this.lblGroupFields.Name = "lblGroupFields";
            // 
            // lblGroupInstructions
            // 
            resources.ApplyResources(this.lblGroupInstructions, "lblGroupInstructions");
            this.lblGroupInstructions.Name = "lblGroupInstructions";
            // 
            // GroupingPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGroupPreview);
            this.Controls.Add(this.btnGroupOptions);
            this.Controls.Add(this.btnGroupDown);
            this.Controls.Add(this.btnGroupUp);
            this.Controls.Add(this.btnGroupRemove);
            this.Controls.Add(this.btnGroupAdd);
            this.Controls.Add(this.listGroupFields);
            this.Controls.Add(this.lblGroupPriority);
            this.Controls.Add(this.lblGroupFields);
            this.Controls.Add(this.lblGroupInstructions);
            this.Name = "GroupingPageControl";
            this.pnlGroupPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
