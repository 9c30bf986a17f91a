/*
 * Provides the property page for a line-length check. The user picks what is measured (whole
 * lines, parts or paths, or single segments), a comparison operator, one or two numeric limits and
 * a length unit. GetRevCheckConfig writes these choices to an IRevCheckConfig as named parameters:
 * LengthUnits, WhatToEvaluate, ReviewerCheckType, and a value evaluation rule helper stored as
 * LengthEvaluatorHelper. ParseRevCheckConfig reads the same names back to restore the controls,
 * then fills the text boxes from the helper's limits. Initialize replaces the helper with a new
 * one, so a helper restored by parsing survives only when parsing runs after Initialize.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.Reviewer.Desktop.Common;
    using ESRI.Reviewer.Desktop.Properties;
    using ESRI.Reviewer.Engine;
    using ESRI.Reviewer.Public.Engine;
    using ESRI.Reviewer.Utils;

    /// <summary>
    /// ComVisible(false) keeps this form hidden from COM clients, even though it builds and reads
    /// ArcObjects COM types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevMinMaxLineLengthForm : BaseReviewerPropertyPageForm
    {
        #region private Enums

        /// <summary>
        /// Gives the positions of the operator combo entries. cmbOperator.SelectedIndex is cast
        /// straight to this enum, so the ten resource strings added in InitializeComponent must
        /// stay in this order. Each operator names the condition that GetRevCheckConfig pairs with
        /// an error code. For example, GreaterThan leads to SetToLegalMaximum with an over-maximum
        /// error, so the entered value is the largest legal length.
        /// </summary>
        private enum OperatorCmbBoxValues
        {
            /// <summary>
            /// Index 0. ParseRevCheckConfig selects it for the MinLength, MinSegLength and
            /// MinPathLength check types.
            /// </summary>
            LessThan = 0,
            /// <summary>
            /// Index 1, restored from the three Min...LengthEqual check types.
            /// </summary>
            LessThanOrEqual = 1,
            /// <summary>
            /// Index 2, restored from the three Max...Length check types.
            /// </summary>
            GreaterThan = 2,
            /// <summary>
            /// Index 3, restored from the three Max...LengthEqual check types.
            /// </summary>
            GreaterThanOrEqual = 3, 
            /// <summary>
            /// NotEqual comes before Equal. Index 4 is restored from the NotEqual...Length types
            /// and index 5 from the Equal...Length types.
            /// </summary>
            NotEqual = 4,
            Equal = 5,
            /// <summary>
            /// The inclusive form comes before its exclusive partner. Index 6 is restored from
            /// MinMax...LengthEqual and index 7 from MinMax...Length.
            /// </summary>
            InBetweenInclBounds = 6,
            InBetween = 7,
            /// <summary>
            /// As with the between pair, index 8 is restored from Range...LengthEqual and index 9
            /// from Range...Length.
            /// </summary>
            NotBetweenInclBounds = 8,
            NotBetween = 9
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Holds the three radio buttons that choose the geometry unit being measured. Initialize
        /// positions it just below the base form's content.
        /// </summary>
        private System.Windows.Forms.GroupBox grpType;
        private System.Windows.Forms.RadioButton radSegments;
        private System.Windows.Forms.RadioButton radPartsPaths;
        /// <summary>
        /// This button is checked by default in InitializeComponent, which agrees with the "Line"
        /// default that Initialize gives m_strWhatToEvaluate.
        /// </summary>
        private System.Windows.Forms.RadioButton radFullGeometry;
        /// <summary>
        /// Holds the operator, limit boxes, labels and units. Initialize places it directly under
        /// grpType.
        /// </summary>
        private System.Windows.Forms.GroupBox grpLength;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label lblTop;
        /// <summary>
        /// Second limit box. It is read only when GetFormData is called with true, which happens
        /// for the four range operators; the operator handler labels it UpperBound in those cases.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxBottom;
        /// <summary>
        /// First limit box. It holds the single value for comparison operators and the LowerBound
        /// value for range operators. When it parses, its value is always element 0 of
        /// GetFormData's array.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxTop;
        private System.Windows.Forms.Label lblLength;
        /// <summary>
        /// Its SelectedIndex doubles as an OperatorCmbBoxValues value in both the change handler
        /// and GetRevCheckConfig.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbOperator;
        /// <summary>
        /// Its SelectedUnits is written as the LengthUnits parameter and restored from it. It
        /// starts at meters and falls back to meters when parsing yields unknown units.
        /// </summary>
        private System.Windows.Forms.RevESRIUnitsComboBox cmbLengthUnits;

        /// <summary>
        /// Holds the rule helper. Initialize creates it, each GetRevCheckConfig call rebuilds it,
        /// and ParseRevCheckConfig replaces it with the stored one. SetFormData reads its Limits to
        /// refill the text boxes. GetRevCheckConfig sets it to null when no operator is selected.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipValueEvaluationRuleHelper = null;
        /// <summary>
        /// Holds "Line", "Path" or "Segment", set by the radio handlers, Initialize and
        /// ParseRevCheckConfig. The switch in GetRevCheckConfig matches these exact, case-sensitive
        /// strings.
        /// </summary>
        private string m_strWhatToEvaluate = null;

        #endregion

        #region Constructors
        /// <summary>
        /// Builds the controls and then removes repeated entries from the units combo.
        /// </summary>
        public RevMinMaxLineLengthForm()
        {
            this.InitializeComponent();
            // Walks the unit list from the end and removes an entry whenever an earlier entry has
            // the same text, so the first occurrence survives. For items A, B, A, C: i=3 (C) finds
            // no match; i=2 (A) matches j=0 and is removed; i=1 (B) finds no match. The result is
            // A, B, C. Counting down keeps every index below i valid after RemoveAt.
            for (int i = cmbLengthUnits.Items.Count - 1; i > -1; i--)
            {
                for (int j = i - 1; j > -1; j--)
                {
                    if (cmbLengthUnits.Items[i].ToString() == cmbLengthUnits.Items[j].ToString())
                    {
                        cmbLengthUnits.Items.RemoveAt(i);
                        // The item at i has just been removed, so further comparisons for it are
                        // skipped.
                        break;
                    }
                }
            }
        }

        #endregion

        #region Destructor
        /// <summary>
        /// The finalizer passes false, so the disposing branch in Dispose, which disposes bk, is
        /// skipped and only the base cleanup runs.
        /// </summary>
        ~RevMinMaxLineLengthForm()
        {
            this.Dispose(false);
        }
        #endregion Destructor
        
        #region InitializeComponent
        /// <summary>
        /// Creates and lays out the controls with layout suspended, then resumes it. The three
        /// SetChildIndex(…, 0) calls leave grpBoxTitle at index 0, grpType at 1 and grpLength at 2.
        /// The operator strings are loaded from resources in enum order. radFullGeometry starts
        /// checked. The units combo is a length-type list that starts on meters. The three radio
        /// buttons and the operator combo are wired to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMinMaxLineLengthForm));
            this.grpType = new System.Windows.Forms.GroupBox();
            this.radSegments = new System.Windows.Forms.RadioButton();
            this.radPartsPaths = new System.Windows.Forms.RadioButton();
            this.radFullGeometry = new System.Windows.Forms.RadioButton();
            this.grpLength = new System.Windows.Forms.GroupBox();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.txtBoxBottom = new System.Windows.Forms.NumericTextBox();
            this.txtBoxTop = new System.Windows.Forms.NumericTextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.cmbLengthUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpType.SuspendLayout();
            this.grpLength.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpType);
            this.basePanel.Controls.Add(this.grpLength);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpLength, 0);
            this.basePanel.Controls.SetChildIndex(this.grpType, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.EvaluatePolylineLength;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.radSegments);
            this.grpType.Controls.Add(this.radPartsPaths);
            this.grpType.Controls.Add(this.radFullGeometry);
            resources.ApplyResources(this.grpType, "grpType");
            this.grpType.Name = "grpType";
            this.grpType.TabStop = false;
            // 
            // radSegments
            // 
            resources.ApplyResources(this.radSegments, "radSegments");
            this.radSegments.Name = "radSegments";
            this.radSegments.CheckedChanged += new System.EventHandler(this.radSegments_CheckedChanged);
            // 
            // radPartsPaths
            // 
            resources.ApplyResources(this.radPartsPaths, "radPartsPaths");
            this.radPartsPaths.Name = "radPartsPaths";
            this.radPartsPaths.CheckedChanged += new System.EventHandler(this.radPartsPaths_CheckedChanged);
            // 
            // radFullGeometry
            // 
            this.radFullGeometry.Checked = true;
            resources.ApplyResources(this.radFullGeometry, "radFullGeometry");
            this.radFullGeometry.Name = "radFullGeometry";
            this.radFullGeometry.TabStop = true;
            this.radFullGeometry.CheckedChanged += new System.EventHandler(this.radFullGeometry_CheckedChanged);
            // 
            // grpLength
            // 
            this.grpLength.Controls.Add(this.lblBottom);
            this.grpLength.Controls.Add(this.lblTop);
            this.grpLength.Controls.Add(this.txtBoxBottom);
            this.grpLength.Controls.Add(this.txtBoxTop);
            this.grpLength.Controls.Add(this.lblLength);
            this.grpLength.Controls.Add(this.cmbOperator);
            this.grpLength.Controls.Add(this.cmbLengthUnits);
            resources.ApplyResources(this.grpLength, "grpLength");
            this.grpLength.Name = "grpLength";
            this.grpLength.TabStop = false;
            // 
            // lblBottom
            // 
            resources.ApplyResources(this.lblBottom, "lblBottom");
            this.lblBottom.Name = "lblBottom";
            // 
            // lblTop
            // 
            resources.ApplyResources(this.lblTop, "lblTop");
            this.lblTop.Name = "lblTop";
            // 
            // txtBoxBottom
            // 
            resources.ApplyResources(this.txtBoxBottom, "txtBoxBottom");
            this.txtBoxBottom.Name = "txtBoxBottom";
            // 
            // txtBoxTop
            // 
            resources.ApplyResources(this.txtBoxTop, "txtBoxTop");
            this.txtBoxTop.Name = "txtBoxTop";
            // 
            // lblLength
            // 
            resources.ApplyResources(this.lblLength, "lblLength");
            this.lblLength.Name = "lblLength";
            // 
            // cmbOperator
            // 
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator.Items.AddRange(new object[] {
            resources.GetString("cmbOperator.Items"),
            resources.GetString("cmbOperator.Items1"),
            resources.GetString("cmbOperator.Items2"),
            resources.GetString("cmbOperator.Items3"),
            resources.GetString("cmbOperator.Items4"),
            resources.GetString("cmbOperator.Items5"),
            resources.GetString("cmbOperator.Items6"),
            resources.GetString("cmbOperator.Items7"),
            resources.GetString("cmbOperator.Items8"),
            resources.GetString("cmbOperator.Items9")});
            resources.ApplyResources(this.cmbOperator, "cmbOperator");
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // cmbLengthUnits
            // 
            this.cmbLengthUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLengthUnits, "cmbLengthUnits");
            this.cmbLengthUnits.Name = "cmbLengthUnits";
            this.cmbLengthUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbLengthUnits.Type = System.Windows.Forms.revUnitType.length;
            // 
            // RevMinMaxLineLengthForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevMinMaxLineLengthForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpType.ResumeLayout(false);
            this.grpLength.ResumeLayout(false);
            this.grpLength.PerformLayout();
            this.ResumeLayout(false);
        } 
        #endregion InitializeComponent

        #region Public Methods

        /// <summary>
        /// Runs the base initialization first, because the layout below relies on the base form's
        /// iLeftPos, iTopPos and iHeight. It then prepares the limit boxes, creates a fresh rule
        /// helper and stacks the two group boxes.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);
            // Both limit boxes are set to AllowDecimal, because GetFormData parses their text as
            // double.
            this.txtBoxTop.AllowDecimal = true;
            this.txtBoxBottom.AllowDecimal = true;
            // Overwrites any helper set earlier. A configuration restored by ParseRevCheckConfig
            // before this call would therefore lose its helper here.
            m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
            // Applies the "Line" default only when nothing has been set yet, so a value already
            // chosen by a radio handler or by parsing is kept.
            if (null == m_strWhatToEvaluate || "" == m_strWhatToEvaluate)
            {
                m_strWhatToEvaluate = "Line";
            }

            // Stacks the groups with 3-pixel gaps. With iLeftPos=5, iTopPos=10 and iHeight=50,
            // grpType goes to Left 6 and Top 63. If grpType.Height is 80, grpLength goes to Top
            // 63+80+3 = 146.
            grpType.Left = this.iLeftPos + 1;
            grpType.Top = this.iTopPos + this.iHeight + 3;
            grpLength.Left = grpType.Left;
            grpLength.Top = grpType.Top + grpType.Height + 3;
            // Records grpLength as the last block, so any later base layout that uses iTopPos and
            // iHeight continues below it.
            this.iTopPos = grpLength.Top;
            this.iHeight = grpLength.Height;

            // Runs after InitializeComponent has filled the operator list, so the adjustment sees
            // all ten entries.
            Utilities.AdjustComboDropDownWidth(this.cmbOperator);
            // Lets the base form refresh its controls once both groups are in place.
            base.UpdateControls();
        }

        /// <summary>
        /// Disposes bk only on the explicit path (disposing true). The base class always runs, on
        /// both the explicit and finalizer paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.bk != null) 
                {
                    this.bk.Dispose();
                }
            }
            base.Dispose(disposing);
            // Prevents the finalizer from calling Dispose(false) again once the form has been
            // disposed explicitly.
            GC.SuppressFinalize(this);
        }


        #endregion
        #region Events

        /// <summary>
        /// CheckedChanged fires both for the button being checked and for the one being unchecked.
        /// The Checked test makes sure only the newly selected button writes its value.
        /// </summary>
        private void radFullGeometry_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radFullGeometry.Checked)
            {
                m_strWhatToEvaluate = "Line";
            }
        }

        /// <summary>
        /// Selecting parts or paths stores "Path", which GetRevCheckConfig maps to the Path check
        /// types and the Part... error codes.
        /// </summary>
        private void radPartsPaths_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radPartsPaths.Checked)
            {
                m_strWhatToEvaluate = "Path";
            }
            
        }

        /// <summary>
        /// Selecting segments stores "Segment", which GetRevCheckConfig maps to the Seg check types
        /// and the Segment... error codes.
        /// </summary>
        private void radSegments_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radSegments.Checked)
            {
                m_strWhatToEvaluate = "Segment";
            }
        }

        /// <summary>
        /// Shows and labels the limit boxes to suit the chosen operator. It also runs when
        /// ParseRevCheckConfig sets SelectedIndex, so restored settings get the right layout.
        /// </summary>
        private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 (nothing selected) casts to a value with no case and lands in
            // the default branch.
            switch((OperatorCmbBoxValues)cmbOperator.SelectedIndex)
            {
                // The six single-value operators share one pattern: the top label and box are
                // shown with the operator text, and the bottom label and box are hidden and
                // disabled.
                case OperatorCmbBoxValues.LessThan:
                    this.lblTop.Text = ReviewerDesktopDotNet.LessThan;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;
                
                case OperatorCmbBoxValues.LessThanOrEqual:
                    this.lblTop.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;

                case OperatorCmbBoxValues.GreaterThan:
                    this.lblTop.Text = ReviewerDesktopDotNet.GreaterThan;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;

                case OperatorCmbBoxValues.GreaterThanOrEqual:
                    this.lblTop.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;

                case OperatorCmbBoxValues.Equal:
                    this.lblTop.Text = ReviewerDesktopDotNet.EqualTo;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;

                case OperatorCmbBoxValues.NotEqual:
                    this.lblTop.Text = ReviewerDesktopDotNet.NotEqualTo;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;

                // The four range operators show both boxes. The top box is labelled LowerBound and
                // the bottom box UpperBound. Inclusive and exclusive forms look the same here;
                // they differ only in GetRevCheckConfig.
                case OperatorCmbBoxValues.InBetween:
                    this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;

                    this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    this.lblBottom.Enabled = true;
                    this.lblBottom.Visible = true;
                    this.txtBoxBottom.Visible = true;
                    this.txtBoxBottom.Enabled = true;
                    break;

                case OperatorCmbBoxValues.InBetweenInclBounds:
                    this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;

                    this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    this.lblBottom.Enabled = true;
                    this.lblBottom.Visible = true;
                    this.txtBoxBottom.Visible = true;
                    this.txtBoxBottom.Enabled = true;
                    break;

                case OperatorCmbBoxValues.NotBetween:
                    this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;

                    this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    this.lblBottom.Enabled = true;
                    this.lblBottom.Visible = true;
                    this.txtBoxBottom.Visible = true;
                    this.txtBoxBottom.Enabled = true;
                    break;

                case OperatorCmbBoxValues.NotBetweenInclBounds:
                    this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;

                    this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    this.lblBottom.Enabled = true;
                    this.lblBottom.Visible = true;
                    this.txtBoxBottom.Visible = true;
                    this.txtBoxBottom.Enabled = true;
                    break;

                // An unmatched index leaves every control as it was.
                default:
                    break;
            }
            // Runs for every selection, including the default branch, after visibility and label
            // text have been set.
            Utilities.AdjustMixMaxControls(this.lblTop, this.lblBottom, this.txtBoxTop, this.txtBoxBottom, this.cmbOperator);
        }
        #endregion

        #region Private members
        /// <summary>
        /// Copies the stored limits from m_ipValueEvaluationRuleHelper into the text boxes. It is
        /// called from ParseRevCheckConfig after the radio button and operator are set. Any
        /// exception is swallowed, which can leave the boxes partly filled.
        /// </summary>
        private void SetFormData()
        {
            // Starts as the enum value 0 only so the variable is assigned before the try block.
            ReviewerTypeofValueEvaluation typeVal = (ReviewerTypeofValueEvaluation)0;

            try
            {
                // No helper means there is nothing to restore, so the boxes keep their current
                // text.
                if(m_ipValueEvaluationRuleHelper == null)
                {
                    return;
                }

                // A null or empty Limits array leaves the boxes untouched. The top controls are
                // shown only when at least one limit exists.
                if(m_ipValueEvaluationRuleHelper.Limits != null && m_ipValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    txtBoxTop.Visible = true;
                    typeVal = m_ipValueEvaluationRuleHelper.TypeofValueEvaluation;
                    // For range evaluations the helper holds two limits. Element 0 goes to the top
                    // box and element 1 to the bottom box, which is then shown. A restored range
                    // of [10, 50] therefore puts 10 in txtBoxTop and 50 in txtBoxBottom.
                    if(typeVal == ReviewerTypeofValueEvaluation.ReviewerTypeofValueEvaluation_AllowedRange ||
                        typeVal == ReviewerTypeofValueEvaluation.ReviewerTypeofValueEvaluation_ProhibitedRange)
                    {
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        txtBoxBottom.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        txtBoxBottom.Enabled = true;
                        txtBoxBottom.Visible = true;
                        lblBottom.Enabled = true;
                        lblBottom.Visible = true;
                    }
                    else if(typeVal == ReviewerTypeofValueEvaluation.ReviewerTypeofValueEvaluation_AllowedValue ||
                            typeVal == ReviewerTypeofValueEvaluation.ReviewerTypeofValueEvaluation_ProhibitedValue ||
                            typeVal == ReviewerTypeofValueEvaluation.ReviewerTypeofValueEvaluation_Maximum)
                    {
                        // Allowed value, prohibited value and maximum evaluations take their
                        // single limit from element 0.
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                    }
                    else if(typeVal == ReviewerTypeofValueEvaluation.ReviewerTypeofValueEvaluation_Minimum)
                    {
                        // A minimum evaluation reads element 1 rather than element 0 of Limits.
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Parses the limit boxes into a new IDoubleArray. The top value is read always and the
        /// bottom value only when blnBothFlag is true. Empty or unparsable text is skipped without
        /// error, so the array holds 0, 1 or 2 values. Callers test Count: 1 or more for single
        /// values, 2 or more for ranges.
        /// </summary>
        private IDoubleArray GetFormData(bool blnBothFlag)
        {
            IDoubleArray doubleArray = null;
            try
            {
                doubleArray = new DoubleArrayClass();
                // An empty or unparsable top box is skipped. If the bottom box still parses, its
                // value becomes element 0; a range needs two elements, so that case sets no range.
                if (txtBoxTop.Text != "")
                {
                    double doubleVal = 0;
                    // Float with CurrentCulture accepts whitespace, a sign, a decimal point and an
                    // exponent, but not thousands separators. Under a comma-decimal culture "1,5"
                    // gives 1.5, "2.5e3" gives 2500, and "1,000" fails in an invariant-style
                    // culture.
                    bool isDouble = double.TryParse(txtBoxTop.Text,
                                        System.Globalization.NumberStyles.Float,
                                        System.Globalization.CultureInfo.CurrentCulture,
                                        out doubleVal);
                    if (isDouble)
                    {
                        doubleArray.Add(doubleVal);
                    }
                }
                // The bottom box is read only for range operators, so stale text in a hidden
                // bottom box never reaches a single-value rule.
                if (blnBothFlag && txtBoxBottom.Text != "")
                {
                    double doubleVal = 0;
                    bool isDouble = double.TryParse(txtBoxBottom.Text,
                                        System.Globalization.NumberStyles.Float,
                                        System.Globalization.CultureInfo.CurrentCulture,
                                        out doubleVal);
                    if (isDouble)
                    {
                        doubleArray.Add(doubleVal);
                    }
                }
            }
            catch (Exception)
            {
                // Returns null on an exception. Every caller checks for null before using the
                // array.
                doubleArray = null;
            }
            return doubleArray;
        }
        #endregion

        #region AbstractMethods from basebaseReviewerPropertyForm

        /// <summary>
        /// Starts from the base form's common parameters and adds LengthUnits and WhatToEvaluate.
        /// It then builds a fresh rule helper from the operator, the measured unit and the limit
        /// boxes, and stores both the matching ReviewerCheckType and the helper. The same parameter
        /// names are read back by ParseRevCheckConfig. On any exception it logs and returns null.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig currentCheckConfig = null;
            ICheckConfigHelper configHelper = null;
            try
            {
                // configHelper is the only writer of named parameters here. Each call below stores
                // one name/value pair on currentCheckConfig.
                configHelper = new CheckConfigHelperClass();
                
                //Get the common parameters from the base form
                currentCheckConfig = base.GetRevCheckConfig();

                // If the base form returns no configuration, a new empty one is created so the
                // length parameters still have a home.
                if (null == currentCheckConfig)
                    currentCheckConfig = new RevCheckConfigClass() as IRevCheckConfig;
             
                //Add Length units and what to evaluate to currentCheckConfig
                configHelper.AddParameterToCheckConfig("", "LengthUnits", currentCheckConfig, cmbLengthUnits.SelectedUnits);
                // Stores the raw string. ParseRevCheckConfig casts it back to string, and the
                // switch below relies on its exact spelling.
                configHelper.AddParameterToCheckConfig("", "WhatToEvaluate", currentCheckConfig, m_strWhatToEvaluate);
                
                // A new helper on every call keeps limits from an earlier call from leaking into
                // this one. ApplyCorrection is set to true before any limits are added.
                m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
                m_ipValueEvaluationRuleHelper.ApplyCorrection = true;

                // A value of -1 or any unmatched index reaches the final else in each branch,
                // which clears the helper.
                OperatorCmbBoxValues selectedIndex = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;
                // Only "Line", "Path" and "Segment" match. Any other string matches no case, so
                // the helper stays with no limits but is still stored at the end.
                switch (m_strWhatToEvaluate)
                {
                    case "Line":
                        // GreaterThan stores the value as the legal maximum with the over-maximum
                        // error code and message. The ReviewerCheckType is written even when the
                        // box held no number, in which case the helper carries no limit.
                        if (selectedIndex == OperatorCmbBoxValues.GreaterThan)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                // Count > 0 means the top box parsed. Otherwise SetToLegalMaximum
                                // is not called.
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthOverMaxErr, String.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Line length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMaxLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthOverMaxErr, String.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Line length"));
                            }
                            // InclusiveBounds is set outside the Count check. An "or equal"
                            // operator therefore marks the helper inclusive even when no value was
                            // entered.
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMaxLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.LessThan)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                // LessThan stores the value as the legal minimum with the
                                // under-minimum error code.
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthUnderMinErr, String.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Line length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthUnderMinErr, String.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Line length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.Equal)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                {
                                    // Equal stores the value as an excluded value. Only this
                                    // operator also takes a tolerance from the data being
                                    // validated.
                                    m_ipValueEvaluationRuleHelper.SetToExcludedValue(doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthEqualValErr, String.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Line length"));
                                    
                                    // Reads the resource that the base form placed in the
                                    // configuration. If it is null or not an IGeoDataset, the
                                    // helper keeps its own default tolerance.
                                    IRevResource validateResource = currentCheckConfig.ResourceCollection.ResourceToValidate;
                                    if(validateResource != null)
                                    {
                                        if(validateResource.Resource is IGeoDataset)
                                        {
                                            // Uses the XY tolerance of the dataset's spatial
                                            // reference as the helper's Tolerance. Any exception
                                            // while reading it falls through to the outer catch,
                                            // which returns null.
                                            ISpatialReferenceTolerance spatialReferenceTolerance = (validateResource.Resource as IGeoDataset).SpatialReference as ISpatialReferenceTolerance;
                                            m_ipValueEvaluationRuleHelper.Tolerance = spatialReferenceTolerance.XYTolerance;
                                        }
                                    }
                                }
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeEqualLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                // NotEqual stores the value as the required value, paired with the
                                // not-equal error code.
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthEqualValNotErr, String.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Line length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeNotEqualLengh);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.InBetween)
                        {
                            // Range operators parse both boxes. Count > 1 below requires both to
                            // hold numbers; otherwise no range is set, but the check type is still
                            // written.
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                // Element 1 (txtBoxBottom, labelled UpperBound) is passed first
                                // and element 0 (txtBoxTop, labelled LowerBound) second. With 10
                                // in the top box and 50 in the bottom box, the call is
                                // SetToProhibitedRange(50, 10, …).
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthWithinRangeErr, String.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Line length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinMaxLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthWithinRangeErr, String.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Line length"));
                            }
                            // Inclusive between uses the same prohibited-range call; only
                            // InclusiveBounds and the message text differ from InBetween.
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinMaxLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotBetween)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                // NotBetween stores a legal range with the same argument order.
                                // NotBetween and NotBetweenInclBounds share an error code and
                                // differ only in message, InclusiveBounds and check type.
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthOutsideRangeExclusiveErr, String.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Line length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeRangeLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.LineLengthOutsideRangeExclusiveErr, String.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Line length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeRangeLengthEqual);
                        }
                        else
                        {
                            // With no recognised operator the helper is cleared. Neither
                            // ReviewerCheckType nor LengthEvaluatorHelper is then written for this
                            // check.
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                    // The Path branch repeats the Line logic but uses the Part... error codes,
                    // "Part length" in messages, and the ...PathLength check types.
                    case "Path":
                        if (selectedIndex == OperatorCmbBoxValues.GreaterThan)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthOverMaxErr, String.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Part length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMaxPathLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthOverMaxErr, String.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Part length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMaxPathLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.LessThan)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthUnderMinErr, String.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Part length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinPathLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthUnderMinErr, String.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Part length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinPathLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.Equal)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                {
                                    m_ipValueEvaluationRuleHelper.SetToExcludedValue(doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthEqualValErr, String.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Part length"));
                                    IRevResource validateResource = currentCheckConfig.ResourceCollection.ResourceToValidate;
                                    if (validateResource != null)
                                    {
                                        if (validateResource.Resource is IGeoDataset)
                                        {
                                            ISpatialReferenceTolerance spatialReferenceTolerance = (validateResource.Resource as IGeoDataset).SpatialReference as ISpatialReferenceTolerance;
                                            m_ipValueEvaluationRuleHelper.Tolerance = spatialReferenceTolerance.XYTolerance;
                                        }
                                    }
                                }
                            }
                            // As in the Line branch, Equal here also takes the dataset's XY
                            // tolerance before writing EqualPathLength.
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeEqualPathLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthEqualValNotErr, String.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Part length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeNotEqualPathLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.InBetween)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthWithinRangeErr, String.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Part length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinMaxPathLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                    m_ipValueEvaluationRuleHelper.SetToProhibitedRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthWithinRangeErr, String.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Part length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinMaxPathLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotBetween)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthOutsideRangeExclusiveErr, String.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Part length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeRangePathLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.PartLengthOutsideRangeExclusiveErr, String.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Part length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeRangePathLengthEqual);
                        }
                        else
                        {
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                    // The Segment branch repeats the Line logic but uses the Segment... error
                    // codes, "Segment length" in messages, and the ...SegLength check types.
                    case "Segment":
                         if (selectedIndex == OperatorCmbBoxValues.GreaterThan)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthOverMaxErr, String.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Segment length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMaxSegLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthOverMaxErr, String.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Segment length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMaxSegLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.LessThan)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthUnderMinErr, String.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Segment length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinSegLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthUnderMinErr, String.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Segment length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinSegLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.Equal)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                {
                                    m_ipValueEvaluationRuleHelper.SetToExcludedValue(doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthEqualValErr, String.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Segment length"));
                                    IRevResource validateResource = currentCheckConfig.ResourceCollection.ResourceToValidate;
                                    if (validateResource != null)
                                    {
                                        if (validateResource.Resource is IGeoDataset)
                                        {
                                            ISpatialReferenceTolerance spatialReferenceTolerance = (validateResource.Resource as IGeoDataset).SpatialReference as ISpatialReferenceTolerance;
                                            // The segment Equal case also copies the spatial
                                            // reference XY tolerance into the helper.
                                            m_ipValueEvaluationRuleHelper.Tolerance = spatialReferenceTolerance.XYTolerance;
                                        }
                                    }
                                }
                            }

                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeEqualSegLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray doubleArray = GetFormData(false);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthEqualValNotErr, String.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Segment length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeNotEqualSegLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.InBetween)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthWithinRangeErr, String.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Segment length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinMaxSegLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthWithinRangeErr, String.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Segment length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeMinMaxSegLengthEqual);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotBetween)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthOutsideRangeExclusiveErr, String.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Segment length"));
                            }
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeRangeSegLength);
                        }
                        else if (selectedIndex == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray doubleArray = GetFormData(true);
                            if (null != doubleArray)
                            {
                                if (doubleArray.Count > 1)
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(doubleArray.get_Element(1), doubleArray.get_Element(0), (int)ReviewerErrorCode.SegmentLengthOutsideRangeExclusiveErr, String.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Segment length"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            configHelper.AddParameterToCheckConfig("", "ReviewerCheckType", currentCheckConfig, reviewerCheckType.reviewerCheckTypeRangeSegLengthEqual);
                        }
                        else
                        {
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                }
                // The helper is stored only when an operator was recognised. This parameter is
                // what ParseRevCheckConfig later passes to SetFormData.
                if (m_ipValueEvaluationRuleHelper != null)
                {
                    configHelper.AddParameterToCheckConfig("", "LengthEvaluatorHelper", currentCheckConfig, m_ipValueEvaluationRuleHelper);      
                }
            }
            catch (Exception ex)
            {
                // Any exception leaves the caller with null rather than a half-built
                // configuration, and the exception is logged.
                currentCheckConfig = null;
                ESRI.Reviewer.Desktop.Common.PLTSLogger.LogException("Unable to get Check Config for RevMinMaxLineLengthCheck", ex);
            }
            return currentCheckConfig;
        }

        /// <summary>
        /// Restores the form from a stored configuration. It first restores the common base
        /// parameters, then the measured unit, the length unit, the operator and finally the limit
        /// values. Each parameter is fetched twice: once to test for null and once to read. Any
        /// exception is logged and swallowed, which can leave the form partly restored.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ICheckConfigHelper configHelper = new CheckConfigHelperClass();

                if (null != ipRevCheckConfig)
                {
                    int iLengthUnits = -1;
                    // The base parse runs before the length parameters, so the shared fields are
                    // in place first.
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    // A configuration without WhatToEvaluate is treated as measuring whole lines.
                    if (null != configHelper.GetParameterFromCheckConfig("", "WhatToEvaluate", ipRevCheckConfig))
                    {
                        m_strWhatToEvaluate = (string)configHelper.GetParameterFromCheckConfig("", "WhatToEvaluate", ipRevCheckConfig);
                    }
                    else
                    {
                        m_strWhatToEvaluate = "Line";
                    }

                    // iLengthUnits stays -1 when the parameter is absent. The lookup below then
                    // decides which unit applies.
                    if (null != configHelper.GetParameterFromCheckConfig("", "LengthUnits", ipRevCheckConfig))
                    {
                        iLengthUnits = (int)configHelper.GetParameterFromCheckConfig("", "LengthUnits", ipRevCheckConfig);
                    }

                    esriUnits slectedLengthUnits = Utilities.GetEsriUnitsEnumValue(iLengthUnits);
                    // When the lookup gives esriUnknownUnits, the combo falls back to meters,
                    // which is also the designer default.
                    if (slectedLengthUnits != esriUnits.esriUnknownUnits)
                        cmbLengthUnits.SelectedUnits = slectedLengthUnits;
                    else
                        cmbLengthUnits.SelectedUnits = esriUnits.esriMeters;

                    // If ReviewerCheckType is absent, this stays reviewerCheckTypeUnkown. No case
                    // matches it, so the radio buttons, operator and boxes keep their current
                    // state.
                    reviewerCheckType minMaxOperator = reviewerCheckType.reviewerCheckTypeUnkown;
                    if (null != configHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig))
                    {
                        minMaxOperator = (reviewerCheckType)configHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig);
                    }
                    // The stored helper replaces the current one only when present. Otherwise
                    // SetFormData works with whatever helper the form already holds.
                    if(null != configHelper.GetParameterFromCheckConfig("", "LengthEvaluatorHelper", ipRevCheckConfig))
                    {
                        m_ipValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)configHelper.GetParameterFromCheckConfig("", "LengthEvaluatorHelper", ipRevCheckConfig);
                    }

                    // Each case checks the radio button for the measured unit, which fires its
                    // handler and sets m_strWhatToEvaluate. It then selects the operator index,
                    // which fires the layout handler, and finally calls SetFormData to fill the
                    // boxes. The indices mirror the choices made in GetRevCheckConfig.
                    switch (minMaxOperator)
                    {
                        // Min types map to LessThan (0): whole line, segment and path
                        // respectively.
                        case reviewerCheckType.reviewerCheckTypeMinLength:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 0;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinSegLength:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 0;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinPathLength:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 0;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinLengthEqual:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 1;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinSegLengthEqual:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 1;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinPathLengthEqual:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 1;
                            SetFormData();
                            break;
                        // Max types map to GreaterThan (2), and Max...Equal types to
                        // GreaterThanOrEqual (3).
                        case reviewerCheckType.reviewerCheckTypeMaxLength:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 2;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMaxSegLength:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 2;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMaxPathLength:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 2;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMaxLengthEqual:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 3;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMaxSegLengthEqual:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 3;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMaxPathLengthEqual:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 3;
                            SetFormData();
                            break;
                        // NotEqual types map to index 4 and Equal types to index 5, following the
                        // enum order.
                        case reviewerCheckType.reviewerCheckTypeNotEqualLengh:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 4;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeNotEqualSegLength:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 4;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeNotEqualPathLength:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 4;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeEqualLength:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 5;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeEqualSegLength:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 5;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeEqualPathLength:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 5;
                            SetFormData();
                            break;
                        // MinMax...Equal maps to the inclusive between index 6, and plain MinMax
                        // to index 7.
                        case reviewerCheckType.reviewerCheckTypeMinMaxLengthEqual:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 6;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinMaxSegLengthEqual:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 6;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinMaxPathLengthEqual:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 6;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinMaxLength:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 7;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinMaxSegLength:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 7;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeMinMaxPathLength:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 7;
                            SetFormData();
                            break;
                        // Range types map to NotBetween (9) and Range...Equal to
                        // NotBetweenInclBounds (8), so the inclusive form again gets the lower
                        // index.
                        case reviewerCheckType.reviewerCheckTypeRangeLength:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 9;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeRangeSegLength:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 9;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeRangePathLength:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 9;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeRangeLengthEqual:
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = 8;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeRangeSegLengthEqual:
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = 8;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckTypeRangePathLengthEqual:
                            radPartsPaths.Checked = true;
                            cmbOperator.SelectedIndex = 8;
                            SetFormData();
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // The failure is only logged. Controls changed before the exception keep their new
                // values.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevMultiPartPolygon Check");
            }
       }

        /// <summary>
        /// Left empty: the picture is set in InitializeComponent through m_PicBox.Image.
        /// </summary>
        protected override void SetImage() 
        {
            
        }
        #endregion

        #region Abstract Methods from BasebaseReviewerPropertyPageForm

        /// <summary>
        /// Supplies the check's ID and then its Name, in that order, read from a new
        /// RevMinMaxLineLengthCheckClass instance. Returns null if creating or reading the check
        /// throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> revCheckAttrs = null;
            try
            {
                // Sized for the two entries added below.
                revCheckAttrs = new List<string>(2);

                IRevCheck lineLenCheck = new RevMinMaxLineLengthCheckClass() as IRevCheck;
                revCheckAttrs.Add(lineLenCheck.ID);
                revCheckAttrs.Add(lineLenCheck.Name);
            }
            catch (Exception)
            {
                revCheckAttrs = null;
            }
            return revCheckAttrs;
        }

        /// <summary>
        /// Builds the resource filters offered for this check: a line filter and a polyline filter
        /// combined under one AllTrueResourceControlFilter. The result is keyed by the first
        /// category from m_ipResourceTypeEnum. If that category is null the dictionary is empty; on
        /// an exception the method logs and returns null.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> ResourceControlFilters = new Dictionary<string, IResourceControlFilter>();

            // The reset makes Next below return the first category every time this method runs,
            // rather than continuing from an earlier enumeration.
            m_ipResourceTypeEnum.Reset();
            string sCategory = null;

            try
            {
                IResourceControlFilter anyResourceControlFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter annoLineResourceControlFilter = new LineResourceControlFilter();
                IResourceControlFilter annoPolylineResourceControlFilter = new PolylineResourceControlFilter();

                // Both shape filters are attached to the single combined filter, which is the only
                // object stored in the dictionary.
                anyResourceControlFilter.AddResourceControlFilter(annoLineResourceControlFilter);
                anyResourceControlFilter.AddResourceControlFilter(annoPolylineResourceControlFilter);


                // Next is called once, so only the first category receives a filter and any
                // further categories are ignored.
                m_ipResourceTypeEnum.Next(out sCategory);
                if (null != sCategory)
                {
                    ResourceControlFilters.Add(sCategory, anyResourceControlFilter);
                }
            }
            catch (Exception ex)
            {
                ESRI.Reviewer.Desktop.Common.PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", ex);
                ResourceControlFilters = null;
            }
            return ResourceControlFilters;
        }

        #endregion
    }
}
