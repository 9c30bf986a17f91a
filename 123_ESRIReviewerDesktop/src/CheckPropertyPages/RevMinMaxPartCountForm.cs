/*
 * Provides the configuration form for a part count check. The form translates between an operator
 * picked in a combo box plus one or two integers, and a value evaluation rule helper stored in a
 * check config. ParseRevCheckConfig reads the stored check type and helper, then selects the
 * matching combo item, which relabels and shows the inputs through the SelectedIndexChanged
 * handler. It then fills the text boxes through SetFormData. GetRevCheckConfig works the other
 * way: it reads the combo index and text boxes through GetFormData, builds a fresh helper and
 * writes both back under the same two parameter names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Kept off COM; RevMinMaxPartCountPropertyPage creates and hosts it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevMinMaxPartCountForm : BaseReviewerPropertyPageForm
    {
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label lblTop;
        /// <summary>
        /// The top box holds the single value, or the lower bound for the four range operators; the
        /// bottom box, labelled upper bound, is read only for those range operators.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxBottom;
        private System.Windows.Forms.NumericTextBox txtBoxTop;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.ComboBox cmbOperator;
        /// <summary>
        /// Rule helper shared by parsing, display and saving. ParseRevCheckConfig may replace it
        /// with the stored one, SetFormData reads its limits, and GetRevCheckConfig swaps in a new
        /// instance before filling it.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipValueEvaluationRuleHelper = null;

        #region Constructors (2)

        public RevMinMaxPartCountForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The finalizer passes false, so the disposing-only block is skipped and only base cleanup
        /// runs.
        /// </summary>
        ~RevMinMaxPartCountForm()
        {
            Dispose(false);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Builds the value group with two label and text box pairs and the operator combo, and
        /// wires the combo's change handler. Text, sizes and positions come from the form's
        /// resources, including the ten combo items whose order the private enum relies on. Layout
        /// is suspended over the whole build and resumed at the end, so the panel, picture box and
        /// groups are laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RevMinMaxPartCountForm));
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.txtBoxBottom = new System.Windows.Forms.NumericTextBox();
            this.txtBoxTop = new System.Windows.Forms.NumericTextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpValue);
            this.basePanel.Controls.SetChildIndex(this.grpValue, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.EvalutePartCount;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.lblBottom);
            this.grpValue.Controls.Add(this.lblTop);
            this.grpValue.Controls.Add(this.txtBoxBottom);
            this.grpValue.Controls.Add(this.txtBoxTop);
            this.grpValue.Controls.Add(this.lblValue);
            this.grpValue.Controls.Add(this.cmbOperator);
            resources.ApplyResources(this.grpValue, "grpValue");
            this.grpValue.Name = "grpValue";
            this.grpValue.TabStop = false;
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
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.Name = "lblValue";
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
            // RevMinMaxPartCountForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevMinMaxPartCountForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            this.ResumeLayout(false);

        }

        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);
            // Gives the form a helper even if no config is ever parsed; a parsed config may
            // replace it.
            this.m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();

            // Stacks the value group just below the block described by iTopPos and iHeight.
            // Example: with iTopPos 40 and iHeight 100, the group lands at top 143.
            this.grpValue.Left = this.iLeftPos + 1;
            this.grpValue.Top = this.iTopPos + this.iHeight + 3;
            // Records this group's top and height, so any block placed after it stacks below it in
            // the same way.
            this.iTopPos = this.grpValue.Top;
            this.iHeight = this.grpValue.Height;
            Utilities.AdjustComboDropDownWidth(this.cmbOperator);
            this.UpdateControls();
        }

        /// <summary>
        /// The bk member is disposed only on an explicit call. SuppressFinalize then stops the
        /// finalizer from running Dispose a second time.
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

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Restores the form from a saved config. A null config leaves the form untouched, and any
        /// exception is logged and swallowed so the page still opens.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

                if (null != ipRevCheckConfig)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    // Starting value kept when the config has no ReviewerCheckType parameter; the
                    // switch below acts only on the ten part count types it lists.
                    reviewerCheckType checkType = (reviewerCheckType)999;

                    // Each parameter is fetched once to test for null and again to cast. A missing
                    // parameter therefore keeps the default, instead of failing when null is
                    // unboxed to the enum.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig) != null)
                    {
                        checkType = (reviewerCheckType)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig);
                    }

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig) != null)
                    {
                        // Replaces the helper made in Initialize, so SetFormData shows the saved
                        // limits.
                        this.m_ipValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)ipCheckConfigHelper.GetParameterFromCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig);
                    }

                    // Changing SelectedIndex raises SelectedIndexChanged, which sets labels and
                    // visibility before SetFormData writes the text. The indices pair with
                    // GetRevCheckConfig. For example, index 7 saves
                    // CheckLegalLinePartCountInBetweenIncldBounds, and that type selects index 7
                    // here.
                    switch (checkType)
                    {
                        case reviewerCheckType.CheckLegalLinePartCountLessThan:
                            this.cmbOperator.SelectedIndex = 0;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountLessThanInclBounds:
                            this.cmbOperator.SelectedIndex = 1;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountGreaterThan:
                            this.cmbOperator.SelectedIndex = 2;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountGreaterThanInclBounds:
                            this.cmbOperator.SelectedIndex = 3;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountOnlyInBetween:
                            this.cmbOperator.SelectedIndex = 9;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountOnlyInBetweenInclBounds:
                            this.cmbOperator.SelectedIndex = 8;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountInBetweenIncldBounds:
                            this.cmbOperator.SelectedIndex = 7;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountInBetween:
                            this.cmbOperator.SelectedIndex = 6;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountIsEqual:
                            this.cmbOperator.SelectedIndex = 5;
                            this.SetFormData();
                            break;
                        case reviewerCheckType.CheckLegalLinePartCountIsNotEqual:
                            this.cmbOperator.SelectedIndex = 4;
                            this.SetFormData();
                            break;
                    }
                }
            }
            catch (System.Exception)
            {
                // Only logged; controls set before the exception keep their values.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevMultiPartPolygon Check");
            }
        }

        /// <summary>
        /// Builds the config to save from the current selection. It starts from the base class
        /// config, or a new one when that is null, and writes ReviewerCheckType for the chosen
        /// operator. It also writes the helper under PartEvaluatorHelper when one remains. On any
        /// exception it logs and returns null rather than a partly filled config.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = null;

            try
            {
                ipCheckConfigHelper = new CheckConfigHelperClass();
                ipRevCheckConfig = base.GetRevCheckConfig();

                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new RevCheckConfigClass() as IRevCheckConfig;
                }

                // The combo index is cast straight to the enum, so -1 (nothing selected) matches
                // no case and falls to default.
                OperatorCmbBoxValues Operator = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;

                // Fresh helper on every call, so limits from an earlier call or from the parsed
                // config do not carry over.
                this.m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();

                ILongArray formData;

                switch (Operator)
                {
                    case OperatorCmbBoxValues.LessThan:
                        // Single-value operators read only the top box. If it is empty or not an
                        // integer, the array is empty and no limit is set, but the check type and
                        // the bare helper are still saved.
                        formData = GetFormData(false);
                        if (null != formData && formData.Count > 0)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToLegalMinimum(formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalMinPartCountErrCode, string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Part Count"));
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountLessThan);
                        break;
                    case OperatorCmbBoxValues.LessThanOrEqual:
                        formData = GetFormData(false);
                        if (null != formData && formData.Count > 0)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToLegalMinimum(formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalMinPartCountEqualErrCode, string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Part Count"));
                        }
                        // Each inclusive variant uses the same setter as its exclusive pair; it
                        // differs only in this flag, the error code and the message.
                        this.m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountLessThanInclBounds);
                        break;
                    case OperatorCmbBoxValues.GreaterThan:
                        formData = GetFormData(false);
                        if (null != formData && formData.Count > 0)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToLegalMaximum(formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalMaxPartCountErrCode, string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Part Count"));
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountGreaterThan);
                        break;
                    case OperatorCmbBoxValues.GreaterThanOrEqual:
                        formData = GetFormData(false);
                        if (null != formData && formData.Count > 0)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToLegalMaximum(formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalMaxPartCountErrEqualCode, string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Part Count"));
                        }
                        this.m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountGreaterThanInclBounds);
                        break;
                    case OperatorCmbBoxValues.InBetween:
                        // Range operators read both boxes: the top box value lands at element 0
                        // and the bottom at element 1, and the setter receives element 1 first.
                        // Example: top 2 and bottom 5 give [2, 5], which passes 5 then 2. If
                        // either box is empty or invalid, fewer than two values exist and no range
                        // is set.
                        formData = GetFormData(true);
                        if (null != formData && formData.Count > 1)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToProhibitedRange(formData.get_Element(1), formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalInvalidMinMaxPartCountErrCode, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Part Count"));
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountInBetweenIncldBounds);
                        break;
                    case OperatorCmbBoxValues.InBetweenInclBounds:
                        formData = GetFormData(true);
                        if (null != formData && formData.Count > 1)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToProhibitedRange(formData.get_Element(1), formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalInvalidMinMaxPartCountEqualErrCode, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Part Count"));
                        }
                        this.m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountInBetween);
                        break;
                    case OperatorCmbBoxValues.NotBetween:
                        formData = GetFormData(true);
                        if (null != formData && formData.Count > 1)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToLegalRange(formData.get_Element(1), formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalPartCountOutsideRange, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Part Count"));
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountOnlyInBetween);
                        break;
                    case OperatorCmbBoxValues.NotBetweenInclBounds:
                        formData = GetFormData(true);
                        if (null != formData && formData.Count > 1)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToLegalRange(formData.get_Element(1), formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalPartCountOutsideRangeEqual, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Part Count"));
                        }
                        this.m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountOnlyInBetweenInclBounds);
                        break;
                    case OperatorCmbBoxValues.Equal:
                        formData = GetFormData(false);
                        if (null != formData && formData.Count > 0)
                        {
                            // Equal is stored through SetToExcludedValue and NotEqual below
                            // through SetToRequiredValue, each from the top box alone.
                            this.m_ipValueEvaluationRuleHelper.SetToExcludedValue(formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalPartCountIsEqual, string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Part Count"));
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountIsEqual);
                        break;
                    case OperatorCmbBoxValues.NotEqual:
                        formData = GetFormData(false);
                        if (null != formData && formData.Count > 0)
                        {
                            this.m_ipValueEvaluationRuleHelper.SetToRequiredValue(formData.get_Element(0), (int)ReviewerCodedErrorDescription.pltsEvalPartCountNotEqual, string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Part Count"));
                        }
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.CheckLegalLinePartCountIsNotEqual);
                        break;
                    default:
                        // With no operator selected the helper is dropped, so neither
                        // ReviewerCheckType nor PartEvaluatorHelper is added to the config.
                        this.m_ipValueEvaluationRuleHelper = null;
                        break;
                }

                if (null != this.m_ipValueEvaluationRuleHelper)
                {
                    // The helper is written whenever an operator was chosen, even if no limit
                    // could be set on it.
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig, this.m_ipValueEvaluationRuleHelper);
                }
            }
            catch (System.Exception exc)
            {
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevMinMaxPartCountCheck", exc);
            }

            return ipRevCheckConfig;
        }

        /// <summary>
        /// Copies the helper's limits into the text boxes. It does nothing when there is no helper
        /// or its limits are empty, and it swallows errors. It only ever turns the bottom pair on;
        /// hiding it is left to the combo handler.
        /// </summary>
        private void SetFormData()
        {
            ReviewerTypeofValueEvaluation typeofValueEvaluation = 0;
            try
            {
                if (this.m_ipValueEvaluationRuleHelper == null)
                {
                    return;
                }

                if ((null != this.m_ipValueEvaluationRuleHelper.Limits) && (this.m_ipValueEvaluationRuleHelper.Limits.Count > 0))
                {
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.txtBoxTop.Visible = true;

                    typeofValueEvaluation = this.m_ipValueEvaluationRuleHelper.TypeofValueEvaluation;

                    if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.ProhibitedRange ||
                        typeofValueEvaluation == ReviewerTypeofValueEvaluation.LegalRange)
                    {
                        // Range types fill the top box from element 0 and the bottom box from
                        // element 1.
                        this.txtBoxTop.Text = this.m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        this.txtBoxBottom.Text = this.m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        this.txtBoxBottom.Enabled = true;
                        this.txtBoxBottom.Visible = true;
                        this.lblBottom.Enabled = true;
                        this.lblBottom.Visible = true;
                    }
                    else if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.LegalMaximum ||
                        typeofValueEvaluation == ReviewerTypeofValueEvaluation.ExcludedValue
                        || typeofValueEvaluation == ReviewerTypeofValueEvaluation.RequiredValue)
                    {
                        // Maximum, excluded and required types take element 0.
                        this.txtBoxTop.Text = this.m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                    }
                    else if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.LegalMinimum)
                    {
                        // A legal minimum reads element 1 rather than element 0.
                        this.txtBoxTop.Text = this.m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Parses the top box, and the bottom box when blnBothFlag is true, as integers in the
        /// current culture. Each value that parses is appended, and empty or unparsable text is
        /// skipped. The result can hold zero, one or two values, so callers check Count before
        /// reading. Null is returned only if building the array throws.
        /// </summary>
        private ILongArray GetFormData(bool blnBothFlag)
        {
            ILongArray limits = null;
            try
            {
                limits = new LongArrayClass();
                // Example: top "4", bottom "x" and blnBothFlag true give the one-element array
                // [4].
                if (this.txtBoxTop.Text != "")
                {
                    int limit = 0;
                    bool success = Int32.TryParse(this.txtBoxTop.Text, System.Globalization.NumberStyles.Integer,
                                                  System.Globalization.CultureInfo.CurrentCulture, out limit);
                    if (success)
                    {
                        limits.Add(limit);
                    }
                }
                if (blnBothFlag && this.txtBoxBottom.Text != "")
                {
                    int limit = 0;
                    bool success = Int32.TryParse(this.txtBoxBottom.Text, System.Globalization.NumberStyles.Integer,
                                                  System.Globalization.CultureInfo.CurrentCulture, out limit);
                    if (success)
                    {
                        limits.Add(limit);
                    }
                }
            }
            catch (System.Exception)
            {
                limits = null;
            }
            return limits;
        }

        /// <summary>
        /// Sets up the inputs for the chosen operator. The six single-value operators show only the
        /// top pair, labelled with the operator. The four range operators show both pairs, labelled
        /// lower and upper bound. An index with no case, such as -1, leaves the controls unchanged
        /// before the final layout call.
        /// </summary>
        private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            OperatorCmbBoxValues Operator = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;

            // Display the form objects based on the type of value evaluation selected
            switch (Operator)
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
                case OperatorCmbBoxValues.InBetween:
                    lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.InBetweenInclBounds:
                    lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetween:
                    lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetweenInclBounds:
                    lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
            }
            Utilities.AdjustMixMaxControls(lblTop, lblBottom, txtBoxTop, txtBoxBottom, cmbOperator);
        }

        /// <summary>
        /// Creates a part count check object only to read its ID and Name, returned in that order;
        /// returns null if creating or reading it fails.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> checkDetails = null;
            try
            {
                checkDetails = new List<string>(2);
                IRevCheck ipRevCheck = new RevMinMaxPartCountCheckClass() as IRevCheck;

                checkDetails.Add(ipRevCheck.ID);
                checkDetails.Add(ipRevCheck.Name);
            }
            catch (System.Exception)
            {
                checkDetails = null;
            }

            return checkDetails;
        }

        /// <summary>
        /// Maps the first resource name from the base enumerator to one filter combining polyline,
        /// polygon and multipoint filters. Returns an empty dictionary when the enumerator yields
        /// no name, and null on an exception.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            // Currently there is only one Resource Control
            IDictionary<string, IResourceControlFilter> resourceFilters = new Dictionary<string, IResourceControlFilter>();

            // Reset first so Next returns the first name even if the enumerator was read before.
            m_ipResourceTypeEnum.Reset();
            string resourceName = null;

            try
            {
                IResourceControlFilter ipResourceFilter = new AllTrueResourceControlFilter(); // All the filters are in AND condition here. If we want OR we might have to extend the Filter implementation
                ipResourceFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                ipResourceFilter.AddResourceControlFilter(new PolygonResourceControlFilter());
                ipResourceFilter.AddResourceControlFilter(new MultipointResourceControlFilter());
                // Only one name is taken, so any later resources get no filter.
                m_ipResourceTypeEnum.Next(out resourceName);
                if (resourceName != null)
                {
                    resourceFilters.Add(resourceName, ipResourceFilter);
                }
            }
            catch (System.Exception exc)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", exc);
                resourceFilters = null;
            }

            return resourceFilters;
        }

        /// <summary>
        /// Left empty; the picture box image is assigned in InitializeComponent.
        /// </summary>
        protected override void SetImage()
        {
        }

        #endregion Methods

        #region Other (1)

        /// <summary>
        /// Values are the combo's item indices, cast directly from SelectedIndex. Their order must
        /// match the items loaded in InitializeComponent and the indices set in
        /// ParseRevCheckConfig. NotEqual precedes Equal, and each inclusive range form precedes its
        /// exclusive one.
        /// </summary>
        private enum OperatorCmbBoxValues
        {
            LessThan = 0,
            LessThanOrEqual,
            GreaterThan,
            GreaterThanOrEqual,
            NotEqual,
            Equal,
            InBetweenInclBounds,
            InBetween,
            NotBetweenInclBounds,
            NotBetween,
        };

        #endregion Other
    };
}
