/*
 * Provides a check property page for conditions on X and Y extent values: one operator and up to
 * two numeric bounds per axis, plus a linear unit. Choosing an operator in either combo shows one
 * bound box or two. GetRevCheckConfig reads the selections, builds a fresh value-evaluation helper
 * per axis, and writes the units, per-axis check types and helpers into an IRevCheckConfig.
 * ParseRevCheckConfig reads the same parameter names back, selects the matching operator, which
 * fires the visibility handler, and then fills the boxes from the stored helper. The operator
 * combos' item order must match the private OperatorCmbBoxValues enum, because selected indexes
 * are cast straight to it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Utils;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;
using System;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Marked ComVisible(false), so COM clients do not see this form class; it plugs into the page
    /// framework by overriding the BaseReviewerPropertyPageForm members below.
    /// </summary>
    [ComVisible(false)]
    class RevMinMaxExtentForm : BaseReviewerPropertyPageForm
    {
        private System.Windows.Forms.Label lblUnits;
        /// <summary>
        /// Group for the X-axis controls: lblLengthX, the X operator combo and the two X bound
        /// boxes all sit inside it.
        /// </summary>
        private System.Windows.Forms.GroupBox grpLength;
        private System.Windows.Forms.Label lblBottomX;
        private System.Windows.Forms.Label lblTopX;
        /// <summary>
        /// The bottom box is only visible for the four range operators; for single-bound operators
        /// only the top box is read.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxBottomX;
        private System.Windows.Forms.NumericTextBox txtBoxTopX;
        private System.Windows.Forms.ComboBox cmbOperatorX;
        private System.Windows.Forms.Label lblLengthX;
        /// <summary>
        /// Offers linear metric units and defaults to meters; the constructor strips entries whose
        /// text repeats an earlier entry.
        /// </summary>
        private System.Windows.Forms.ESRIUnitsComboBox cmbLengthUnits;
        /// <summary>
        /// Group for the Y-axis controls, laid out directly below grpLength by Initialize.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblBottomY;
        private System.Windows.Forms.Label lblTopY;
        private System.Windows.Forms.NumericTextBox txtBoxBottomY;
        private System.Windows.Forms.NumericTextBox txtBoxTopY;
        private System.Windows.Forms.ComboBox cmbOperatorY;
        private System.Windows.Forms.Label lblLengthY;
        /// <summary>
        /// Holds the X rule between loading and saving: Initialize creates an empty one,
        /// ParseRevCheckConfig may replace it with the stored one, and GetRevCheckConfig rebuilds
        /// it from the form and sets it to null when no X operator is chosen.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipXValueEvaluationRuleHelper;
        /// <summary>
        /// Same role as the X helper, for the Y axis, and read by SetFormDataY.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipYValueEvaluationRuleHelper;

        /// <summary>
        /// Builds the designer controls first, because the duplicate scan below needs
        /// cmbLengthUnits to be filled already.
        /// </summary>
        public RevMinMaxExtentForm()
        {
            InitializeComponent();

            // Remove duplicate unit from the list
            for (int iComboIndex = cmbLengthUnits.Items.Count - 1; iComboIndex > -1; iComboIndex--)
            {
                // Compares the item at iComboIndex with every earlier item; the scan walks
                // backwards, so removing the current item never shifts the earlier indexes still
                // to be visited.
                for (int iCount = iComboIndex - 1; iCount > -1; iCount--)
                {
                    // Items are matched by their ToString text, not by the unit value behind them,
                    // so two entries that show the same text count as duplicates.
                    if (cmbLengthUnits.Items[iComboIndex].ToString() == cmbLengthUnits.Items[iCount].ToString())
                    {
                        // Drops the later copy and keeps the first. For example, [Meters, Feet,
                        // Meters] becomes [Meters, Feet] when index 2 matches index 0.
                        cmbLengthUnits.Items.RemoveAt(iComboIndex);
                        // One match is enough to remove this item, so the inner scan stops and the
                        // outer loop moves to the previous index.
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Finalizer path: passes false so Dispose skips the managed cleanup and only the base
        /// class's disposing(false) logic runs.
        /// </summary>
        ~RevMinMaxExtentForm()
        {
            Dispose(false);
        }

        /// <summary>
        /// Creates the controls, applies their localized layout from the form's resources, and
        /// wires the two operator combos to their SelectedIndexChanged handlers. Each operator
        /// combo gets ten resource strings, and their order must match OperatorCmbBoxValues. The
        /// repeated SetChildIndex(…, 0) calls each move a control to the front, so the final order
        /// in basePanel is grpBoxTitle, groupBox1, lblUnits, grpLength, cmbLengthUnits, then the
        /// rest; ResizeControls relies on index 0 here. Layout is suspended around the setup and
        /// resumed at the end, so the controls are laid out once.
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
            this.cmbLengthUnits = new System.Windows.Forms.ESRIUnitsComboBox();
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
            this.m_PicBox.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.EvaluteExtent;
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
            this.cmbLengthUnits.Type = ESRI.Production.Engine.pltsUnitType.LinearMetric;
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

        /// <summary>
        /// Runs after the base initialization and positions this page's controls below the base's
        /// current position values. It also creates empty X and Y helpers, so SetFormDataX/Y and
        /// GetRevCheckConfig have objects even before any config is parsed.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            // Called first, so the base has set up its own controls and position values before
            // they are read below.
            base.Initialize(ipUnknown);
            // Lets the four bound boxes accept a decimal point, so extents such as 12.5 can be
            // typed; the values are parsed later with the current culture.
            txtBoxTopX.AllowDecimal = true;
            txtBoxTopY.AllowDecimal = true;
            txtBoxBottomX.AllowDecimal = true;
            txtBoxBottomY.AllowDecimal = true;
            // These fresh helpers have no limits, so SetFormDataX/Y leave the boxes untouched
            // until ParseRevCheckConfig supplies stored helpers.
            m_ipXValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
            m_ipYValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
            // Stacks the controls downward. With iLeftPos 10, iTopPos 100 and iHeight 50, lblUnits
            // lands at left 40, top 170, and the units combo sits 10 pixels to the label's right
            // on the same top.
            lblUnits.Left = iLeftPos + 30;
            lblUnits.Top = iTopPos + iHeight + 20;
            cmbLengthUnits.Left = lblUnits.Left + lblUnits.Width + 10;
            cmbLengthUnits.Top = lblUnits.Top;
            grpLength.Left = iLeftPos + 1;
            // The X group starts 20 pixels below the units label; the Y group follows 6 pixels
            // below the X group.
            grpLength.Top = lblUnits.Top + lblUnits.Height + 20;
            groupBox1.Left = grpLength.Left;
            groupBox1.Top = grpLength.Top + grpLength.Height + 6;

            // Moves the position values to the Y group's top and height, so they record where this
            // page's controls end.
            iTopPos = groupBox1.Top;
            iHeight = groupBox1.Height;
            // Widens each operator drop-down as the shared utility sees fit for its item texts.
            ESRI.Production.Reviewer.Utils.Utilities.AdjustComboDropDownWidth(cmbOperatorX);
            ESRI.Production.Reviewer.Utils.Utilities.AdjustComboDropDownWidth(cmbOperatorY);
            // Final refresh through the inherited UpdateControls, run once all controls are
            // positioned.
            UpdateControls();
        }

        /// <summary>
        /// When called with disposing true, it disposes bb if it is set; it always ends by calling
        /// the base Dispose with the same flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && bb != null)
            {
                this.bb.Dispose();
            }

            // Runs on both the Dispose and finalizer paths, so the base class gets its cleanup
            // either way.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the X bound controls in step with the chosen X operator. Single-bound operators
        /// show only the top box, with a label naming the comparison. Range operators show both
        /// boxes, with the top labeled as the lower bound and the bottom as the upper bound. The
        /// handler also runs when ParseRevCheckConfig sets SelectedIndex, and only if the index
        /// actually changes.
        /// </summary>
        private void cmbOperatorX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast works because the combo's item order matches OperatorCmbBoxValues; an index
            // of -1 (no selection) matches no case, so visibility is left as it was.
            OperatorCmbBoxValues operatorCmbBoxVal = (OperatorCmbBoxValues)cmbOperatorX.SelectedIndex;

            // Only the top label text differs between the six single-bound cases, and the four
            // range cases set identical texts.
            switch (operatorCmbBoxVal)
            {
                // Hides and disables the bottom box as well as its label, so it cannot take focus
                // while only one bound is used.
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
                // For the four range cases both rows are enabled and visible; which range kind was
                // chosen only shows in GetRevCheckConfig.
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
            // Runs after every selection, including -1, so the shared utility can adjust the bound
            // labels and boxes against the combo's final state.
            Utilities.AdjustMixMaxControls(lblTopX, lblBottomX, txtBoxTopX, txtBoxBottomX, cmbOperatorX);
        }

        /// <summary>
        /// Y-axis twin of cmbOperatorX_SelectedIndexChanged, working on the Y labels and boxes with
        /// the same case-by-case rules.
        /// </summary>
        private void cmbOperatorY_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on cmbOperatorY having the same ten items, in the same order, as
            // cmbOperatorX.
            OperatorCmbBoxValues operatorCmbBoxVal = (OperatorCmbBoxValues)cmbOperatorY.SelectedIndex;
            switch (operatorCmbBoxVal)
            {
                // Single-bound case: shows the top Y row with the comparison label and hides the
                // bottom Y row completely.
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
                // Range case: the top box takes the lower bound and the bottom box the upper
                // bound, both shown.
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
            // Called after the switch for every selection, as on the X side.
            Utilities.AdjustMixMaxControls(lblTopY, lblBottomY, txtBoxTopY, txtBoxBottomY, cmbOperatorY);
        }

        /// <summary>
        /// Copies the limits stored in the X helper back into the X boxes. It must run after the
        /// operator index has been set, because the handler fired by that change resets the labels
        /// and visibility that this method then refines.
        /// </summary>
        private void SetFormDataX()
        {
            ReviewerTypeofValueEvaluation typeofValueEvaluation = default(ReviewerTypeofValueEvaluation);
            try
            {
                // No helper means nothing to show; the boxes keep their current text.
                if (m_ipXValueEvaluationRuleHelper == null)
                    return;
                // A helper with no limits, such as the empty one from Initialize, leaves the form
                // unchanged.
                if (m_ipXValueEvaluationRuleHelper.Limits != null && m_ipXValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    // Any stored limit needs the top row, whatever the evaluation type.
                    lblTopX.Enabled = true;
                    lblTopX.Visible = true;
                    txtBoxTopX.Enabled = true;
                    txtBoxTopX.Visible = true;
                    // The stored evaluation type, not the operator combo, decides which limit
                    // element goes into which box.
                    typeofValueEvaluation = m_ipXValueEvaluationRuleHelper.TypeofValueEvaluation;
                    // Range types fill both rows: element 0 goes to the top box and element 1 to
                    // the bottom box. If the helper holds fewer than two limits, get_Element(1)
                    // throws and the catch below keeps what was already filled.
                    if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteInsideRange || typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteOutsideRange)
                    {
                        // Written with ToString in the current culture, which matches how
                        // GetFormDataX parses it back.
                        txtBoxTopX.Text = m_ipXValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        txtBoxBottomX.Text = m_ipXValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        txtBoxBottomX.Enabled = true;
                        txtBoxBottomX.Visible = true;
                        lblBottomX.Enabled = true;
                        lblBottomX.Visible = true;
                    }
                    else if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteEqualTo || typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteNotEqualTo || typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteLessThanEqualTo)
                        txtBoxTopX.Text = m_ipXValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                    else if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteGreaterThanEqualTo)
                        txtBoxTopX.Text = m_ipXValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Reads the X bound boxes into a new IDoubleArray in top-then-bottom order, skipping empty
        /// text or text that does not parse. With blnBothFlag false only the top box is read. If
        /// only the bottom text parses, it becomes element 0, so callers check Count before they
        /// index.
        /// </summary>
        private IDoubleArray GetFormDataX(bool blnBothFlag)
        {
            // Stays null if creating the array throws, which the catch turns into a null result.
            IDoubleArray tempDoubleArray = null;
            try
            {
                // A new array on each call, so separate reads never share their values.
                tempDoubleArray = new DoubleArrayClass();
                // An empty box adds nothing, so "" gives Count 0 rather than a zero limit.
                if (txtBoxTopX.Text != "")
                {
                    double tempDouble = 0.0;
                    // NumberStyles.Float accepts a sign, a decimal point, an exponent and
                    // surrounding spaces, but no thousands separators, so "1,000" fails in an
                    // English culture and is skipped.
                    bool blnIsDobule = double.TryParse(txtBoxTopX.Text,
                        System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.CurrentCulture, out tempDouble);
                    // An unparsable entry is dropped silently; with top "abc" and bottom "20" the
                    // result is [20], with Count 1.
                    if (blnIsDobule == true)
                        tempDoubleArray.Add(tempDouble);
                }

                // The bottom box is read only for range operators; a hidden bottom box with
                // leftover text is ignored when the flag is false.
                if (blnBothFlag && txtBoxBottomX.Text != "")
                {
                    double tempDouble = 0.0;
                    bool blnIsDobule = double.TryParse(txtBoxBottomX.Text,
                        System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.CurrentCulture, out tempDouble);
                    if (blnIsDobule == true)
                        tempDoubleArray.Add(tempDouble);
                }
            }
            catch (Exception)
            {
                // Callers treat null the same as an empty array: no limit is set on the helper.
                tempDoubleArray = null;
            }
            return tempDoubleArray;
        }

        /// <summary>
        /// Y-axis twin of SetFormDataX, filling the Y boxes from the Y helper under the same
        /// evaluation-type rules and exception handling.
        /// </summary>
        private void SetFormDataY()
        {
            ReviewerTypeofValueEvaluation typeofValueEvaluation = default(ReviewerTypeofValueEvaluation);
            try
            {
                // A null Y helper means no Y rule was stored, so the Y boxes stay as they are.
                if (m_ipYValueEvaluationRuleHelper == null)
                    return;
                // The helper may exist without any limits, for example the empty one created by
                // Initialize, in which case nothing is shown.
                if (m_ipYValueEvaluationRuleHelper.Limits != null && m_ipYValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    lblTopY.Enabled = true;
                    lblTopY.Visible = true;
                    txtBoxTopY.Enabled = true;
                    txtBoxTopY.Visible = true;
                    // The stored type decides which limit element feeds which Y box.
                    typeofValueEvaluation = m_ipYValueEvaluationRuleHelper.TypeofValueEvaluation;
                    // Both range types read two limits; fewer than two makes get_Element(1) throw,
                    // and the exception is swallowed below.
                    if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteInsideRange || typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteOutsideRange)
                    {
                        // Element 0 feeds the top box, which the handler labels as the lower bound
                        // for range operators.
                        txtBoxTopY.Text = m_ipYValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        txtBoxBottomY.Text = m_ipYValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        txtBoxBottomY.Enabled = true;
                        txtBoxBottomY.Visible = true;
                        lblBottomY.Enabled = true;
                        lblBottomY.Visible = true;
                    }
                    else if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteEqualTo || typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteNotEqualTo || typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteLessThanEqualTo)
                        txtBoxTopY.Text = m_ipYValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                    else if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.erteGreaterThanEqualTo)
                        txtBoxTopY.Text = m_ipYValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns if Both the text boxes need to be read or not
        /// </summary>
        /// <param name="blnBothFlag">(in) true to return the bounds else false</param>
        /// <returns>IDoubleArray containing the Top and Bottom values or the Top value.</returns>
        private IDoubleArray GetFormDataY(bool blnBothFlag)
        {
            // Y-axis twin of GetFormDataX: same parsing rules, same top-then-bottom order, and
            // null on an exception.
            IDoubleArray tempDoubleArray = null;
            try
            {
                // Created on each call; an empty array (Count 0) means neither box produced a
                // number.
                tempDoubleArray = new DoubleArrayClass();
                // An empty top box is skipped, so a parsable bottom value would move to element 0.
                if (txtBoxTopY.Text != "")
                {
                    double tempDouble = 0.0;
                    bool blnIsDobule = double.TryParse(txtBoxTopY.Text,
                        System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.CurrentCulture, out tempDouble);
                    if (blnIsDobule == true)
                        tempDoubleArray.Add(tempDouble);
                }

                // Reads the bottom Y box only when the caller asks for both bounds.
                if (blnBothFlag && txtBoxBottomY.Text != "")
                {
                    double tempDouble = 0.0;
                    bool blnIsDobule = double.TryParse(txtBoxBottomY.Text,
                        System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.CurrentCulture, out tempDouble);
                    if (blnIsDobule == true)
                        tempDoubleArray.Add(tempDouble);
                }
            }
            catch (Exception)
            {
                // The catch turns any failure into null, which GetRevCheckConfig's Count checks
                // also accept.
                tempDoubleArray = null;
            }
            return tempDoubleArray;
        }

        /// <summary>
        /// Builds the check configuration from the form. It starts from the base config, or a new
        /// one, and adds Units and, per axis, a check-type parameter and a value-evaluation helper.
        /// Both helpers are rebuilt here on each call, so rules from an earlier parse or save do
        /// not carry over. Any exception is logged and gives null.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig revCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = null;
            try
            {
                // One config helper writes all parameters into revCheckConfig by name;
                // ParseRevCheckConfig reads the same names back.
                ipCheckConfigHelper = new CheckConfigHelperClass();
                // The base config carries the common page settings; this method only adds this
                // page's parameters.
                revCheckConfig = base.GetRevCheckConfig();
                // Falls back to a new config so the parameters below always have a target.
                if (revCheckConfig == null)
                    revCheckConfig = new RevCheckConfigClass() as IRevCheckConfig;
                // Stores the selected esriUnits value; ParseRevCheckConfig casts it back through
                // an int.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "Units", revCheckConfig, cmbLengthUnits.SelectedUnits);
                // The X operator index cast to the enum; -1 (no selection) falls to the default
                // case.
                OperatorCmbBoxValues cmbBoxValue = (OperatorCmbBoxValues)cmbOperatorX.SelectedIndex;
                // Both helpers are created before either switch, so each axis starts with an empty
                // helper with ApplyCorrection set to true.
                m_ipXValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
                m_ipYValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
                m_ipXValueEvaluationRuleHelper.ApplyCorrection = true;
                m_ipYValueEvaluationRuleHelper.ApplyCorrection = true;
                // Shared by both switches; each case reassigns it from GetFormDataX or
                // GetFormDataY before use.
                IDoubleArray limits;

                // Each case maps one operator to one helper setup and one check type. Each Set…
                // call gets its own numeric code and a message built from a ReviewerDesktopDotNet
                // format with the text "Extent: X". The check type is written even when no valid
                // bound was entered, so the operator still round-trips.
                switch (cmbBoxValue)
                {
                    // "Less than" is stored through SetToLegalMinimum on the single top value;
                    // Count > 0 guards against an empty or unparsable box.
                    case OperatorCmbBoxValues.LessThan:
                        limits = GetFormDataX(false);
                        if (limits != null && limits.Count > 0)
                            m_ipXValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0), 189,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Extent: X"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentLessThanType);
                        break;
                    // Same call as LessThan with a different code and message; InclusiveBounds
                    // true is what separates the two.
                    case OperatorCmbBoxValues.LessThanOrEqual:
                        limits = GetFormDataX(false);
                        if (limits != null && limits.Count > 0)
                            m_ipXValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0), 190,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Extent: X"));
                        // Set even when no limit was entered, so the inclusive flag is kept with
                        // the helper.
                        m_ipXValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentLessThanEqualType);
                        break;
                    // "Greater than" uses SetToLegalMaximum with the top value.
                    case OperatorCmbBoxValues.GreaterThan:
                        limits = GetFormDataX(false);
                        if (limits != null && limits.Count > 0)
                            m_ipXValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0), 191,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Extent: X"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentGreaterThanType);
                        break;
                    case OperatorCmbBoxValues.GreaterThanOrEqual:
                        limits = GetFormDataX(false);
                        if (limits != null && limits.Count > 0)
                            m_ipXValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0), 192,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Extent: X"));
                        m_ipXValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentGreaterThanEqualType);
                        break;
                    // Range operators read both boxes and need Count > 1. Element 1, the bottom
                    // box labeled upper bound, is passed first and element 0 second. For top 10
                    // and bottom 20 the call gets 20 and then 10.
                    case OperatorCmbBoxValues.InBetween:
                        limits = GetFormDataX(true);
                        // A single parsable bound (Count 1) skips the range setup, and the helper
                        // is saved without a range.
                        if (limits != null && limits.Count > 1)
                            m_ipXValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0), 240,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Extent: X"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentInBetweenType);
                        break;
                    case OperatorCmbBoxValues.InBetweenInclBounds:
                        limits = GetFormDataX(true);
                        if (limits != null && limits.Count > 1)
                            m_ipXValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0), 241,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Extent: X"));
                        m_ipXValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentInBetweenEqualType);
                        break;
                    // NotBetween uses SetToLegalRange rather than SetToProhibitedRange, with the
                    // same argument order as the in-between cases.
                    case OperatorCmbBoxValues.NotBetween:
                        limits = GetFormDataX(true);
                        if (limits != null && limits.Count > 1)
                            m_ipXValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0), 375,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Extent: X"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentNotBetweenType);
                        break;
                    case OperatorCmbBoxValues.NotBetweenInclBounds:
                        limits = GetFormDataX(true);
                        if (limits != null && limits.Count > 1)
                            m_ipXValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0), 376,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Extent: X"));
                        m_ipXValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentNotBetweenEqualType);
                        break;
                    // Equal stores the top value through SetToExcludedValue and, when the
                    // validated resource is a geodataset, also copies its XY tolerance into the
                    // helper.
                    case OperatorCmbBoxValues.Equal:
                        limits = GetFormDataX(false);
                        if (limits != null && limits.Count > 0)
                        {
                            m_ipXValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0), 193,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Extent: X"));
                            // The tolerance comes from the resource chosen on the base page, so it
                            // is only present after that resource is set.
                            IRevResource resource = revCheckConfig.ResourceCollection.ResourceToValidate;
                            // Resources that are not geodatasets leave the helper's tolerance as
                            // it was created.
                            if (resource != null && resource.Resource is IGeoDataset)
                            {
                                // If the spatial reference does not implement
                                // ISpatialReferenceTolerance, the as-cast yields null, the next
                                // line throws, and the outer catch makes the whole method return
                                // null.
                                ISpatialReferenceTolerance tempSpatialReferenceTolerance = (resource.Resource as IGeoDataset).SpatialReference as ISpatialReferenceTolerance;
                                m_ipXValueEvaluationRuleHelper.Tolerance = tempSpatialReferenceTolerance.XYTolerance;
                            }
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentEqualType);
                        break;
                    // NotEqual stores the top value through SetToRequiredValue, with no tolerance
                    // step.
                    case OperatorCmbBoxValues.NotEqual:
                        limits = GetFormDataX(false);
                        if (limits != null && limits.Count > 0)
                            m_ipXValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0), 194,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Extent: X"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeX", revCheckConfig, reviewerCheckType.reviewerVertexXExtentNotEqualType);
                        break;
                    // With no X operator chosen, the X helper is dropped so no X helper parameter
                    // is written; no ReviewerCheckTypeX is written either.
                    default:
                        m_ipXValueEvaluationRuleHelper = null;
                        break;
                }

                // Skipped only in the default case above; every chosen operator saves its helper,
                // even without limits.
                if (m_ipXValueEvaluationRuleHelper != null)
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "XValueEvaluationRuleHelper", revCheckConfig, m_ipXValueEvaluationRuleHelper);

                // Reuses cmbBoxValue for the Y axis; the Y switch mirrors the X one, with its own
                // codes and the text "Extent: Y".
                cmbBoxValue = (OperatorCmbBoxValues)cmbOperatorY.SelectedIndex;
                // The Y cases write the same reviewerVertexXExtent… enum values as the X cases,
                // under the ReviewerCheckTypeY name, and ParseRevCheckConfig maps them back the
                // same way.
                switch (cmbBoxValue)
                {
                    case OperatorCmbBoxValues.LessThan:
                        limits = GetFormDataY(false);
                        if (limits != null && limits.Count > 0)
                            m_ipYValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0), 195,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Extent: Y"));
                        // The Y check type is written whether or not the Y limit parsed, as on the
                        // X side.
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentLessThanType);
                        break;
                    case OperatorCmbBoxValues.LessThanOrEqual:
                        limits = GetFormDataY(false);
                        if (limits != null && limits.Count > 0)
                            m_ipYValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0), 196,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Extent: Y"));
                        m_ipYValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentLessThanEqualType);
                        break;
                    case OperatorCmbBoxValues.GreaterThan:
                        limits = GetFormDataY(false);
                        if (limits != null && limits.Count > 0)
                            m_ipYValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0), 197,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Extent: Y"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentGreaterThanType);
                        break;
                    case OperatorCmbBoxValues.GreaterThanOrEqual:
                        limits = GetFormDataY(false);
                        if (limits != null && limits.Count > 0)
                            m_ipYValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0), 198,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Extent: Y"));
                        m_ipYValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentGreaterThanEqualType);
                        break;
                    // As on the X side, element 1 (upper bound box) is passed before element 0
                    // (lower bound box), and both boxes must parse.
                    case OperatorCmbBoxValues.InBetween:
                        limits = GetFormDataY(true);
                        if (limits != null && limits.Count > 1)
                            m_ipYValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0), 244,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Extent: Y"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentInBetweenType);
                        break;
                    case OperatorCmbBoxValues.InBetweenInclBounds:
                        limits = GetFormDataY(true);
                        if (limits != null && limits.Count > 1)
                            m_ipYValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0), 245,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Extent: Y"));
                        m_ipYValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentInBetweenEqualType);
                        break;
                    case OperatorCmbBoxValues.NotBetween:
                        limits = GetFormDataY(true);
                        if (limits != null && limits.Count > 1)
                            m_ipYValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0), 377,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Extent: Y"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentNotBetweenType);
                        break;
                    case OperatorCmbBoxValues.NotBetweenInclBounds:
                        limits = GetFormDataY(true);
                        if (limits != null && limits.Count > 1)
                            m_ipYValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0), 378,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Extent: Y"));
                        m_ipYValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentNotBetweenEqualType);
                        break;
                    // Like the X Equal case: excluded value plus the validated resource's XY
                    // tolerance, with the same null-cast behavior.
                    case OperatorCmbBoxValues.Equal:
                        limits = GetFormDataY(false);
                        if (limits != null && limits.Count > 0)
                        {
                            m_ipYValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0), 199,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Extent: Y"));

                            // Read again for the Y axis, so both axes get the same tolerance when
                            // both use Equal.
                            IRevResource resource = revCheckConfig.ResourceCollection.ResourceToValidate;
                            if (resource != null && resource.Resource is IGeoDataset)
                            {
                                ISpatialReferenceTolerance tempSpatialReferenceTolerance = (resource.Resource as IGeoDataset).SpatialReference as ISpatialReferenceTolerance;
                                m_ipYValueEvaluationRuleHelper.Tolerance = tempSpatialReferenceTolerance.XYTolerance;
                            }
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentEqualType);
                        break;
                    case OperatorCmbBoxValues.NotEqual:
                        limits = GetFormDataY(false);
                        if (limits != null && limits.Count > 0)
                            m_ipYValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0), 200,
                                                                                  string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Extent: Y"));
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckTypeY", revCheckConfig, reviewerCheckType.reviewerVertexXExtentNotEqualType);
                        break;
                    // No Y operator: the Y helper is cleared and no Y helper parameter is saved.
                    default:
                        m_ipYValueEvaluationRuleHelper = null;
                        break;
                }

                // Writes the Y rule under its own name, so X and Y helpers are stored separately.
                if (m_ipYValueEvaluationRuleHelper != null)
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "YValueEvaluationRuleHelper", revCheckConfig, m_ipYValueEvaluationRuleHelper);

            }
            catch (Exception ex)
            {
                // A partly built config is discarded; callers get null and the exception goes to
                // the log.
                revCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevMinMaxExtentCheck", ex);
            }
            return revCheckConfig;
        }

        /// <summary>
        /// Loads a stored configuration into the form: the base settings, the unit, the stored
        /// helpers, and then the operator indexes. Setting an index fires the visibility handler,
        /// after which SetFormDataX/Y fill the boxes. A null config changes nothing, and any
        /// exception is logged and swallowed.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                // Reads parameters by the same names GetRevCheckConfig writes.
                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                // A null config leaves the form in its Initialize state.
                if (ipRevCheckConfig != null)
                {
                    // -1 marks a missing unit, which GetEsriUnitsEnumValue is expected to turn
                    // into esriUnknownUnits, leading to the meters default below.
                    int intUnit = -1;
                    // Loads the common settings first; the Equal tolerance and the base fields are
                    // handled by the base and by GetRevCheckConfig.
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    // Each parameter is looked up twice, once to test for null and once to read
                    // it, so a missing one keeps the default.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Units", ipRevCheckConfig) != null)
                        intUnit = (int)ipCheckConfigHelper.GetParameterFromCheckConfig("", "Units", ipRevCheckConfig);

                    // Turns the stored int back into an esriUnits value for the combo.
                    esriUnits esriUnit = Utilities.GetEsriUnitsEnumValue(intUnit);
                    // Any unit that comes back as unknown falls back to meters, the designer
                    // default.
                    if (esriUnit != esriUnits.esriUnknownUnits)
                        cmbLengthUnits.SelectedUnits = esriUnit;
                    else
                        cmbLengthUnits.SelectedUnits = esriUnits.esriMeters;
                    // Invalid check type is the starting value, so a missing parameter matches no
                    // case in the switches below and the operator combo keeps its selection.
                    reviewerCheckType cType = reviewerCheckType.reviewerInvalidCheckType;
                    reviewerCheckType cType1 = reviewerCheckType.reviewerInvalidCheckType;
                    // cType holds the X operator type and cType1 the Y one.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig) != null)
                        cType = (reviewerCheckType)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckTypeX", ipRevCheckConfig);
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig) != null)
                        cType1 = (reviewerCheckType)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckTypeY", ipRevCheckConfig);
                    // Stored helpers replace the current fields; when a helper is missing, the
                    // field keeps its earlier object, such as the empty one from Initialize.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "XValueEvaluationRuleHelper", ipRevCheckConfig) != null)
                        m_ipXValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)ipCheckConfigHelper.GetParameterFromCheckConfig("", "XValueEvaluationRuleHelper", ipRevCheckConfig);
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "YValueEvaluationRuleHelper", ipRevCheckConfig) != null)
                        m_ipYValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)ipCheckConfigHelper.GetParameterFromCheckConfig("", "YValueEvaluationRuleHelper", ipRevCheckConfig);

                    // Maps each stored check type to the combo index of the matching
                    // OperatorCmbBoxValues member. The index is set before SetFormDataX, so the
                    // handler's visibility reset runs first and the stored values are written
                    // afterwards.
                    switch (cType)
                    {
                        // Index 0 is LessThan in the enum; the indexes in this switch follow the
                        // enum order, not the order of the cases.
                        case reviewerCheckType.reviewerVertexXExtentLessThanType:
                            cmbOperatorX.SelectedIndex = 0;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentLessThanEqualType:
                            cmbOperatorX.SelectedIndex = 1;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentGreaterThanType:
                            cmbOperatorX.SelectedIndex = 2;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentGreaterThanEqualType:
                            cmbOperatorX.SelectedIndex = 3;
                            SetFormDataX();
                            break;
                        // The plain in-between type maps to index 7 (InBetween) and the inclusive
                        // one to 6 (InBetweenInclBounds), matching the enum order.
                        case reviewerCheckType.reviewerVertexXExtentInBetweenType:
                            cmbOperatorX.SelectedIndex = 7;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentInBetweenEqualType:
                            cmbOperatorX.SelectedIndex = 6;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentNotBetweenType:
                            cmbOperatorX.SelectedIndex = 9;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentNotBetweenEqualType:
                            cmbOperatorX.SelectedIndex = 8;
                            SetFormDataX();
                            break;
                        // Equal is index 5 and NotEqual index 4 in the enum, so the mapping
                        // crosses over here on purpose.
                        case reviewerCheckType.reviewerVertexXExtentEqualType:
                            cmbOperatorX.SelectedIndex = 5;
                            SetFormDataX();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentNotEqualType:
                            cmbOperatorX.SelectedIndex = 4;
                            SetFormDataX();
                            break;
                    }
                    // Same mapping for the Y axis, driven by the ReviewerCheckTypeY value.
                    switch (cType1)
                    {
                        case reviewerCheckType.reviewerVertexXExtentLessThanType:
                            cmbOperatorY.SelectedIndex = 0;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentLessThanEqualType:
                            cmbOperatorY.SelectedIndex = 1;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentGreaterThanType:
                            cmbOperatorY.SelectedIndex = 2;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentGreaterThanEqualType:
                            cmbOperatorY.SelectedIndex = 3;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentInBetweenType:
                            cmbOperatorY.SelectedIndex = 7;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentInBetweenEqualType:
                            cmbOperatorY.SelectedIndex = 6;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentNotBetweenType:
                            cmbOperatorY.SelectedIndex = 9;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentNotBetweenEqualType:
                            cmbOperatorY.SelectedIndex = 8;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentEqualType:
                            cmbOperatorY.SelectedIndex = 5;
                            SetFormDataY();
                            break;
                        case reviewerCheckType.reviewerVertexXExtentNotEqualType:
                            cmbOperatorY.SelectedIndex = 4;
                            SetFormDataY();
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Logs a fixed message without the exception; the form keeps whatever was applied
                // before the failure.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevMultiPartPolygon Check");
            }
        }

        /// <summary>
        /// Does nothing here; the picture for this form is assigned in InitializeComponent.
        /// </summary>
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Returns the check's ID and Name by creating a RevMinMaxExtentCheckClass instance and
        /// reading its IRevCheck properties; null if that fails.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> checkDetails = null;
            try
            {
                // Capacity 2 fits the two entries: ID at index 0, Name at index 1.
                checkDetails = new List<string>(2);
                // The as-cast gives null if the object lacks IRevCheck, and the next line's
                // exception is caught and turns the result into null.
                IRevCheck check = new RevMinMaxExtentCheckClass() as IRevCheck;
                checkDetails.Add(check.ID);
                checkDetails.Add(check.Name);
            }
            catch (Exception)
            {
                // Callers receive null rather than a partly filled list.
                checkDetails = null;
            }
            return checkDetails;
        }

        /// <summary>
        /// Builds resource filters for the page: one composite AllTrueResourceControlFilter that
        /// holds polyline, polygon and multipoint filters, keyed by the first name from
        /// m_ipResourceTypeEnum. It returns an empty dictionary when the enumerator yields no name,
        /// and null on an exception.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> fc = new Dictionary<string, IResourceControlFilter>();
            // Resets first so Next below returns the first name, even if the enumerator was read
            // before.
            m_ipResourceTypeEnum.Reset();
            string featureClassName = null;
            try
            {
                // The three geometry filters are added to this one object, and only it goes into
                // the dictionary.
                IResourceControlFilter resourceFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter point = new MultipointResourceControlFilter();
                IResourceControlFilter line = new PolylineResourceControlFilter();
                IResourceControlFilter area = new PolygonResourceControlFilter();

                // Polyline, polygon and multipoint resources are the geometry kinds added here.
                resourceFilter.AddResourceControlFilter(line);
                resourceFilter.AddResourceControlFilter(area);
                resourceFilter.AddResourceControlFilter(point);

                // Next is called once, so only the first name gets a filter; any further names are
                // not read.
                m_ipResourceTypeEnum.Next(out featureClassName);
                // A null name leaves the dictionary empty instead of adding a null key, which
                // Dictionary would reject.
                if (featureClassName != null)
                    fc.Add(featureClassName, resourceFilter);
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMinMaxExtent Form", ex);
                // Null tells the caller that filter creation failed, not that there were no names.
                fc = null;
            }
            return fc;
        }

        /// <summary>
        /// Indexes into the operator combos: the members' numeric values (0 to 9) must match the
        /// order of the ten resource items added in InitializeComponent, and ParseRevCheckConfig's
        /// hard-coded indexes rely on this order too.
        /// </summary>
        private enum OperatorCmbBoxValues
        {
            /// <summary>
            /// Value 0; the first six members take one bound and the last four take two.
            /// </summary>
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
        };

        /// <summary>
        /// Re-lays out the page at run time. Every basePanel child except the units label and combo
        /// gets the width and left edge of Controls[0] (grpBoxTitle, given the order set in
        /// InitializeComponent). The description group is then placed to the right of basePanel,
        /// and the form and its parent are sized around it.
        /// </summary>
        protected override void ResizeControls()
        {
            // Skipped in the designer so design-time sizes are not overwritten.
            if (this.DesignMode)
                return;
            // An empty panel has no reference control, so child resizing is skipped but the
            // description layout below still runs.
            if (this.basePanel.Controls.Count > 0)
            {
                // Controls[0] sets the width and left edge for the other children; the loop starts
                // at 1 so it is not matched against itself.
                int TotalWidth = this.basePanel.Controls[0].Width;
                int TotaLeft = this.basePanel.Controls[0].Left;
                for (int i = 1; i < this.basePanel.Controls.Count; i++)
                {
                    // The units label and combo keep their own positions from Initialize instead
                    // of being stretched across the panel.
                    if (this.basePanel.Controls[i].Name == "lblUnits" || this.basePanel.Controls[i].Name == "cmbLengthUnits")
                        continue;
                    this.basePanel.Controls[i].Width = TotalWidth;
                    this.basePanel.Controls[i].Left = TotaLeft;
                }
            }

            // Leaves extra room when the panel's vertical scrollbar shows: with basePanel width
            // 400 the group starts at 415 instead of 405.
            if (this.basePanel.VerticalScroll.Visible)
            {
                this.m_grpCheckDescription.Left = this.basePanel.Width + 15;
            }
            else
            {
                this.m_grpCheckDescription.Left = this.basePanel.Width + 5;
            }
            // The picture and label sit 5 pixels inside the group, the picture 10 pixels narrower
            // than the group, and the label 6 pixels under the picture at the same width.
            if (this.m_grpCheckDescription.Controls.Count > 0)
            {
                m_PicBox.Left = 5;
                m_lblCheckDescription.Left = 5;
                // With a group 300 wide the picture becomes 290 wide, and the description label
                // matches that width.
                this.m_PicBox.Width = this.m_grpCheckDescription.Width - 10;
                this.m_lblCheckDescription.Top = this.m_PicBox.Bottom + 6;
                this.m_lblCheckDescription.Width = this.m_PicBox.Width;
            }
            // The form ends 5 pixels past the description group's right edge.
            this.Width = this.m_grpCheckDescription.Right + 5;
            if (this.Parent != null)
            {
                // The parent is made 5 pixels wider than the form; without a parent only the form
                // is resized.
                this.Parent.Width = Width + 5;
            }
        }
    }
}
