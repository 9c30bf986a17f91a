/*
 * Builds and reads the configuration form for a check that compares feature Z values against one
 * or two limits chosen through an operator drop-down. On load, ParseRevCheckConfig restores the
 * units and selects the operator, whose change handler shows one or two limit boxes; SetFormData
 * then fills those boxes from the stored rule helper. On save, GetRevCheckConfig reads the boxes
 * through GetFormData and builds a fresh rule helper from the operator and limits. It then stores
 * the units, the check type and that helper as named parameters. The rule helper field is shared
 * by both paths and is replaced on every save. Selected indexes are cast straight to
 * OperatorCmbBoxValues, so the enum order must match the order of the drop-down items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections;
using System.Globalization;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevMinMaxZForm : BaseReviewerPropertyPageForm
    {
        #region Private Type definitions
        /// <summary>
        /// Each member's ordinal is the index of the matching item in cmbOperator, so reordering
        /// either the members or the resource items changes which rule is built; for example, index
        /// 6 selects InBetweenInclBounds.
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
        };
        #endregion Private Type definitions

        #region Windows Forms Designer Members

        private System.Windows.Forms.GroupBox grpElevation;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label lblTop;
        /// <summary>
        /// Holds the second limit, which is shown only for the four range operators; GetFormData
        /// always places its value after the top box's value.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxBottom;
        private System.Windows.Forms.NumericTextBox txtBoxTop;

        private System.Windows.Forms.Label lblElevation;
        private System.Windows.Forms.ComboBox cmbOperator;
        private RevESRIUnitsComboBox cmbElevationUnits;
        #endregion Windows Forms Designer Members

        #region Class Constructors
        /// <summary>
        /// Creates the designer controls and then removes repeated unit entries so that each unit
        /// text appears once.
        /// </summary>
        public RevMinMaxZForm()
        {
            InitializeComponent();

            //Fixing combobox duplicate enties on display causing confusion
            for (int i = (cmbElevationUnits.Items.Count - 1); i > -1; i--)
            {
                // Walks the units list from the end and, for each item, searches the items before
                // it for the same display text; when one is found, the later item is removed, so
                // the first occurrence survives. Going backwards keeps the indexes still to be
                // visited valid after a removal. Example: [Meters, Feet, Meters] matches at i = 2,
                // x = 0 and becomes [Meters, Feet].
                for (int x = (i - 1); x > -1; x--)
                {
                    if (cmbElevationUnits.Items[i].ToString() == cmbElevationUnits.Items[x].ToString())
                    {
                        cmbElevationUnits.Items.RemoveAt(i);
                        // Stops the inner search once the item at i is gone, since that index no
                        // longer refers to it.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the form was never disposed explicitly, and passes false so that managed
        /// members are not touched.
        /// </summary>
        ~RevMinMaxZForm()
        {
            // Finalizer calls Dispose(false)
            Dispose(false);
        }
        #endregion Class Constructors

        #region Private Members
        /// <summary>
        /// Rule helper shared by the load and save paths. It is created empty in Initialize,
        /// replaced by the stored helper in ParseRevCheckConfig, rebuilt in GetRevCheckConfig, and
        /// set to null there when no operator is selected. SetFormData does nothing while it is
        /// null.
        /// </summary>
        IValueEvaluationRuleHelper m_ipValueEvaluationRuleHelper = null;
        #endregion

        #region Inherited Members

        /// <summary>
        /// Enables decimal and negative input in both limit boxes, since Z values can be fractional
        /// or below zero, then stacks the elevation group under the layout the base page has
        /// already placed.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            txtBoxBottom.AllowDecimal = true;
            txtBoxTop.AllowDecimal = true;
            txtBoxBottom.AllowNegativeValues = true;
            txtBoxTop.AllowNegativeValues = true;

            // Gives the form a non-null, empty helper before any configuration has been parsed.
            m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();

            //Position unique controls
            //
            grpElevation.Left = this.iLeftPos + 1;
            // Places the group 3 pixels below the block that ends at iTopPos + iHeight; for
            // example, iTopPos 100 and iHeight 50 put it at 153.
            grpElevation.Top = this.iTopPos + this.iHeight + 3;
            
            // Records the group as the new bottom of the layout, so anything positioned afterwards
            // goes below it.
            this.iTopPos = this.grpElevation.Top;
            this.iHeight = this.grpElevation.Height;

            Utilities.AdjustComboDropDownWidth(cmbOperator);

            UpdateControls();
        }

        /// <summary>
        /// Disposes the form's own member only on an explicit Dispose call, then lets the base
        /// class clean up. SuppressFinalize afterwards keeps the finalizer from running for an
        /// object that has already been disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bk != null)
                    bk.Dispose();
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Local Members
        //This method is called from the constructor to initialize the form
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMinMaxZForm));
            this.grpElevation = new System.Windows.Forms.GroupBox();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.txtBoxBottom = new System.Windows.Forms.NumericTextBox();
            this.txtBoxTop = new System.Windows.Forms.NumericTextBox();
            this.lblElevation = new System.Windows.Forms.Label();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.cmbElevationUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpElevation.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpElevation);
            this.basePanel.Controls.SetChildIndex(this.grpElevation, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.EvaluateZValues;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpElevation
            // 
            this.grpElevation.Controls.Add(this.lblBottom);
            this.grpElevation.Controls.Add(this.lblTop);
            this.grpElevation.Controls.Add(this.txtBoxBottom);
            this.grpElevation.Controls.Add(this.txtBoxTop);
            this.grpElevation.Controls.Add(this.lblElevation);
            this.grpElevation.Controls.Add(this.cmbOperator);
            this.grpElevation.Controls.Add(this.cmbElevationUnits);
            resources.ApplyResources(this.grpElevation, "grpElevation");
            this.grpElevation.Name = "grpElevation";
            this.grpElevation.TabStop = false;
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
            // lblElevation
            // 
            resources.ApplyResources(this.lblElevation, "lblElevation");
            this.lblElevation.Name = "lblElevation";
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
            // cmbElevationUnits
            // 
            this.cmbElevationUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbElevationUnits, "cmbElevationUnits");
            this.cmbElevationUnits.Name = "cmbElevationUnits";
            this.cmbElevationUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbElevationUnits.Type = System.Windows.Forms.revUnitType.ZUnitType;
            // 
            // RevMinMaxZForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevMinMaxZForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpElevation.ResumeLayout(false);
            this.grpElevation.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Switches the limit boxes to match the operator. The six single-value operators show only
        /// the top box, labelled for that comparison; the four range operators show both boxes,
        /// each with a label. A SelectedIndex of -1 matches no case and leaves the boxes as they
        /// were.
        /// </summary>
        private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            OperatorCmbBoxValues boxValue = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;
            switch (boxValue)
            {
                case OperatorCmbBoxValues.LessThan:
                    lblTop.Text = ReviewerDesktopDotNet.LessThan;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.LessThanOrEqual:
                    lblTop.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.GreaterThan:
                    lblTop.Text = ReviewerDesktopDotNet.GreaterThan;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.GreaterThanOrEqual:
                    lblTop.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.Equal:
                    lblTop.Text = ReviewerDesktopDotNet.EqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.NotEqual:
                    lblTop.Text = ReviewerDesktopDotNet.NotEqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                // The range cases pair the two labels in opposite directions: InBetween and
                // InBetweenInclBounds put the greater-than text on the top box, while NotBetween
                // and NotBetweenInclBounds put the less-than text there.
                case OperatorCmbBoxValues.InBetween:
                    lblTop.Text = ReviewerDesktopDotNet.GreaterThan;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.LessThan;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.InBetweenInclBounds:
                    lblTop.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetween:
                    lblTop.Text = ReviewerDesktopDotNet.LessThan;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.GreaterThan;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetweenInclBounds:
                    lblTop.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;

            }

            // Runs after every case, including an unmatched index, so the shared adjustment always
            // sees the final visibility and text of both boxes.
            ESRI.Reviewer.Utils.Utilities.AdjustMixMaxControls(lblTop, lblBottom, txtBoxTop, txtBoxBottom, cmbOperator);
        }

        /// <summary>
        /// Copies stored limits into the text boxes. It runs after the operator has been selected,
        /// so it only fills values and visibility and never changes labels. Range types fill both
        /// boxes from elements 0 and 1. The min-style types in the second branch fill the top box
        /// from element 0, and the max-style types in the third branch fill it from element 1. Any
        /// exception, including reading a missing element, is swallowed and leaves the boxes as
        /// they were.
        /// </summary>
        private void SetFormData()
        {
            ReviewerTypeofValueEvaluation eValEvalType = ReviewerTypeofValueEvaluation.revInvalidValueEvaluation;

            try
            {
                // Null after a save with no operator selected; the boxes then keep their current
                // text.
                if (m_ipValueEvaluationRuleHelper == null)
                {
                    return;
                }
                                
                // With no stored limits, every box is left untouched, so the empty helper created
                // in Initialize changes nothing on screen.
                if (m_ipValueEvaluationRuleHelper.Limits != null && m_ipValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    txtBoxTop.Visible = true;

                    eValEvalType = m_ipValueEvaluationRuleHelper.TypeofValueEvaluation;
                    // Evaluation types not listed in these branches leave the top box's text
                    // unchanged, even though the box has just been made visible.
                    if (eValEvalType == ReviewerTypeofValueEvaluation.revRangeExclusiveValueEvaluation
                        || eValEvalType == ReviewerTypeofValueEvaluation.revRangeInclusiveValueEvaluation)
                    {
                        // Element 0 goes to the top box and element 1 to the bottom box, the same
                        // order that GetFormData produces.
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        txtBoxBottom.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        txtBoxBottom.Enabled = true;
                        txtBoxBottom.Visible = true;
                        lblBottom.Enabled = true;
                        lblBottom.Visible = true;
                    }
                    else if ((eValEvalType == ReviewerTypeofValueEvaluation.revExcludeMinInclusiveMaxValueEvaluation) ||
                        (eValEvalType == ReviewerTypeofValueEvaluation.revInclusiveMinExcludeMaxValueEvaluation) ||
                        (eValEvalType == ReviewerTypeofValueEvaluation.revExclusiveMinValueEvaluation) ||
                        (eValEvalType == ReviewerTypeofValueEvaluation.revInclusiveMinValueEvaluation))

                    {
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                    }
                    else if (eValEvalType == ReviewerTypeofValueEvaluation.revExcludeMinInclusiveMaxValueEvaluation ||
                        (eValEvalType == ReviewerTypeofValueEvaluation.revExclusiveMaxValueEvaluation) ||
                        (eValEvalType == ReviewerTypeofValueEvaluation.revInclusiveMaxValueEvaluation))
                    {
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the limits array from the text boxes: the top value first and, when blnBothFlag
        /// is true, the bottom value second. Blank or unparsable text is skipped without error, so
        /// the count tells callers which values arrived. Example: top "10" and bottom "abc" with
        /// both requested gives [10], a count of 1 that the range cases reject. Returns null only
        /// if creating or filling the array throws.
        /// </summary>
        private IDoubleArray GetFormData(bool blnBothFlag)
        {
            IDoubleArray ipLimits = null;
            try
            {
                ipLimits = new DoubleArrayClass();
                if (txtBoxTop.Text != "")
                {
                    double fTemp = 0;

                    // Parses with the current culture, so the decimal separator follows the user's
                    // locale; NumberStyles.Float also accepts a sign, an exponent and surrounding
                    // spaces, as in " -2.5e1 ".
                    bool bCanParse = double.TryParse(txtBoxTop.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out fTemp);
                    if (bCanParse == true)
                    {
                        ipLimits.Add(fTemp);
                    }
                }
                // Single-value operators pass false, so a value left in the hidden bottom box
                // never enters the array.
                if (blnBothFlag == true)
                {
                    if (txtBoxBottom.Text != "")
                    {
                        double fTemp = 0;

                        bool bCanParse = double.TryParse(txtBoxBottom.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out fTemp);
                        if (bCanParse == true)
                        {
                            ipLimits.Add(fTemp);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Every caller checks for null before reading Count, so a failure here means that
                // no rule is set.
                ipLimits = null;
            }
            return ipLimits;
        }
        #endregion Windows Form Members

        #region BasePropertyPage Members 

        /// <summary>
        /// Saves the form into a check configuration: the units under "ElevationUnits", the check
        /// type under "ReviewerCheckType", and a newly built rule helper under
        /// "ZValueEvaluatorHelper". Each operator maps to one helper call and one check type. A
        /// missing or unparsable limit still saves the check type but leaves the helper without
        /// that rule. On any exception the result is null and the failure is logged.
        /// </summary>
        public override ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipHelper = null;
            try
            {
                ipHelper = new CheckConfigHelperClass();
                // Starts from the base page's configuration so that its settings are kept; a new
                // empty configuration is used when the base returns none.
                ipRevCheckConfig = base.GetRevCheckConfig();
                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new RevCheckConfigClass();
                }

                // Units are saved whichever operator is chosen and whether or not the limits
                // parse.
                ipHelper.AddParameterToCheckConfig(String.Empty, "ElevationUnits", ipRevCheckConfig, cmbElevationUnits.SelectedUnits);

                // Cast directly from the drop-down index; -1, meaning nothing is chosen, falls to
                // the default case.
                OperatorCmbBoxValues eValue = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;
                // A fresh helper is built on every save, so rules from an earlier save or load
                // never carry over.
                m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
                m_ipValueEvaluationRuleHelper.ApplyCorrection = true;
                IDoubleArray ipDbArr = null;
                switch (eValue)
                {
                    case OperatorCmbBoxValues.LessThan:
                        ipDbArr = GetFormData(false);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 0)
                            {
                                // Less-than stores the value through SetToLegalMinimum with the
                                // under-minimum issue code; the message is formatted with "Z" as
                                // its argument.
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectUnderMin, string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Z"));
                            }
                        }
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZLessThan);
                        break;
                    case OperatorCmbBoxValues.LessThanOrEqual:
                        ipDbArr = GetFormData(false);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectUnderMinEqual, string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Z"));
                            }
                        }
                        // The "or equal" and inclusive-bounds cases also set InclusiveBounds; the
                        // strict and equality cases leave it at the helper's default.
                        m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZLessThanOrEqual);
                        break;
                    case OperatorCmbBoxValues.GreaterThan:
                        ipDbArr = GetFormData(false);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectOverMax, string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Z"));
                            }
                        }
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZGreaterThan);
                        break;
                    case OperatorCmbBoxValues.GreaterThanOrEqual:
                        ipDbArr = GetFormData(false);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectOverMaxEqual, string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Z"));
                            }
                        }
                        m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZGreaterThanOrEqual);
                        break;
                    case OperatorCmbBoxValues.InBetween:
                        ipDbArr = GetFormData(true);
                        if (ipDbArr != null)
                        {
                            // Both values are needed; with only one parsed (for example, top "5"
                            // and bottom empty), no range is set.
                            if (ipDbArr.Count > 1)
                            {
                                // The bottom box value (element 1) is passed before the top box
                                // value (element 0); with top 10 and bottom 50 the call receives
                                // 50 and then 10. The other three range cases use the same order.
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(ipDbArr.get_Element(1), ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectWithinRange, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Z"));
                            }
                        }
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZRangeExclusiveValueEvaluation);
                        break;
                    case OperatorCmbBoxValues.InBetweenInclBounds:
                        ipDbArr = GetFormData(true);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(ipDbArr.get_Element(1), ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectWithinRangeEqual, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Z"));
                            }
                        }
                        m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZRangeInclusiveValueEvaluation);
                        break;
                    case OperatorCmbBoxValues.NotBetween:
                        ipDbArr = GetFormData(true);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 1)
                            {
                                // The not-between cases call SetToLegalRange instead of
                                // SetToProhibitedRange, with the same argument order.
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(ipDbArr.get_Element(1), ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectOutsideRange, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Z"));
                            }
                        }
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZNotRangeExclusive);
                        break;
                    case OperatorCmbBoxValues.NotBetweenInclBounds:
                        ipDbArr = GetFormData(true);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(ipDbArr.get_Element(1), ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectOutsideRangeBounds, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Z"));
                            }
                        }
                        m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZNotRangeInclusive);
                        break;
                    case OperatorCmbBoxValues.Equal:
                        ipDbArr = GetFormData(false);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 0)
                            {
                                // Equal maps to SetToExcludedValue with check type
                                // revZIncludeOnly, and NotEqual maps to SetToRequiredValue with
                                // revZExclude.
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectEqualVal, string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Z"));
                            }
                        }
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZIncludeOnly);
                        break;
                    case OperatorCmbBoxValues.NotEqual:
                        ipDbArr = GetFormData(false);
                        if (ipDbArr != null)
                        {
                            if (ipDbArr.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(ipDbArr.get_Element(0), (int)reviewerCheckIssue.ObjectEqualValNot, string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Z"));
                            }
                        }
                        ipHelper.AddParameterToCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revZExclude);
                        break;
                    default:
                        // Clearing the helper keeps "ZValueEvaluatorHelper" out of the
                        // configuration; no "ReviewerCheckType" is written in this case either.
                        m_ipValueEvaluationRuleHelper = null;
                        break;
                }
                if (m_ipValueEvaluationRuleHelper != null)
                {
                    ipHelper.AddParameterToCheckConfig(String.Empty, "ZValueEvaluatorHelper", ipRevCheckConfig, m_ipValueEvaluationRuleHelper);
                }

            }
            catch (Exception ce)
            {
                // A partly filled configuration is never returned; callers get null instead.
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevMinMaxZCheck", ce);
            }

            return ipRevCheckConfig;
        }

        /// <summary>
        /// Restores the form from a configuration in this order: base settings, then units, then
        /// the operator, then the limit values. The operator must come before SetFormData because
        /// setting SelectedIndex to a new index raises the change handler, which relabels and shows
        /// or hides the boxes. A null configuration leaves the form unchanged, and exceptions are
        /// logged rather than thrown.
        /// </summary>
        public override void ParseRevCheckConfig(ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ICheckConfigHelper ipHelper = new CheckConfigHelperClass();
                if (ipRevCheckConfig != null)
                {
                    // -1 marks a missing units parameter and goes through GetEsriUnitsEnumValue
                    // like any other value; whenever the result is esriUnknownUnits, the combo
                    // falls back to meters, the designer default.
                    int elevationUnits = -1;

                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    if ((ipHelper.GetParameterFromCheckConfig(String.Empty, "ElevationUnits", ipRevCheckConfig) != null))
                    {
                        elevationUnits = (int)ipHelper.GetParameterFromCheckConfig(String.Empty, "ElevationUnits", ipRevCheckConfig);
                    }
                    esriUnits esriElevationUnits = ESRI.Reviewer.Utils.Utilities.GetEsriUnitsEnumValue(elevationUnits);
                    if (esriElevationUnits != esriUnits.esriUnknownUnits)
                        cmbElevationUnits.SelectedUnits = esriElevationUnits;
                    else
                        cmbElevationUnits.SelectedUnits = esriUnits.esriMeters;

                    reviewerCheckType esriTypeofCheck = reviewerCheckType.revInvalidCheck;

                    if (ipHelper.GetParameterFromCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig) != null)
                    {
                        esriTypeofCheck = (reviewerCheckType)ipHelper.GetParameterFromCheckConfig(string.Empty, "ReviewerCheckType", ipRevCheckConfig);
                    }
                    // When no helper is stored, SetFormData uses the one already held, from
                    // Initialize or an earlier parse.
                    if (ipHelper.GetParameterFromCheckConfig(string.Empty, "ZValueEvaluatorHelper", ipRevCheckConfig) != null)
                    {
                        m_ipValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)ipHelper.GetParameterFromCheckConfig(string.Empty, "ZValueEvaluatorHelper", ipRevCheckConfig);
                    }

                    // Check types not listed here leave the operator and the boxes as they were.
                    switch (esriTypeofCheck)
                    {
                        case reviewerCheckType.revZLessThan:
                            // Selecting the index first relabels and shows the boxes through
                            // cmbOperator_SelectedIndexChanged; SetFormData then supplies only the
                            // values.
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZLessThanOrEqual:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZGreaterThan:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZGreaterThanOrEqual:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZRangeExclusiveValueEvaluation:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZRangeInclusiveValueEvaluation:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZNotRangeExclusive:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZNotRangeInclusive:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZIncludeOnly:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
                            SetFormData();
                            break;
                        case reviewerCheckType.revZExclude:
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
                            SetFormData();
                            break;
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevMultiPartPolygon Check");
            }
        }

        /// <summary>
        /// Left empty; the picture shown is the one assigned in InitializeComponent.
        /// </summary>
        protected override void SetImage() { }

        /// <summary>
        /// Creates a check object only to read its ID and Name, returned in that order; returns
        /// null if creating it or reading either value fails.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<String> pStrList = null;

            try
            {
                pStrList = new List<string>(2);

                IRevCheck ipToCompareCheckObj = (IRevCheck)new RevMinMaxZCheckClass();

                pStrList.Add(ipToCompareCheckObj.ID);
                pStrList.Add(ipToCompareCheckObj.Name);
            }
            catch (Exception)
            {
                pStrList = null;
            }
            return pStrList;
        }

        /// <summary>
        /// Builds the resource filter: an all-true wrapper around a Z-enabled filter that holds
        /// point, multipoint, line, polyline and polygon filters. The result is keyed by the first
        /// resource type name. An empty enumerator yields an empty dictionary, and an exception
        /// yields null.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> dict = new Dictionary<string, IResourceControlFilter>();
            // Reset makes the following Next return the first name, even if the enumerator was
            // read before.
            m_ipResourceTypeEnum.Reset();
            string name = null;

            try
            {
                IResourceControlFilter multiple = new AllTrueResourceControlFilter();
                IResourceControlFilter resourceFilter = new ZEnabledResourceControlFilter();
                resourceFilter.AddResourceControlFilter(new PointResourceControlFilter());
                resourceFilter.AddResourceControlFilter(new MultipointResourceControlFilter());
                resourceFilter.AddResourceControlFilter(new LineResourceControlFilter());
                resourceFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                resourceFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

                multiple.AddResourceControlFilter(resourceFilter);

                // Only one name is read, so any further resource types get no entry.
                m_ipResourceTypeEnum.Next(out name);
                if (name != null)
                {
                    dict.Add(name, multiple);
                }
            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", e);
                dict = null;
            }
            return dict;
        }
        #endregion Public Properties
    }
}
