/*
 * Edits a check that tests X and Y values, labelled "Extent: X" and "Extent: Y" in its messages,
 * against per-axis limits made of an operator, one or two numeric bounds and a length unit.
 * ParseRevCheckConfig reads the unit, a check type and a value evaluation rule helper for each
 * axis. It selects the matching operator, whose handler shows one or two value boxes, and
 * SetFormDataX/Y fill those boxes from the helper. GetRevCheckConfig reverses this, parsing the
 * boxes through GetFormDataX/Y into fresh helpers. The two helper fields are the shared state, and
 * the OperatorCmbBoxValues order binds the combo indices to both mappings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Utils;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Desktop.Common;
using System.Globalization;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// ComVisible(false) keeps this form out of COM type registration even when the assembly is
    /// COM-visible; it still creates and uses the Reviewer COM helper and configuration classes
    /// itself.
    /// </summary>
    [ComVisible(false)]
    internal class RevMinMaxExtentForm : BaseReviewerPropertyPageForm
    {
        /// <summary>
        /// Rule helper for the X axis. Initialize creates an empty one and ParseRevCheckConfig
        /// replaces it with the helper stored in a configuration. GetRevCheckConfig rebuilds it
        /// from the form, and SetFormDataX reads its limits back into the X boxes. It is null
        /// before Initialize and after GetRevCheckConfig found no X operator selected; while null,
        /// SetFormDataX does nothing.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipXValueEvaluationRuleHelper = null;
        /// <summary>
        /// Y-axis counterpart of the X helper, kept by the same rules; keeping it separate lets
        /// each axis carry its own operator, bounds, inclusiveness and tolerance.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipYValueEvaluationRuleHelper = null;

        /// <summary>
        /// Builds the designer controls, then removes unit entries whose display text repeats an
        /// earlier entry, so each unit name appears once in the list.
        /// </summary>
        public RevMinMaxExtentForm() : base()
        {

            InitializeComponent();

            //Remove duplicate entries from the units list
            for (int i = cmbLengthUnits.Items.Count - 1; i > -1; i--)
            {
                // The outer loop runs from the last item down, so a removal at index i shifts no
                // index still to be visited. The inner loop looks only at earlier items, so the
                // first occurrence survives. Example: [Meters, Feet, Meters] gives i=2 matching
                // j=0, which removes index 2 and leaves [Meters, Feet]; i=1 then finds no match.
                for (int j = i - 1; j > -1; j--)
                {
                    if (cmbLengthUnits.Items[i].ToString() == cmbLengthUnits.Items[j].ToString())
                    {
                        cmbLengthUnits.Items.RemoveAt(i);
                        // Stops at the first match; continuing would compare Items[i], which after
                        // the removal is a later item or lies past the end of the list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Finalizer path: passes false so Dispose skips its managed cleanup, which must not touch
        /// other managed objects during finalization, and only the base class's handling runs.
        /// </summary>
        ~RevMinMaxExtentForm()
        {
            Dispose(false);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-generated layout. The repeated SetChildIndex(..., 0) calls each move a control
        /// to the front, so grpBoxTitle, set last, ends at index 0 of basePanel.Controls, the
        /// control ResizeControls measures from. grpLength holds the X controls and groupBox1 the Y
        /// controls. Each operator combo gets ten resource strings whose order must match
        /// OperatorCmbBoxValues, because the handlers cast SelectedIndex straight to that enum.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMinMaxExtentForm));
            this.lblUnits = new System.Windows.Forms.Label();
            this.grpLength = new System.Windows.Forms.GroupBox();
            this.lblBottomX = new System.Windows.Forms.Label();
            this.lblTopX = new System.Windows.Forms.Label();
            this.cmbOperatorX = new System.Windows.Forms.ComboBox();
            this.txtBoxBottomX = new System.Windows.Forms.NumericTextBox();
            this.txtBoxTopX = new System.Windows.Forms.NumericTextBox();
            this.lblLengthX = new System.Windows.Forms.Label();
            this.cmbLengthUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBottomY = new System.Windows.Forms.Label();
            this.lblTopY = new System.Windows.Forms.Label();
            this.txtBoxBottomY = new System.Windows.Forms.NumericTextBox();
            this.txtBoxTopY = new System.Windows.Forms.NumericTextBox();
            this.cmbOperatorY = new System.Windows.Forms.ComboBox();
            this.lblLengthY = new System.Windows.Forms.Label();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpLength.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.groupBox1);
            this.basePanel.Controls.Add(this.lblUnits);
            this.basePanel.Controls.Add(this.grpLength);
            this.basePanel.Controls.Add(this.cmbLengthUnits);
            this.basePanel.Controls.SetChildIndex(this.cmbLengthUnits, 0);
            this.basePanel.Controls.SetChildIndex(this.grpLength, 0);
            this.basePanel.Controls.SetChildIndex(this.lblUnits, 0);
            this.basePanel.Controls.SetChildIndex(this.groupBox1, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = ESRI.Reviewer.Desktop.Properties.Resources.EvaluteExtent;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // lblUnits
            // 
            resources.ApplyResources(this.lblUnits, "lblUnits");
            this.lblUnits.Name = "lblUnits";
            // 
            // grpLength
            // 
            resources.ApplyResources(this.grpLength, "grpLength");
            this.grpLength.Controls.Add(this.lblBottomX);
            this.grpLength.Controls.Add(this.lblTopX);
            this.grpLength.Controls.Add(this.cmbOperatorX);
            this.grpLength.Controls.Add(this.txtBoxBottomX);
            this.grpLength.Controls.Add(this.txtBoxTopX);
            this.grpLength.Controls.Add(this.lblLengthX);
            this.grpLength.Name = "grpLength";
            this.grpLength.TabStop = false;
            // 
            // lblBottomX
            // 
            resources.ApplyResources(this.lblBottomX, "lblBottomX");
            this.lblBottomX.Name = "lblBottomX";
            // 
            // lblTopX
            // 
            resources.ApplyResources(this.lblTopX, "lblTopX");
            this.lblTopX.Name = "lblTopX";
            // 
            // cmbOperatorX
            // 
            this.cmbOperatorX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatorX.Items.AddRange(new object[] {
            resources.GetString("cmbOperatorX.Items"),
            resources.GetString("cmbOperatorX.Items1"),
            resources.GetString("cmbOperatorX.Items2"),
            resources.GetString("cmbOperatorX.Items3"),
            resources.GetString("cmbOperatorX.Items4"),
            resources.GetString("cmbOperatorX.Items5"),
            resources.GetString("cmbOperatorX.Items6"),
            resources.GetString("cmbOperatorX.Items7"),
            resources.GetString("cmbOperatorX.Items8"),
            resources.GetString("cmbOperatorX.Items9")});
            resources.ApplyResources(this.cmbOperatorX, "cmbOperatorX");
            this.cmbOperatorX.Name = "cmbOperatorX";
            this.cmbOperatorX.SelectedIndexChanged += new System.EventHandler(this.cmbOperatorX_SelectedIndexChanged);
            // 
            // txtBoxBottomX
            // 
            resources.ApplyResources(this.txtBoxBottomX, "txtBoxBottomX");
            this.txtBoxBottomX.Name = "txtBoxBottomX";
            // 
            // txtBoxTopX
            // 
            resources.ApplyResources(this.txtBoxTopX, "txtBoxTopX");
            this.txtBoxTopX.Name = "txtBoxTopX";
            // 
            // lblLengthX
            // 
            resources.ApplyResources(this.lblLengthX, "lblLengthX");
            this.lblLengthX.Name = "lblLengthX";
            // 
            // cmbLengthUnits
            // 
            this.cmbLengthUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLengthUnits, "cmbLengthUnits");
            this.cmbLengthUnits.Name = "cmbLengthUnits";
            this.cmbLengthUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbLengthUnits.Type = System.Windows.Forms.revUnitType.Measure;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lblBottomY);
            this.groupBox1.Controls.Add(this.lblTopY);
            this.groupBox1.Controls.Add(this.txtBoxBottomY);
            this.groupBox1.Controls.Add(this.txtBoxTopY);
            this.groupBox1.Controls.Add(this.cmbOperatorY);
            this.groupBox1.Controls.Add(this.lblLengthY);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblBottomY
            // 
            resources.ApplyResources(this.lblBottomY, "lblBottomY");
            this.lblBottomY.Name = "lblBottomY";
            // 
            // lblTopY
            // 
            resources.ApplyResources(this.lblTopY, "lblTopY");
            this.lblTopY.Name = "lblTopY";
            // 
            // txtBoxBottomY
            // 
            resources.ApplyResources(this.txtBoxBottomY, "txtBoxBottomY");
            this.txtBoxBottomY.Name = "txtBoxBottomY";
            // 
            // txtBoxTopY
            // 
            resources.ApplyResources(this.txtBoxTopY, "txtBoxTopY");
            this.txtBoxTopY.Name = "txtBoxTopY";
            // 
            // cmbOperatorY
            // 
            this.cmbOperatorY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatorY.Items.AddRange(new object[] {
            resources.GetString("cmbOperatorY.Items"),
            resources.GetString("cmbOperatorY.Items1"),
            resources.GetString("cmbOperatorY.Items2"),
            resources.GetString("cmbOperatorY.Items3"),
            resources.GetString("cmbOperatorY.Items4"),
            resources.GetString("cmbOperatorY.Items5"),
            resources.GetString("cmbOperatorY.Items6"),
            resources.GetString("cmbOperatorY.Items7"),
            resources.GetString("cmbOperatorY.Items8"),
            resources.GetString("cmbOperatorY.Items9")});
            resources.ApplyResources(this.cmbOperatorY, "cmbOperatorY");
            this.cmbOperatorY.Name = "cmbOperatorY";
            this.cmbOperatorY.SelectedIndexChanged += new System.EventHandler(this.cmbOperatorY_SelectedIndexChanged);
            // 
            // lblLengthY
            // 
            resources.ApplyResources(this.lblLengthY, "lblLengthY");
            this.lblLengthY.Name = "lblLengthY";
            // 
            // RevMinMaxExtentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevMinMaxExtentForm";
            this.basePanel.ResumeLayout(false);
            this.basePanel.PerformLayout();
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpLength.ResumeLayout(false);
            this.grpLength.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer controls for the unit choice and the X axis. The top box holds the single value
        /// or, for range operators, the lower bound; the bottom box holds the upper bound.
        /// </summary>
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.GroupBox grpLength;
        private System.Windows.Forms.Label lblBottomX;
        private System.Windows.Forms.Label lblTopX;
        private System.Windows.Forms.NumericTextBox txtBoxBottomX;
        private System.Windows.Forms.NumericTextBox txtBoxTopX;
        private System.Windows.Forms.ComboBox cmbOperatorX;
        private System.Windows.Forms.Label lblLengthX;
        private System.Windows.Forms.RevESRIUnitsComboBox cmbLengthUnits;
        /// <summary>
        /// Y-axis controls, laid out and toggled exactly like the X set; groupBox1 is the Y group
        /// even though its name does not say so.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblBottomY;
        private System.Windows.Forms.Label lblTopY;
        private System.Windows.Forms.NumericTextBox txtBoxBottomY;
        private System.Windows.Forms.NumericTextBox txtBoxTopY;
        private System.Windows.Forms.ComboBox cmbOperatorY;
        private System.Windows.Forms.Label lblLengthY;

        #region IReviewerPropertyPage Members
        /// <summary>
        /// Prepares the page: enables decimal input, creates empty rule helpers, and stacks the
        /// units row and the X and Y groups below the area described by iTopPos and iHeight. The
        /// helpers must exist before a configuration is parsed, because ParseRevCheckConfig swaps
        /// them only when the configuration holds helpers.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            //Set to accept decimals for
            //ranges.
            txtBoxTopX.AllowDecimal = true;
            txtBoxTopY.AllowDecimal = true;
            txtBoxBottomX.AllowDecimal = true;
            txtBoxBottomY.AllowDecimal = true;

            m_ipXValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
            m_ipYValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();

            //Position the units label and combo box
            lblUnits.Left = iLeftPos + 30;
            // The units row sits 20 pixels below the bottom of the content above it. Example:
            // iLeftPos 10, iTopPos 20 and iHeight 50 put the label at left 40, top 90.
            lblUnits.Top = iTopPos + iHeight + 20;
            // The combo starts 10 pixels right of the label's right edge, so a 35-pixel-wide label
            // at left 40 puts the combo at left 85 on the same row; the label's width must be
            // final before this line.
            cmbLengthUnits.Left = lblUnits.Left + lblUnits.Width + 10;
            cmbLengthUnits.Top = lblUnits.Top;

            //Position the X and Y group boxes
            grpLength.Left = iLeftPos + 1;
            // The X group goes 20 pixels under the units row and the Y group 6 pixels under the X
            // group. Both positions use the actual heights, so resizing a group in the designer
            // does not make them overlap.
            grpLength.Top = lblUnits.Top + lblUnits.Height + 20;
            groupBox1.Left = grpLength.Left;
            groupBox1.Top = grpLength.Top + grpLength.Height + 6;
            //SR descriptions are located over the controls
            //set the top position and height to the last child Windows Form
            //so that the check description label will appropriatly re-position
            //in its parent form (GroupBox) regardless of the number of controls
            //on the page.
            iTopPos = groupBox1.Top;
            iHeight = groupBox1.Height;

            ESRI.Reviewer.Utils.Utilities.AdjustComboDropDownWidth(cmbOperatorX);
            ESRI.Reviewer.Utils.Utilities.AdjustComboDropDownWidth(cmbOperatorY);

            base.UpdateControls();
        }

        /// <summary>
        /// Dispose pattern: the member released inside the disposing branch is touched only on an
        /// explicit Dispose, not from the finalizer, while base.Dispose runs on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bk != null)
                {
                    bk.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Shows the value boxes the chosen X operator needs. Single-value operators show only the
        /// top box, captioned with the operator text, and hide the bottom box. The four range
        /// operators show both, captioning the top box as the lower bound and the bottom box as the
        /// upper bound. For an index with no matching case, such as -1 when nothing is selected,
        /// the switch changes nothing.
        /// </summary>
        private void cmbOperatorX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast relies on the combo's item order equalling the enum order; index 5 is Equal
            // and index 4 is NotEqual, not the other way round.
            OperatorCmbBoxValues opVals = (OperatorCmbBoxValues)cmbOperatorX.SelectedIndex;
            switch (opVals)
            {
                case OperatorCmbBoxValues.LessThan:
                    lblTopX.Text = ReviewerDesktopDotNet.LessThan;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Enabled = false;
                    lblBottomX.Visible = false;
                    txtBoxBottomX.Visible = false;
                    txtBoxBottomX.Enabled = false;
                    break;
                case OperatorCmbBoxValues.LessThanOrEqual:
                    lblTopX.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Enabled = false;
                    lblBottomX.Visible = false;
                    txtBoxBottomX.Visible = false;
                    txtBoxBottomX.Enabled = false;
                    break;
                case OperatorCmbBoxValues.GreaterThan:
                    lblTopX.Text = ReviewerDesktopDotNet.GreaterThan;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Enabled = false;
                    lblBottomX.Visible = false;
                    txtBoxBottomX.Visible = false;
                    txtBoxBottomX.Enabled = false;
                    break;
                case OperatorCmbBoxValues.GreaterThanOrEqual:
                    lblTopX.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Enabled = false;
                    lblBottomX.Visible = false;
                    txtBoxBottomX.Visible = false;
                    txtBoxBottomX.Enabled = false;
                    break;
                case OperatorCmbBoxValues.Equal:
                    lblTopX.Text = ReviewerDesktopDotNet.EqualTo;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Enabled = false;
                    lblBottomX.Visible = false;
                    txtBoxBottomX.Visible = false;
                    txtBoxBottomX.Enabled = false;
                    break;
                case OperatorCmbBoxValues.NotEqual:
                    lblTopX.Text = ReviewerDesktopDotNet.NotEqualTo;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Enabled = false;
                    lblBottomX.Visible = false;
                    txtBoxBottomX.Visible = false;
                    txtBoxBottomX.Enabled = false;
                    break;
                // All four range operators share this layout; whether bounds are inclusive or the
                // range is inverted is decided only in GetRevCheckConfig.
                case OperatorCmbBoxValues.InBetween:
                    lblTopX.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottomX.Enabled = true;
                    lblBottomX.Visible = true;
                    txtBoxBottomX.Visible = true;
                    txtBoxBottomX.Enabled = true;
                    break;
                case OperatorCmbBoxValues.InBetweenInclBounds:
                    lblTopX.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottomX.Enabled = true;
                    lblBottomX.Visible = true;
                    txtBoxBottomX.Visible = true;
                    txtBoxBottomX.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetween:
                    lblTopX.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottomX.Enabled = true;
                    lblBottomX.Visible = true;
                    txtBoxBottomX.Visible = true;
                    txtBoxBottomX.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetweenInclBounds:
                    lblTopX.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    lblBottomX.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottomX.Enabled = true;
                    lblBottomX.Visible = true;
                    txtBoxBottomX.Visible = true;
                    txtBoxBottomX.Enabled = true;
                    break;
            }
            ESRI.Reviewer.Utils.Utilities.AdjustMixMaxControls(lblTopX, lblBottomX, txtBoxTopX, txtBoxBottomX, cmbOperatorX);
        }
        /// <summary>
        /// Same visibility rules as the X handler, applied to the Y labels and boxes in groupBox1;
        /// the two handlers are independent, so each axis may use a different operator.
        /// </summary>
        private void cmbOperatorY_SelectedIndexChanged(object sender, EventArgs e)
        {
            OperatorCmbBoxValues opVals = (OperatorCmbBoxValues)cmbOperatorY.SelectedIndex;
            switch (opVals)
            {
                case OperatorCmbBoxValues.LessThan:
                    lblTopY.Text = ReviewerDesktopDotNet.LessThan;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Enabled = false;
                    lblBottomY.Visible = false;
                    txtBoxBottomY.Visible = false;
                    txtBoxBottomY.Enabled = false;
                    break;
                case OperatorCmbBoxValues.LessThanOrEqual:
                    lblTopY.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Enabled = false;
                    lblBottomY.Visible = false;
                    txtBoxBottomY.Visible = false;
                    txtBoxBottomY.Enabled = false;
                    break;
                case OperatorCmbBoxValues.GreaterThan:
                    lblTopY.Text = ReviewerDesktopDotNet.GreaterThan;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Enabled = false;
                    lblBottomY.Visible = false;
                    txtBoxBottomY.Visible = false;
                    txtBoxBottomY.Enabled = false;
                    break;
                case OperatorCmbBoxValues.GreaterThanOrEqual:
                    lblTopY.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Enabled = false;
                    lblBottomY.Visible = false;
                    txtBoxBottomY.Visible = false;
                    txtBoxBottomY.Enabled = false;
                    break;
                case OperatorCmbBoxValues.Equal:
                    lblTopY.Text = ReviewerDesktopDotNet.EqualTo;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Enabled = false;
                    lblBottomY.Visible = false;
                    txtBoxBottomY.Visible = false;
                    txtBoxBottomY.Enabled = false;
                    break;
                case OperatorCmbBoxValues.NotEqual:
                    lblTopY.Text = ReviewerDesktopDotNet.NotEqualTo;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Enabled = false;
                    lblBottomY.Visible = false;
                    txtBoxBottomY.Visible = false;
                    txtBoxBottomY.Enabled = false;
                    break;
                case OperatorCmbBoxValues.InBetween:
                    lblTopY.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottomY.Enabled = true;
                    lblBottomY.Visible = true;
                    txtBoxBottomY.Visible = true;
                    txtBoxBottomY.Enabled = true;
                    break;
                case OperatorCmbBoxValues.InBetweenInclBounds:
                    lblTopY.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottomY.Enabled = true;
                    lblBottomY.Visible = true;
                    txtBoxBottomY.Visible = true;
                    txtBoxBottomY.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetween:
                    lblTopY.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottomY.Enabled = true;
                    lblBottomY.Visible = true;
                    txtBoxBottomY.Visible = true;
                    txtBoxBottomY.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetweenInclBounds:
                    lblTopY.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    lblBottomY.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottomY.Enabled = true;
                    lblBottomY.Visible = true;
                    txtBoxBottomY.Visible = true;
                    txtBoxBottomY.Enabled = true;
                    break;
            }
            ESRI.Reviewer.Utils.Utilities.AdjustMixMaxControls(lblTopY, lblBottomY, txtBoxTopY, txtBoxBottomY, cmbOperatorY);
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Copies the stored X limits into the X boxes after ParseRevCheckConfig has selected the
        /// operator. When the helper is null or has no limits it does nothing, so the boxes keep
        /// whatever text they had. Which element goes into which box depends on the helper's
        /// evaluation type, not on the selected operator.
        /// </summary>
        private void SetFormDataX()
        {
            ReviewerTypeofValueEvaluation tyRuleType = new ReviewerTypeofValueEvaluation();
            // Any exception while reading the helper or its limits ends in the empty catch and
            // leaves the boxes as they were at that point.
            try
            {
                if (m_ipXValueEvaluationRuleHelper == null)
                {
                    return;
                }
                // Limits must be non-null and non-empty; a helper without limits leaves every box
                // and label untouched.
                if (m_ipXValueEvaluationRuleHelper.Limits != null && m_ipXValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    // The top box is shown for every evaluation type that has limits; the bottom
                    // box is turned on only in the range branch.
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    txtBoxTopX.Visible = true;

                    tyRuleType = m_ipXValueEvaluationRuleHelper.TypeofValueEvaluation;

                    switch (tyRuleType)
                    {
                        // Range types read both ends, element 0 into the top box and element 1
                        // into the bottom box, and make the bottom pair visible here as well.
                        case ReviewerTypeofValueEvaluation.PROHIBIT_RANGE:
                        case ReviewerTypeofValueEvaluation.REQUIRED_RANGE:
                            txtBoxTopX.Text = m_ipXValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                            txtBoxBottomX.Text = m_ipXValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                            txtBoxBottomX.Enabled = true;
                            txtBoxBottomX.Visible = true;
                            lblBottomX.Enabled = true;
                            lblBottomX.Visible = true;
                            break;
                        // Minimum types fill only the top box, from element 0.
                        case ReviewerTypeofValueEvaluation.LEGAL_MIN:
                        case ReviewerTypeofValueEvaluation.PROHIBIT_MIN:
                            txtBoxTopX.Text = m_ipXValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                            break;
                        // Maximum types also fill only the top box, but from element 1, so the
                        // maximum is taken from the second slot of Limits.
                        case ReviewerTypeofValueEvaluation.LEGAL_MAX:
                        case ReviewerTypeofValueEvaluation.PROHIBIT_MAX:
                            txtBoxTopX.Text = m_ipXValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                            break;
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Parses the X boxes into a new double array for GetRevCheckConfig: the top value first,
        /// then the bottom value, but only when blnBothFlag is true. A box that is empty or fails
        /// to parse adds nothing, so the count tells the caller what it got. Example: top "2.5" and
        /// bottom "7" with the flag give [2.5, 7]; an empty top with the same bottom gives [7],
        /// which the range cases reject because they need two elements. Returns null only if
        /// building the array throws.
        /// </summary>
        private IDoubleArray GetFormDataX(bool blnBothFlag)
        {
            IDoubleArray ipDoubles = null;
            try
            {
                // A new array on each call, so values from an earlier read never carry over into
                // this one.
                ipDoubles = new DoubleArrayClass();
                if (txtBoxTopX.Text != "")
                {
                    double dblTopX = 0;
                    // Parsed with the current culture and NumberStyles.Float. Leading and trailing
                    // spaces, a sign, the culture's decimal separator and an exponent are
                    // accepted, but group separators are not, so "1,000" in an English culture is
                    // skipped. SetFormDataX writes values with the culture-based ToString, in the
                    // same format.
                    bool blnIsDouble = double.TryParse(txtBoxTopX.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dblTopX);

                    if (blnIsDouble)
                    {
                        ipDoubles.Add(dblTopX);
                    }
                }
                // Single-value operators pass false, so a bottom value left over from an earlier
                // range operator is ignored even though the hidden box still holds its text.
                if (blnBothFlag && txtBoxBottomX.Text != "")
                {
                    double dblBottomX = 0;
                    bool blnIsDouble = double.TryParse(txtBoxBottomX.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dblBottomX);

                    if (blnIsDouble)
                    {
                        ipDoubles.Add(dblBottomX);
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers test for null before reading, so a failure here leaves the rule helper
                // without limits instead of raising an error.
                ipDoubles = null;
            }
            return ipDoubles;
        }
        /// <summary>
        /// Mirror of SetFormDataX for the Y helper and the Y boxes, with the same element choice
        /// per evaluation type and the same silent handling of errors.
        /// </summary>
        private void SetFormDataY()
        {
            ReviewerTypeofValueEvaluation tyRuleType = new ReviewerTypeofValueEvaluation();
            try
            {
                if (m_ipYValueEvaluationRuleHelper == null)
                {
                    return;
                }
                if (m_ipYValueEvaluationRuleHelper.Limits != null && m_ipYValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    txtBoxTopY.Visible = true;

                    tyRuleType = m_ipYValueEvaluationRuleHelper.TypeofValueEvaluation;

                    switch (tyRuleType)
                    {
                        case ReviewerTypeofValueEvaluation.PROHIBIT_RANGE:
                        case ReviewerTypeofValueEvaluation.REQUIRED_RANGE:
                            txtBoxTopY.Text = m_ipYValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                            txtBoxBottomY.Text = m_ipYValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                            txtBoxBottomY.Enabled = true;
                            txtBoxBottomY.Visible = true;
                            lblBottomY.Enabled = true;
                            lblBottomY.Visible = true;
                            break;
                        case ReviewerTypeofValueEvaluation.LEGAL_MIN:
                        case ReviewerTypeofValueEvaluation.PROHIBIT_MIN:
                            txtBoxTopY.Text = m_ipYValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                            break;
                        case ReviewerTypeofValueEvaluation.LEGAL_MAX:
                        case ReviewerTypeofValueEvaluation.PROHIBIT_MAX:
                            txtBoxTopY.Text = m_ipYValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                            break;
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Mirror of GetFormDataX for the Y boxes: top value first, bottom value only with
        /// blnBothFlag, current-culture parsing, and null only on an exception.
        /// </summary>
        private IDoubleArray GetFormDataY(bool blnBothFlag)
        {
            IDoubleArray ipDoubles = null;
            try
            {
                ipDoubles = new DoubleArrayClass();
                if (txtBoxTopY.Text != "")
                {
                    double dblTopY = 0;
                    bool blnIsDouble = double.TryParse(txtBoxTopY.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dblTopY);

                    if (blnIsDouble)
                    {
                        ipDoubles.Add(dblTopY);
                    }
                }
                if (blnBothFlag && txtBoxBottomY.Text != "")
                {
                    double dblBottomY = 0;
                    bool blnIsDouble = double.TryParse(txtBoxBottomY.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dblBottomY);

                    if (blnIsDouble)
                    {
                        ipDoubles.Add(dblBottomY);
                    }
                }
            }
            catch (Exception ex)
            {
                ipDoubles = null;
            }
            return ipDoubles;
        }
        #endregion

        #region IReviewerPropertyPageHelpers Members
        /// <summary>
        /// Builds the configuration from the form. It starts from the base page's configuration or
        /// a new one and stores the unit. For each axis it turns the selected operator and the
        /// parsed boxes into a fresh rule helper and records a check type. Helpers go under
        /// XValueEvaluationRuleHelper and YValueEvaluationRuleHelper and types under
        /// ReviewerCheckTypeX and ReviewerCheckTypeY, the keys ParseRevCheckConfig reads. Any
        /// exception is logged and the method returns null.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipConfigHelper = null;
            
            try
            {
                ipConfigHelper = new CheckConfigHelperClass();
                // Base settings come first; when the base returns nothing, a new empty
                // configuration is used so the unit and axis settings still have somewhere to go.
                ipRevCheckConfig = base.GetRevCheckConfig();
                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new RevCheckConfigClass();
                }
                // The unit is stored as the combo's esriUnits value; ParseRevCheckConfig reads it
                // back as an int and falls back to meters when it maps to unknown units.
                ipConfigHelper.AddParameterToCheckConfig("", "Units", ipRevCheckConfig, cmbLengthUnits.SelectedUnits);
                OperatorCmbBoxValues opVals = (OperatorCmbBoxValues)cmbOperatorX.SelectedIndex;
                // Both helpers are recreated on each call, so limits from an earlier call or from
                // a parsed configuration are not carried into the new one.
                m_ipXValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
                m_ipYValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
                m_ipXValueEvaluationRuleHelper.ApplyCorrection = true;
                m_ipYValueEvaluationRuleHelper.ApplyCorrection = true;
                IDoubleArray ipDoubleArray = null;
                switch (opVals)
                {
                    // Each operator is paired with a helper setter: Less Than sets a legal
                    // minimum, Greater Than a legal maximum, In Between a prohibited range, Not
                    // Between a legal range, Equal an excluded value and Not Equal a required
                    // value. Each case formats the axis label into its own message text and passes
                    // its own number.
                    case OperatorCmbBoxValues.LessThan:
                        ipDoubleArray = GetFormDataX(false);
                        // An empty or unparsable value box skips the setter, but the check type is
                        // still recorded and the helper still stored, so the operator survives a
                        // save with no limit set.
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipXValueEvaluationRuleHelper.SetToLegalMinimum(ipDoubleArray.get_Element(0), 189, string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Extent: X"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eMinX);
                        break;
                    case OperatorCmbBoxValues.LessThanOrEqual:
                        ipDoubleArray = GetFormDataX(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipXValueEvaluationRuleHelper.SetToLegalMinimum(ipDoubleArray.get_Element(0), 190, string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Extent: X"));
                        }
                        // The Or Equal and Incl Bounds variants differ from their plain partners
                        // by setting InclusiveBounds after the limit, and by their message, number
                        // and check type.
                        m_ipXValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eMinXEqual);
                        break;
                    case OperatorCmbBoxValues.GreaterThan:
                        ipDoubleArray = GetFormDataX(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipXValueEvaluationRuleHelper.SetToLegalMaximum(ipDoubleArray.get_Element(0), 191, string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Extent: X"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eMaxX);
                        break;
                    case OperatorCmbBoxValues.GreaterThanOrEqual:
                        ipDoubleArray = GetFormDataX(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipXValueEvaluationRuleHelper.SetToLegalMaximum(ipDoubleArray.get_Element(0), 192, string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Extent: X"));
                        }
                        m_ipXValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eMaxXEqual);
                        break;
                    case OperatorCmbBoxValues.InBetween:
                        ipDoubleArray = GetFormDataX(true);
                        // If only one box holds a number, the array has one element and no range
                        // is set, as a single-value operator with an empty box sets no limit.
                        if (ipDoubleArray != null && ipDoubleArray.Count > 1)
                        {
                            // The bottom box value (element 1) is passed before the top box value
                            // (element 0). Example: top 2.5 and bottom 7 call
                            // SetToProhibitedRange(7, 2.5, ...).
                            m_ipXValueEvaluationRuleHelper.SetToProhibitedRange(ipDoubleArray.get_Element(1), ipDoubleArray.get_Element(0), 240, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Extent: X"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eRangeX);
                        break;
                    case OperatorCmbBoxValues.InBetweenInclBounds:
                        ipDoubleArray = GetFormDataX(true);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 1)
                        {
                            m_ipXValueEvaluationRuleHelper.SetToProhibitedRange(ipDoubleArray.get_Element(1), ipDoubleArray.get_Element(0), 241, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Extent: X"));
                        }
                        m_ipXValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eRangeXEqual);
                        break;
                    case OperatorCmbBoxValues.NotBetween:
                        ipDoubleArray = GetFormDataX(true);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 1)
                        {
                            // Not Between uses SetToLegalRange with the same argument order as In
                            // Between, bottom value first.
                            m_ipXValueEvaluationRuleHelper.SetToLegalRange(ipDoubleArray.get_Element(1), ipDoubleArray.get_Element(0), 375, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Extent: X"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eRangeXInv);
                        break;
                    case OperatorCmbBoxValues.NotBetweenInclBounds:
                        ipDoubleArray = GetFormDataX(true);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 1)
                        {
                            m_ipXValueEvaluationRuleHelper.SetToLegalRange(ipDoubleArray.get_Element(1), ipDoubleArray.get_Element(0), 376, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Extent: X"));
                        }
                        m_ipXValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eRangeXInvEqual);
                        break;
                    case OperatorCmbBoxValues.Equal:
                        ipDoubleArray = GetFormDataX(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            // Equal is the only case that also sets a tolerance. When the
                            // configuration has a resource to validate and that resource is a
                            // geodataset, the XY tolerance of its spatial reference is copied into
                            // the helper's Tolerance.
                            m_ipXValueEvaluationRuleHelper.SetToExcludedValue(ipDoubleArray.get_Element(0), 193, string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Extent: X"));

                            if (ipRevCheckConfig != null)
                            {
                                IRevResource ipResourceToValidate = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                if (ipResourceToValidate != null) // if check has a resource to validate input
                                {
                                    //Get tolerance here and set to value eval rule helper.

                                    if (ipResourceToValidate.Resource is IGeoDataset)
                                    {
                                        ISpatialReferenceTolerance iSpatialRefTolerance = (ipResourceToValidate.Resource as IGeoDataset).SpatialReference as ISpatialReferenceTolerance;

                                        m_ipXValueEvaluationRuleHelper.Tolerance = iSpatialRefTolerance.XYTolerance;
                                    }
                                }
                            }
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eEqualX);
                        break;
                    case OperatorCmbBoxValues.NotEqual:
                        ipDoubleArray = GetFormDataX(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            // Not Equal sets a required value and takes no tolerance from the
                            // resource.
                            m_ipXValueEvaluationRuleHelper.SetToRequiredValue(ipDoubleArray.get_Element(0), 194, string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Extent: X"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig, reviewerCheckType.eEqualXInv);
                        break;
                    default:
                        // No X operator selected: the helper is dropped, and neither a helper nor
                        // an X check type is stored, so a later parse leaves the X combo as it is.
                        m_ipXValueEvaluationRuleHelper = null;
                        break;
                }
                if (m_ipXValueEvaluationRuleHelper != null)
                {
                    ipConfigHelper.AddParameterToCheckConfig("", "XValueEvaluationRuleHelper", ipRevCheckConfig, m_ipXValueEvaluationRuleHelper);
                }

                // The Y operator is read from its own combo and written into the Y helper made
                // above; the X helper is not touched from here on.
                opVals = (OperatorCmbBoxValues)cmbOperatorY.SelectedIndex;

                switch (opVals)
                {
                    case OperatorCmbBoxValues.LessThan:
                        ipDoubleArray = GetFormDataY(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToLegalMinimum(ipDoubleArray.get_Element(0), 195, string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Extent: Y"));
                        }
                        // The Y axis records the same reviewerCheckType members as X, eMinX and
                        // the rest, under the ReviewerCheckTypeY key; the key, not the member
                        // name, tells the axes apart.
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eMinX);
                        break;
                    case OperatorCmbBoxValues.LessThanOrEqual:
                        ipDoubleArray = GetFormDataY(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToLegalMinimum(ipDoubleArray.get_Element(0), 196, string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Extent: Y"));
                        }
                        m_ipYValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eMinXEqual);
                        break;
                    case OperatorCmbBoxValues.GreaterThan:
                        ipDoubleArray = GetFormDataY(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToLegalMaximum(ipDoubleArray.get_Element(0), 197, string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Extent: Y"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eMaxX);
                        break;
                    case OperatorCmbBoxValues.GreaterThanOrEqual:
                        ipDoubleArray = GetFormDataY(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToLegalMaximum(ipDoubleArray.get_Element(0), 198, string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Extent: Y"));
                        }
                        m_ipYValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eMaxXEqual);
                        break;
                    case OperatorCmbBoxValues.InBetween:
                        ipDoubleArray = GetFormDataY(true);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 1)
                        {
                            // Same argument order as the X range: the bottom Y value first, the
                            // top Y value second.
                            m_ipYValueEvaluationRuleHelper.SetToProhibitedRange(ipDoubleArray.get_Element(1), ipDoubleArray.get_Element(0), 244, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Extent: Y"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eRangeX);
                        break;
                    case OperatorCmbBoxValues.InBetweenInclBounds:
                        ipDoubleArray = GetFormDataY(true);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 1)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToProhibitedRange(ipDoubleArray.get_Element(1), ipDoubleArray.get_Element(0), 245, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Extent: Y"));
                        }
                        m_ipYValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eRangeXEqual);
                        break;
                    case OperatorCmbBoxValues.NotBetween:
                        ipDoubleArray = GetFormDataY(true);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 1)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToLegalRange(ipDoubleArray.get_Element(1), ipDoubleArray.get_Element(0), 377, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Extent: Y"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eRangeXInv);
                        break;
                    case OperatorCmbBoxValues.NotBetweenInclBounds:
                        ipDoubleArray = GetFormDataY(true);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 1)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToLegalRange(ipDoubleArray.get_Element(1), ipDoubleArray.get_Element(0), 378, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Extent: Y"));
                        }
                        m_ipYValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eRangeXInvEqual);
                        break;
                    case OperatorCmbBoxValues.Equal:
                        ipDoubleArray = GetFormDataY(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToExcludedValue(ipDoubleArray.get_Element(0), 199, string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Extent: Y"));

                            if (ipRevCheckConfig != null)
                            {
                                IRevResource ipResourceToValidate = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                if (ipResourceToValidate != null) // if check has a resource to validate input
                                {
                                    //Get tolerance here and set to value eval rule helper.

                                    if (ipResourceToValidate.Resource is IGeoDataset)
                                    {
                                        // As on X, only Equal copies the XY tolerance of the
                                        // validated geodataset's spatial reference, and it is the
                                        // same XY tolerance value that X would receive.
                                        ISpatialReferenceTolerance iSpatialRefTolerance = (ipResourceToValidate.Resource as IGeoDataset).SpatialReference as ISpatialReferenceTolerance;

                                        m_ipYValueEvaluationRuleHelper.Tolerance = iSpatialRefTolerance.XYTolerance;
                                    }
                                }
                            }
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eEqualX);
                        break;
                    case OperatorCmbBoxValues.NotEqual:
                        ipDoubleArray = GetFormDataY(false);
                        if (ipDoubleArray != null && ipDoubleArray.Count > 0)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToRequiredValue(ipDoubleArray.get_Element(0), 200, string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Extent: Y"));
                        }
                        ipConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig, reviewerCheckType.eEqualXInv);
                        break;
                    default:
                        // No Y operator selected: the Y helper field becomes null, so SetFormDataY
                        // returns at once until Initialize, GetRevCheckConfig or a parsed
                        // configuration supplies a helper.
                        m_ipYValueEvaluationRuleHelper = null;
                        break;
                }
                if (m_ipYValueEvaluationRuleHelper != null)
                {
                    ipConfigHelper.AddParameterToCheckConfig("", "YValueEvaluationRuleHelper", ipRevCheckConfig, m_ipYValueEvaluationRuleHelper);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one raised while reading the resource or its spatial
                // reference, returns null rather than a partly built configuration.
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevMinMaxExtentCheck", ex);
            }
            return ipRevCheckConfig;
        }
        /// <summary>
        /// Loads a configuration into the form: base settings, the unit, then each axis's check
        /// type and stored helper. Each check type becomes an operator index, the selection handler
        /// shows the matching boxes, and SetFormDataX or SetFormDataY fills them from the helper. A
        /// null configuration changes nothing; any exception is logged and abandons the rest of the
        /// parse.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
           
            try
            {
                ICheckConfigHelper ipConfigHelper = (ICheckConfigHelper)new CheckConfigHelperClass();

                if (ipRevCheckConfig != null)
                {
 			        // -1 stands for a missing Units parameter and is handed to
 			        // GetEsriUnitsEnumValue like any stored value.
 			        int intUnitConstant = -1; 
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    if (ipConfigHelper.GetParameterFromCheckConfig("", "Units", ipRevCheckConfig) != null)
                    {
                        intUnitConstant = (int)ipConfigHelper.GetParameterFromCheckConfig("", "Units", ipRevCheckConfig);
                    }
                    ESRI.ArcGIS.esriSystem.esriUnits unitConstant = Utilities.GetEsriUnitsEnumValue(intUnitConstant);
                    // Whenever the conversion yields esriUnknownUnits, meters is selected, the
                    // same unit the designer sets as default.
                    if (unitConstant != ESRI.ArcGIS.esriSystem.esriUnits.esriUnknownUnits)
                    {
                        cmbLengthUnits.SelectedUnits = unitConstant;
                    }
                    else
                    {
                        cmbLengthUnits.SelectedUnits = esriUnits.esriMeters;
                    }

                    // eUnknownCheckType matches no case in the switches below, so an axis without
                    // a stored type keeps its current operator and boxes.
                    ESRI.Reviewer.Engine.reviewerCheckType chkTypeX = reviewerCheckType.eUnknownCheckType;
                    ESRI.Reviewer.Engine.reviewerCheckType chkTypeY = reviewerCheckType.eUnknownCheckType;

                    if (ipConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig) != null)
                    {
                        chkTypeX = (reviewerCheckType)(int)ipConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig);
                    }
                    if (ipConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig) != null)
                    {
                        chkTypeY = (reviewerCheckType)(int)ipConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig);
                    }
                    // Helpers are replaced only when the configuration holds them; otherwise the
                    // fields keep the helpers they already had, and SetFormDataX/Y read those.
                    if (ipConfigHelper.GetParameterFromCheckConfig("", "XValueEvaluationRuleHelper", ipRevCheckConfig) != null)
                    {
                        m_ipXValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)ipConfigHelper.GetParameterFromCheckConfig("", "XValueEvaluationRuleHelper", ipRevCheckConfig);
                    }
                    if (ipConfigHelper.GetParameterFromCheckConfig("", "YValueEvaluationRuleHelper", ipRevCheckConfig) != null)
                    {
                        m_ipYValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)ipConfigHelper.GetParameterFromCheckConfig("", "YValueEvaluationRuleHelper", ipRevCheckConfig);
                    }
                    // Inverse of the GetRevCheckConfig mapping, with literal indexes that follow
                    // OperatorCmbBoxValues. The range types therefore map crosswise: eRangeX to 7
                    // (InBetween), eRangeXEqual to 6, eRangeXInv to 9 and eRangeXInvEqual to 8.
                    // eEqualX maps to 5 (Equal) and eEqualXInv to 4. Reordering the enum or the
                    // combo items means changing these numbers too.
                    switch (chkTypeX)
                    {
                        case reviewerCheckType.eMinX:
                            // Setting SelectedIndex raises SelectedIndexChanged when the index
                            // changes, which shows the boxes this operator uses. SetFormDataX runs
                            // afterwards and also turns on the boxes it fills, which covers the
                            // case where the index did not change and no event fired.
                            cmbOperatorX.SelectedIndex = 0;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eMinXEqual:
                            cmbOperatorX.SelectedIndex = 1;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eMaxX:
                            cmbOperatorX.SelectedIndex = 2;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eMaxXEqual:
                            cmbOperatorX.SelectedIndex = 3;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eRangeX:
                            cmbOperatorX.SelectedIndex = 7;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eRangeXEqual:
                            cmbOperatorX.SelectedIndex = 6;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eRangeXInv:
                            cmbOperatorX.SelectedIndex = 9;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eRangeXInvEqual:
                            cmbOperatorX.SelectedIndex = 8;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eEqualX:
                            cmbOperatorX.SelectedIndex = 5;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.eEqualXInv:
                            cmbOperatorX.SelectedIndex = 4;
                            SetFormDataX();
                            break;
                    }
                    // Same mapping for Y, filling the Y group through SetFormDataY; both axes
                    // share the check type members, so only the key read above decides which combo
                    // is set.
                    switch (chkTypeY)
                    {

                        case reviewerCheckType.eMinX:
                            cmbOperatorY.SelectedIndex = 0;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eMinXEqual:
                            cmbOperatorY.SelectedIndex = 1;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eMaxX:
                            cmbOperatorY.SelectedIndex = 2;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eMaxXEqual:
                            cmbOperatorY.SelectedIndex = 3;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eRangeX:
                            cmbOperatorY.SelectedIndex = 7;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eRangeXEqual:
                            cmbOperatorY.SelectedIndex = 6;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eRangeXInv:
                            cmbOperatorY.SelectedIndex = 9;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eRangeXInvEqual:
                            cmbOperatorY.SelectedIndex = 8;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eEqualX:
                            cmbOperatorY.SelectedIndex = 5;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.eEqualXInv:
                            cmbOperatorY.SelectedIndex = 4;
                            SetFormDataY();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse failures are logged without the exception details, and the form keeps
                // whatever was applied before the failure.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevMultiPartPolygon Check");
            }
        }
        #endregion

        #region BaseReviewerPropertyPageForm Members
        /// <summary>
        /// Left empty, so the picture assigned in InitializeComponent is not replaced here.
        /// </summary>
        protected override void SetImage()
        {
        }
        /// <summary>
        /// Returns the check's ID and Name, in that order, or null if any step fails, rather than a
        /// partial list.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> strDesc = null;
            try
            {
                strDesc = new List<string>(2);
                // A check object is created here only as the source of the ID and Name strings.
                IRevCheck ipCheck = (IRevCheck)new RevMinMaxExtentCheckClass();
                strDesc.Add(ipCheck.ID);
                strDesc.Add(ipCheck.Name);
            }
            catch (Exception ex)
            {
                strDesc = null;
            }
            return strDesc;
        }
        /// <summary>
        /// Maps one resource type description to an AllTrueResourceControlFilter that contains
        /// polyline, polygon and multipoint filters. The enumerator is reset and advanced once, so
        /// only its first description is used. If that description is null the dictionary comes
        /// back empty; an exception is logged and null is returned.
        /// </summary>
        protected override IDictionary<string, ESRI.Reviewer.Desktop.IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> dictTypeControl = new Dictionary<string, IResourceControlFilter>();

            // Reset is needed because the enumerator is a member that Next advances; without it, a
            // second call of this method would read the entry after the first.
            m_ipResourceTypeEnum.Reset();
            string currentDescription = null;
            try
            {
                IResourceControlFilter filter = new AllTrueResourceControlFilter();
                IResourceControlFilter controlPointFilter = new MultipointResourceControlFilter();
                IResourceControlFilter p2FFilter = new PolylineResourceControlFilter();
                IResourceControlFilter p3FFilter = new PolygonResourceControlFilter();

                filter.AddResourceControlFilter(p2FFilter);
                filter.AddResourceControlFilter(p3FFilter);
                filter.AddResourceControlFilter(controlPointFilter);

                // Next writes the description into currentDescription; a null result adds no
                // entry.
                m_ipResourceTypeEnum.Next(out currentDescription);
                if (currentDescription != null)
                {
                    dictTypeControl.Add(currentDescription, filter);
                }
            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMinMaxExtent Form", e);
                dictTypeControl = null;
            }

            return dictTypeControl;
        }
        /// <summary>
        /// Aligns the panel's controls to its first control, places the description group to the
        /// right of the panel, and sizes the form and its parent to fit. It returns at once in
        /// design mode, leaving designer positions alone.
        /// </summary>
        protected override void ResizeControls()
        {
            if (this.DesignMode)
            {
                return;
            }

            // An empty panel skips alignment, but the description group and the form width are
            // still set below.
            if (basePanel.Controls.Count > 0)
            {
                // Index 0 is the reference; InitializeComponent leaves grpBoxTitle there, so the X
                // and Y groups take its width and left edge.
                int iWidth = basePanel.Controls[0].Width;
                int iLeft = basePanel.Controls[0].Left;
                for (int i = 1; i < basePanel.Controls.Count; i++)
                {
                    // The units label and combo are skipped so they keep the side-by-side
                    // placement from Initialize; stretching the label to full width would run it
                    // under the combo.
                    if (basePanel.Controls[i].Name == "lblUnits" || 
                        basePanel.Controls[i].Name == "cmbLengthUnits")
                        {
                            continue;
                        }
                        else
                    {
                        basePanel.Controls[i].Width = iWidth;
                        basePanel.Controls[i].Left = iLeft;
                    }
                }
            }

            // 10 extra pixels of gap are left when the panel shows a vertical scroll bar. Example:
            // a panel 320 wide puts the group at left 335 with the scroll bar and 305 without.
            if (basePanel.VerticalScroll.Visible)
            {
                m_grpCheckDescription.Left = basePanel.Width + 15;
            }
            else
            {
                m_grpCheckDescription.Left = basePanel.Width + 5;
            }

            // Adjusted only when the group has child controls; with none, the picture and label
            // keep their designer positions.
            if (m_grpCheckDescription.Controls.Count > 0)
            {
                m_PicBox.Left = 5;
                m_lblCheckDescription.Left = 5;
                // Picture and text get a 5-pixel margin on each side of the group: a group 200
                // wide gives a picture 190 wide at left 5.
                m_PicBox.Width = m_grpCheckDescription.Width - 10;

                // The description text goes 6 pixels under the picture, so it moves whenever the
                // picture's height changes.
                m_lblCheckDescription.Top = m_PicBox.Bottom + 6;
                m_lblCheckDescription.Width = m_PicBox.Width;
            }
            // The form ends 5 pixels past the description group, and the parent is made 5 pixels
            // wider still. With the group's right edge at 535, the form is 540 wide and its parent
            // 545.
            this.Width = m_grpCheckDescription.Right + 5;
            if (this.Parent != null)
            {
                this.Parent.Width = this.Width + 5;
            }
        }
        #endregion

        /// <summary>
        /// Order of the operator combo items: the handlers cast SelectedIndex to this enum and
        /// ParseRevCheckConfig uses the matching literal indexes 0 to 9, so the resource items,
        /// this enum and those numbers must change together.
        /// </summary>
        private enum OperatorCmbBoxValues
        {
            LessThan,
            LessThanOrEqual,
            GreaterThan,
            GreaterThanOrEqual,
            NotEqual,
            Equal,
            InBetweenInclBounds,
            InBetween,
            NotBetweenInclBounds,
            NotBetween
        }

    }
}
