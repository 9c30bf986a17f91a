using System;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core.Layouts;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.Core;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Pages
{
	internal class LayoutPageControl : System.Windows.Forms.UserControl
	{
		#region private members
		private FeatureReportInfo reportInfo;
        private bool loaded = false;
    
		#endregion

        #region Windows designer controls

        private System.Windows.Forms.CheckBox chkLayoutAutoFitFields;
        private System.Windows.Forms.GroupBox grpLayoutOrientation;
        private System.Windows.Forms.PictureBox picLayoutOrientation;
        private System.Windows.Forms.RadioButton rdoLayoutLandscape;
        private System.Windows.Forms.RadioButton rdoLayoutPortrait;
        private System.Windows.Forms.GroupBox grpLayoutLayout;
        private System.Windows.Forms.RadioButton rdoLayoutBlock;
        private System.Windows.Forms.RadioButton rdoLayoutStepped;
        private System.Windows.Forms.Label lblLayoutInstructions;
        private System.Windows.Forms.Panel pnlLayoutPreview;
        private PictureBox picLayout;
        private ComboBox comboMailingLabelStyles;
        private RadioButton rdoLayoutMailingLabel;
        private RadioButton rdoLayoutOutline;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        #endregion

        #region Constructor

        public LayoutPageControl()
		{
			InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this, true);
		}

		#endregion

		#region Public properties
		public FeatureReportInfo ReportInfo
		{
			get { return reportInfo; }
			set
			{
				reportInfo = value;
				LoadControls();
			}
		}
		#endregion

		#region Data handling
		
		public void SaveData()
		{
            if (reportInfo == null)
            {
                return;
            }

            // report layout
            if (rdoLayoutBlock.Checked)
            {
                reportInfo.Layout = esriReportLayout.Block;
            }
            else if (rdoLayoutOutline.Checked)
            {
                reportInfo.Layout = esriReportLayout.Outline;
            }
            else if (rdoLayoutMailingLabel.Checked)
            {
                reportInfo.Layout = esriReportLayout.MailingLabel;
                reportInfo.MailingLabelStyle = (comboMailingLabelStyles.SelectedItem as MailingLabelStyle);
                ESRI.ArcGIS.ReportWriter.Properties.Settings.Default.defaultMailingLabelStyleName = comboMailingLabelStyles.SelectedItem.ToString();
            }
            else
            {
                reportInfo.Layout = esriReportLayout.Stepped;
            }

            // paper orientation
            if (rdoLayoutPortrait.Checked)
            {
                reportInfo.PaperOrientation = esriPaperOrientation.Portrait;
            }
            else
            {
                reportInfo.PaperOrientation = esriPaperOrientation.Landscape;
            }

            // size field to page
            reportInfo.AdjustFieldsToPage = chkLayoutAutoFitFields.Checked;
		}

        private void LoadControls()
        {
            if (reportInfo == null)
            {
                return;
            }

            rdoLayoutBlock.Checked = (reportInfo.Layout == esriReportLayout.Block);
            rdoLayoutOutline.Checked = (reportInfo.Layout == esriReportLayout.Outline);
            rdoLayoutStepped.Checked = (reportInfo.Layout == esriReportLayout.Stepped);
            rdoLayoutMailingLabel.Checked = (reportInfo.Layout == esriReportLayout.MailingLabel);
            rdoLayoutPortrait.Checked = (reportInfo.PaperOrientation == esriPaperOrientation.Portrait);
            rdoLayoutLandscape.Checked = (reportInfo.PaperOrientation == esriPaperOrientation.Landscape);
            chkLayoutAutoFitFields.Checked = reportInfo.AdjustFieldsToPage;

            if (rdoLayoutMailingLabel.Checked)
            {
                comboMailingLabelStyles.Enabled = true;
            }
            else
            {
                comboMailingLabelStyles.Enabled = false;
            }

            if (loaded == false)
            {
                // Populate the combobox of mailing label styles
                MailingLabelStylesManager mailingLabelStylesManager = new MailingLabelStylesManager();
                mailingLabelStylesManager.Load();
                comboMailingLabelStyles.Items.Clear();
                int defaultIndex = -1;
                foreach (MailingLabelStyle mailingLabelStyle in mailingLabelStylesManager.SystemStyles.Styles)
                {
                    int i = comboMailingLabelStyles.Items.Add(mailingLabelStyle);
                    if (mailingLabelStyle.Default && defaultIndex == -1)
                    {
                        defaultIndex = i;
                    }
                }

                foreach (MailingLabelStyle mailingLabelStyle in mailingLabelStylesManager.UserStyles.Styles)
                {
                    int i = comboMailingLabelStyles.Items.Add(mailingLabelStyle);
                    if (mailingLabelStyle.Default && defaultIndex == -1)
                    {
                        defaultIndex = i;
                    }
                }

                // If no style is marked as default, use the one stored in the user settings.
                string defaultMailingLabelStyleName = Settings.Default.defaultMailingLabelStyleName;
                if (defaultMailingLabelStyleName != "" && defaultIndex == -1)
                {
                    defaultIndex = comboMailingLabelStyles.FindStringExact(defaultMailingLabelStyleName);
                }

                // If we still don't have a default, set the index to the first
                if (defaultIndex == -1)
                {
                    defaultIndex = 0;
                }

                if (comboMailingLabelStyles.Items.Count > defaultIndex)
                {
                    comboMailingLabelStyles.SelectedIndex = defaultIndex;
                }
                loaded = true;
            }
        }
        #endregion

        #region Housekeeping

        private void SetControlsState()
        {
            if (rdoLayoutOutline.Checked)
            {
                picLayout.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.outlineLayoutImg;
                comboMailingLabelStyles.Enabled = false;
            }
            else if (rdoLayoutBlock.Checked)
            {
                picLayout.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.blockLayoutImg; 
                comboMailingLabelStyles.Enabled = false;
            }
            else if (rdoLayoutMailingLabel.Checked)
            {
                picLayout.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.mailingLabelLayoutImg; comboMailingLabelStyles.Enabled = true;
            }
            else
            {
                picLayout.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.steppedLayoutImg;
                comboMailingLabelStyles.Enabled = false;
            }

            if (rdoLayoutLandscape.Checked)
            {
                picLayoutOrientation.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.landscapeOrientationImg;
            }
            else
            {
                picLayoutOrientation.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.portraitOrientationImg;
            }
        }

        #endregion

        #region Control Event Handlers

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsState();
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}	

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayoutPageControl));
            this.chkLayoutAutoFitFields = new System.Windows.Forms.CheckBox();
            this.grpLayoutOrientation = new System.Windows.Forms.GroupBox();
            this.picLayoutOrientation = new System.Windows.Forms.PictureBox();
            this.rdoLayoutLandscape = new System.Windows.Forms.RadioButton();
            this.rdoLayoutPortrait = new System.Windows.Forms.RadioButton();
            this.grpLayoutLayout = new System.Windows.Forms.GroupBox();
            this.comboMailingLabelStyles = new System.Windows.Forms.ComboBox();
            this.rdoLayoutMailingLabel = new System.Windows.Forms.RadioButton();
            this.rdoLayoutOutline = new System.Windows.Forms.RadioButton();
            this.rdoLayoutStepped = new System.Windows.Forms.RadioButton();
            this.rdoLayoutBlock = new System.Windows.Forms.RadioButton();
            this.lblLayoutInstructions = new System.Windows.Forms.Label();
            this.pnlLayoutPreview = new System.Windows.Forms.Panel();
            this.picLayout = new System.Windows.Forms.PictureBox();
            this.grpLayoutOrientation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLayoutOrientation)).BeginInit();
            this.grpLayoutLayout.SuspendLayout();
            this.pnlLayoutPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLayout)).BeginInit();
            this.SuspendLayout();
            // 
            // chkLayoutAutoFitFields
            // 
            resources.ApplyResources(this.chkLayoutAutoFitFields, "chkLayoutAutoFitFields");
            this.chkLayoutAutoFitFields.Name = "chkLayoutAutoFitFields";
            this.chkLayoutAutoFitFields.UseVisualStyleBackColor = true;
            // 
            // grpLayoutOrientation
            // 
            this.grpLayoutOrientation.Controls.Add(this.picLayoutOrientation);
            this.grpLayoutOrientation.Controls.Add(this.rdoLayoutLandscape);
            this.grpLayoutOrientation.Controls.Add(this.rdoLayoutPortrait);
            resources.ApplyResources(this.grpLayoutOrientation, "grpLayoutOrientation");
            this.grpLayoutOrientation.Name = "grpLayoutOrientation";
            this.grpLayoutOrientation.TabStop = false;
            // 
            // picLayoutOrientation
            // 
            this.picLayoutOrientation.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.portraitOrientationImg;
            resources.ApplyResources(this.picLayoutOrientation, "picLayoutOrientation");
            this.picLayoutOrientation.Name = "picLayoutOrientation";
            this.picLayoutOrientation.TabStop = false;
            // 
            // rdoLayoutLandscape
            // 
            resources.ApplyResources(this.rdoLayoutLandscape, "rdoLayoutLandscape");
            this.rdoLayoutLandscape.Name = "rdoLayoutLandscape";
            this.rdoLayoutLandscape.TabStop = true;
            this.rdoLayoutLandscape.UseVisualStyleBackColor = true;
            this.rdoLayoutLandscape.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdoLayoutPortrait
            // 
            resources.ApplyResources(this.rdoLayoutPortrait, "rdoLayoutPortrait");
            this.rdoLayoutPortrait.Name = "rdoLayoutPortrait";
            this.rdoLayoutPortrait.TabStop = true;
            this.rdoLayoutPortrait.UseVisualStyleBackColor = true;
            this.rdoLayoutPortrait.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // grpLayoutLayout
            // 
            this.grpLayoutLayout.Controls.Add(this.comboMailingLabelStyles);
            this.grpLayoutLayout.Controls.Add(this.rdoLayoutMailingLabel);
            this.grpLayoutLayout.Controls.Add(this.rdoLayoutOutline);
            this.grpLayoutLayout.Controls.Add(this.rdoLayoutStepped);
            this.grpLayoutLayout.Controls.Add(this.rdoLayoutBlock);
            resources.ApplyResources(this.grpLayoutLayout, "grpLayoutLayout");
            this.grpLayoutLayout.Name = "grpLayoutLayout";
            this.grpLayoutLayout.TabStop = false;
            // 
            // comboMailingLabelStyles
            // 
            this.comboMailingLabelStyles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMailingLabelStyles.FormattingEnabled = true;
            resources.ApplyResources(this.comboMailingLabelStyles, "comboMailingLabelStyles");
            this.comboMailingLabelStyles.Name = "comboMailingLabelStyles";
            // 
            // rdoLayoutMailingLabel
            // 
            resources.ApplyResources(this.rdoLayoutMailingLabel, "rdoLayoutMailingLabel");
            this.rdoLayoutMailingLabel.Name = "rdoLayoutMailingLabel";
            this.rdoLayoutMailingLabel.TabStop = true;
            this.rdoLayoutMailingLabel.UseVisualStyleBackColor = true;
            // 
            // rdoLayoutOutline
            // 
            resources.ApplyResources(this.rdoLayoutOutline, "rdoLayoutOutline");
            this.rdoLayoutOutline.Name = "rdoLayoutOutline";
            this.rdoLayoutOutline.TabStop = true;
            this.rdoLayoutOutline.UseVisualStyleBackColor = true;
            this.rdoLayoutOutline.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdoLayoutStepped
            // 
            resources.ApplyResources(this.rdoLayoutStepped, "rdoLayoutStepped");
            this.rdoLayoutStepped.Name = "rdoLayoutStepped";
            this.rdoLayoutStepped.TabStop = true;
            this.rdoLayoutStepped.UseVisualStyleBackColor = true;
            this.rdoLayoutStepped.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdoLayoutBlock
            // 
            resources.ApplyResources(this.rdoLayoutBlock, "rdoLayoutBlock");
            this.rdoLayoutBlock.Name = "rdoLayoutBlock";
            this.rdoLayoutBlock.TabStop = true;
            this.rdoLayoutBlock.UseVisualStyleBackColor = true;
            this.rdoLayoutBlock.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // lblLayoutInstructions
            // 
            resources.ApplyResources(this.lblLayoutInstructions, "lblLayoutInstructions");
            this.lblLayoutInstructions.Name = "lblLayoutInstructions";
            // 
            // pnlLayoutPreview
            // 
            this.pnlLayoutPreview.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLayoutPreview.Controls.Add(this.picLayout);
            resources.ApplyResources(this.pnlLayoutPreview, "pnlLayoutPreview");
            this.pnlLayoutPreview.Name = "pnlLayoutPreview";
            // 
            // picLayout
            // 
            resources.ApplyResources(this.picLayout, "picLayout");
            this.picLayout.Image = ESRI.ArcGIS.ReportWriter.Properties.Resources.steppedLayoutImg;
            this.picLayout.Name = "picLayout";
            this.picLayout.TabStop = false;
            // 
            // LayoutPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkLayoutAutoFitFields);
            this.Controls.Add(this.grpLayoutOrientation);
            this.Controls.Add(this.grpLayoutLayout);
            this.Controls.Add(this.lblLayoutInstructions);
            this.Controls.Add(this.pnlLayoutPreview);
            this.Name = "LayoutPageControl";
            this.grpLayoutOrientation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLayoutOrientation)).EndInit();
            this.grpLayoutLayout.ResumeLayout(false);
            this.pnlLayoutPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLayout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
