/*
 * Builds the Windows Forms property page that sets up a vertex-count check: the user picks one of
 * ten comparison operators and types one or two integer limits. ParseRevCheckConfig reads the
 * check type and a stored value-evaluation helper from a check config. It selects the matching
 * operator, which fires the combo handler to show one or two text boxes, and then copies the
 * helper's limits into those boxes. GetRevCheckConfig works the other way: it parses the boxes
 * into a fresh helper and writes that helper and the check type back into the config.
 * RevMinMaxVertexCountPropertyPage wraps the form for the hosting framework and delegates
 * validation to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Utils;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  /// <summary>
  /// summary description for RevMinMaxVertexCountForm.
  /// </summary>
  [ComVisible(false)]
  internal class RevMinMaxVertexCountForm : BaseReviewerPropertyPageForm
  {
    #region Windows Forms Controls

    /// <summary>
    /// Holds the operator combo box and both limit boxes; Initialize moves it below the controls
    /// already laid out by the base form.
    /// </summary>
    private System.Windows.Forms.GroupBox grpValue;
    private System.Windows.Forms.Label lblBottom;
    private System.Windows.Forms.Label lblTop;
    /// <summary>
    /// Second limit box, shown only for the four range operators; its parsed value becomes the
    /// later element of the limits array.
    /// </summary>
    private System.Windows.Forms.NumericTextBox txtBoxBottom;
    /// <summary>
    /// First limit box, used by every operator; when its text parses, its value is the first
    /// element of the limits array.
    /// </summary>
    private System.Windows.Forms.NumericTextBox txtBoxTop;
    private System.Windows.Forms.Label lblValue;
    private System.Windows.Forms.ComboBox cmbOperator;

    #endregion Windows Forms Controls

    #region Private Enums
    /// <summary>
    /// Maps combo box indexes to operators, so the order of the ten resource strings added to
    /// cmbOperator in InitializeComponent must match this declaration order exactly.
    /// </summary>
    enum OperatorCmbBoxValues
    {
      LessThan = 0,
      LessThanOrEqual = 1,
      GreaterThan = 2,
      GreaterThanOrEqual = 3,
      /// <summary>
      /// Members without an explicit value continue counting from 3, so NotEqual is 4, Equal 5,
      /// InBetweenInclBounds 6, InBetween 7, NotBetweenInclBounds 8 and NotBetween 9.
      /// </summary>
      NotEqual,
      Equal,
      InBetweenInclBounds,
      InBetween,
      NotBetweenInclBounds,
      NotBetween,
    }
    #endregion Private Enums

    #region Private members

    /// <summary>
    /// helper for evaluation attribute value
    /// </summary>
    private IValueEvaluationRuleHelper m_ipValueEvaluationRuleHelper = null;

    #endregion Private members

    #region Constructors and Destructors

    /// <summary>
    /// Only builds the controls; the value helper and the group box position are set up later by
    /// Initialize.
    /// </summary>
    public RevMinMaxVertexCountForm()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    /// <summary>
    /// Finalizer path: passing false skips the disposal of bk inside Dispose and goes straight to
    /// the base cleanup.
    /// </summary>
    ~RevMinMaxVertexCountForm()
    {
      Dispose(false);
    }
    #endregion Constructors and Destructors

    #region Public Methods
    /// <summary>
    /// The group box placement reads iLeftPos, iTopPos and iHeight, so it follows the base call and
    /// must stay after it.
    /// </summary>
    public override void Initialize(object ipUnknown)
    {
      // call base
      base.Initialize(ipUnknown);

      // set the valueEvaluator helper
      m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelper();

      // initialize the control to the default place
      grpValue.Left = iLeftPos + 1;
      // Places the group 3 pixels below the bottom of the last laid-out block; for example,
      // iTopPos 100 and iHeight 40 put it at 143.
      grpValue.Top = iTopPos + iHeight + 3;

      // update the tab pag height and top positions
      iTopPos = grpValue.Top;
      // Records this group as the last laid-out block, so anything positioned after it stacks
      // beneath it.
      iHeight = grpValue.Height;

      // Adjust the ComboBox's DropDown width
      Utilities.AdjustComboDropDownWidth(cmbOperator);

      // update the controls to ensure the tooltips are updated
      this.UpdateControls();
    }
    #endregion Public Methods

    #region Protected Methods
    /// <summary>
    /// Releases bk only on an explicit Dispose, lets the base class clean up its own resources, and
    /// then suppresses finalization because the work is done.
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
    #endregion Protected Methods
    #region Private Methods

    /// <summary>
    /// Designer-generated layout; the order in which items are added to cmbOperator defines the
    /// meaning of each SelectedIndex through OperatorCmbBoxValues.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMinMaxVertexCountForm));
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
      this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.EvaluateVertexCount;
      resources.ApplyResources(this.m_PicBox, "m_PicBox");
      // 
      // m_lblCheckDescription
      // 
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
      // RevMinMaxVertexCountForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Name = "RevMinMaxVertexCountForm";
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

    /// <summary>
    /// Add visibility (Enabling and Disabling) to the textboxes based on the selection in Combo box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
    {
      // SelectedIndex is -1 when nothing is selected; that value matches no case, so the controls
      // keep their current state and only the final adjustment runs.
      OperatorCmbBoxValues opSelected = (OperatorCmbBoxValues)(cmbOperator.SelectedIndex);
      switch (opSelected)
      {
        // The six single-value operators show only the top label and box, captioned with the
        // operator. They hide the bottom pair, which GetFormData(false) also ignores.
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
        // The four range operators show both pairs, labelling the top box as the lower bound and
        // the bottom box as the upper bound.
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
      // Runs for every selection after visibility is settled, so the shared utility sees the final
      // state of both label and box pairs.
      Utilities.AdjustMixMaxControls(lblTop, lblBottom, txtBoxTop, txtBoxBottom, cmbOperator);
    }

    #endregion Private Methods
    #region ReviewerPropertyPageForm Pvt/Protected Members

    /// <summary>
    /// get the parameters from the check config and update the form UI
    /// </summary>
    /// <param name="ipRevCheckConfig"></param>
    public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
    {
      // Restores the UI from a saved config. The helper must be read into the field before the
      // operator is selected, because SetFormData reads that field to fill the boxes. A null
      // config leaves the form untouched, and any exception is logged and raised as a debug
      // assertion rather than passed on.
      try
      {
        // get the helper
        ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelper();
        if (ipRevCheckConfig != null)
        {
          // call the base
          base.ParseRevCheckConfig(ipRevCheckConfig);

          #region Set UI from values in CheckConfig

          // defaults
          reviewerCheckType enmReviewerCheckType = (reviewerCheckType)999;
          // The parameter is read twice, once to test for null and once to cast it; when it is
          // missing, the default set above is kept.
          if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig) != null)
            enmReviewerCheckType = (reviewerCheckType)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig);

          // parse the valueEvaluationHelper
          if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "VertexEvaluatorHelper", ipRevCheckConfig) != null)
            m_ipValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)ipCheckConfigHelper.GetParameterFromCheckConfig("", "VertexEvaluatorHelper", ipRevCheckConfig);

          // now check all the supported model name condition
          switch (enmReviewerCheckType)
          {
            // Setting SelectedIndex fires cmbOperator_SelectedIndexChanged, which sets labels and
            // visibility; only then does SetFormData fill in the box text. The pairings mirror
            // GetRevCheckConfig: for example, LessThan is saved as revCheckMinMinVertices and
            // restored from it.
            case reviewerCheckType.revCheckMinMinVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
              SetFormData();
              break;
            case reviewerCheckType.revCheckMinMaxVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
              SetFormData();
              break;
            case reviewerCheckType.revCheckMaxMinVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
              SetFormData();
              break;
            case reviewerCheckType.revCheckMaxMaxVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
              SetFormData();
              break;
            case reviewerCheckType.revCheckOutRangeVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
              SetFormData();
              break;
            case reviewerCheckType.revCheckOutInclRangeVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
              SetFormData();
              break;
            case reviewerCheckType.revCheckInRangeVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
              SetFormData();
              break;
            case reviewerCheckType.revCheckInclInRangeVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
              SetFormData();
              break;
            case reviewerCheckType.revCheckEqualToVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
              SetFormData();
              break;
            case reviewerCheckType.revCheckNotEqualToVertices:
              cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
              SetFormData();
              break;
          }

          #endregion Set UI from values in CheckConfig
        }
      }
      catch (Exception ex)
      {
        // A failure leaves the form as far as it got and is only logged; Debug.Fail shows the
        // message in debug builds.
        PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevMinMaxVertexCountCheck");
        Debug.Fail(ex.Message);
      }
    }

    /// <summary>
    /// get a rev check config from the form's UI
    /// </summary>
    /// <returns></returns>
    public override IRevCheckConfig GetRevCheckConfig()
    {
      // loacl variables
      IRevCheckConfig ipRevCheckConfig = null;
      ICheckConfigHelper ipCheckConfigHelper = null;

      // Rebuilds the config from the form. It starts from the base class's config, or a new one if
      // that is null, and creates a fresh helper so no limits from an earlier call remain. The
      // helper is then filled according to the selected operator. On any exception the method logs
      // and returns null.
      try
      {
        // create the helper
        ipCheckConfigHelper = new CheckConfigHelper();

        // get the RevCheckconfig
        ipRevCheckConfig = base.GetRevCheckConfig();

        // create the check config
        if (ipRevCheckConfig == null)
          ipRevCheckConfig = new RevCheckConfigClass();

        // get the selected operator
        OperatorCmbBoxValues enmOpSelected = (OperatorCmbBoxValues)(cmbOperator.SelectedIndex);

        // create it new for every time it is changed
        m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelper();

        // check the opereator selection
        ILongArray ipLimits;
        // Each operator stores its check type even when its limits are missing or do not parse; in
        // that case the helper is still saved, but without limits.
        switch (enmOpSelected)
        {
          case OperatorCmbBoxValues.LessThan:
            ipLimits = GetFormData(false);
            if (ipLimits != null && ipLimits.Count > 0)
            {
              // Single-value operators use only the first parsed value, and the numeric argument
              // and formatted message are passed to the helper as given. Example: "less than" with
              // 5 in the top box calls SetToLegalMinimum(5, …) and stores revCheckMinMinVertices.
              m_ipValueEvaluationRuleHelper.SetToLegalMinimum(ipLimits.get_Element(0), 215
                                                                                                                       , string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Vertex Count"));
            }
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckMinMinVertices);
            break;
          case OperatorCmbBoxValues.LessThanOrEqual:
            ipLimits = GetFormData(false);
            if (ipLimits != null && ipLimits.Count > 0)
            {
              m_ipValueEvaluationRuleHelper.SetToLegalMinimum(ipLimits.get_Element(0), 216
                                                                                                                       , string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Vertex Count"));
            }
            // The "or equal" and "inclusive bounds" operators differ from their strict
            // counterparts only by setting InclusiveBounds to true here; the strict ones leave the
            // fresh helper's default.
            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckMinMaxVertices);
            break;
          case OperatorCmbBoxValues.GreaterThan:
            ipLimits = GetFormData(false);
            if (ipLimits != null && ipLimits.Count > 0)
            {
              m_ipValueEvaluationRuleHelper.SetToLegalMaximum(ipLimits.get_Element(0), 217
                                                                                                                     , string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Vertex Count"));
            }
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckMaxMinVertices);
            break;
          case OperatorCmbBoxValues.GreaterThanOrEqual:
            ipLimits = GetFormData(false);
            if (ipLimits != null && ipLimits.Count > 0)
            {
              m_ipValueEvaluationRuleHelper.SetToLegalMaximum(ipLimits.get_Element(0), 218
                                                                                                                     , string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Vertex Count"));
            }
            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckMaxMaxVertices);
            break;
          case OperatorCmbBoxValues.InBetweenInclBounds:
            ipLimits = GetFormData(true);
            if (ipLimits != null && ipLimits.Count > 1)
            {
              // Range operators need both boxes to parse, and the values are passed in reverse
              // array order: bottom box first, then top box. Example: top 5 and bottom 10 give
              // limits [5, 10] and call SetToProhibitedRange(10, 5, …). If only one box parses,
              // Count is 1 and no range is set.
              m_ipValueEvaluationRuleHelper.SetToProhibitedRange(ipLimits.get_Element(1), ipLimits.get_Element(0), 253
                                                                                                                                  , string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Vertex Count"));
            }
            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckInclInRangeVertices);
            break;
          case OperatorCmbBoxValues.InBetween:
            ipLimits = GetFormData(true);
            if (ipLimits != null && ipLimits.Count > 1)
            {
              m_ipValueEvaluationRuleHelper.SetToProhibitedRange(ipLimits.get_Element(1), ipLimits.get_Element(0), 252
                                                                                                                                  , string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Vertex Count"));
            }
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckInRangeVertices);
            break;
          case OperatorCmbBoxValues.NotBetweenInclBounds:
            ipLimits = GetFormData(true);
            if (ipLimits != null && ipLimits.Count > 1)
            {
              // The not-between operators call SetToLegalRange with the same reversed argument
              // order, whereas the between operators call SetToProhibitedRange.
              m_ipValueEvaluationRuleHelper.SetToLegalRange(ipLimits.get_Element(1), ipLimits.get_Element(0), 370
                                                                                                                                , string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Vertex Count"));
            }
            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckOutInclRangeVertices);
            break;
          case OperatorCmbBoxValues.NotBetween:
            ipLimits = GetFormData(true);
            if (ipLimits != null && ipLimits.Count > 1)
            {
              m_ipValueEvaluationRuleHelper.SetToLegalRange(ipLimits.get_Element(1), ipLimits.get_Element(0), 369
                                                                                                                                , string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Vertex Count"));
            }
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckOutRangeVertices);
            break;
          case OperatorCmbBoxValues.Equal:
            ipLimits = GetFormData(false);
            if (ipLimits != null && ipLimits.Count > 0)
            {
              // Equal maps to SetToExcludedValue and NotEqual maps to SetToRequiredValue, each
              // using the first parsed value.
              m_ipValueEvaluationRuleHelper.SetToExcludedValue(ipLimits.get_Element(0), 219
                                                                                                                   , string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Vertex Count"));
            }
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckEqualToVertices);
            break;
          case OperatorCmbBoxValues.NotEqual:
            ipLimits = GetFormData(false);
            if (ipLimits != null && ipLimits.Count > 0)
            {
              m_ipValueEvaluationRuleHelper.SetToRequiredValue(ipLimits.get_Element(0), 220
                                                                                                                  , string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Vertex Count"));
            }
            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.revCheckNotEqualToVertices);
            break;
          // Reached when no operator is selected (index -1). The helper is dropped, so neither the
          // check type nor the helper parameter is added to the config.
          default:
            m_ipValueEvaluationRuleHelper = null;
            break;
        }

        // now add the properties
        if (m_ipValueEvaluationRuleHelper != null)
          ipCheckConfigHelper.AddParameterToCheckConfig("", "VertexEvaluatorHelper", ipRevCheckConfig, m_ipValueEvaluationRuleHelper);

      }
      catch (Exception ex)
      {
        // Callers get null rather than a partly filled config.
        ipRevCheckConfig = null;
        PLTSLogger.LogException("Unable to get Check Config for RevMinMaxVertexCountCheck", ex);
      }

      return ipRevCheckConfig;
    }

    #endregion ReviewerPropertyPageForm Pvt/Protected Members

    #region Private local methods

    /// <summary>
    /// set the form values based on a valueEvaluator helper
    /// </summary>
    private void SetFormData()
    {
      ReviewerTypeofValueEvaluation enmRevTypeofValueEvaluation = 0; // Use 0 instead of ReviewerTypeofValueEvaluation.revTypeofInitial since this is causing TFS 49179

      // Exceptions from the helper are swallowed, which leaves the boxes filled only up to the
      // point of failure.
      try
      {
        // return if its a null pointer
        if (m_ipValueEvaluationRuleHelper == null)
          return;

        // The helper's limits drive the boxes; with no limits, the boxes keep whatever text they
        // had. The top pair is shown again here whatever the earlier selection handler did.
        if (m_ipValueEvaluationRuleHelper.Limits != null && m_ipValueEvaluationRuleHelper.Limits.Count > 0)
        {
          lblTop.Enabled = true;
          lblTop.Visible = true;
          txtBoxTop.Enabled = true;
          txtBoxTop.Visible = true;
          // check if the Eval range is of inBetween type
          enmRevTypeofValueEvaluation = m_ipValueEvaluationRuleHelper.TypeofValueEvaluation;
          // The two range evaluation types fill both boxes, element 0 into the top box and element
          // 1 into the bottom box, and show the bottom pair again.
          if ((enmRevTypeofValueEvaluation == ReviewerTypeofValueEvaluation.revRollRange) || (enmRevTypeofValueEvaluation == ReviewerTypeofValueEvaluation.revProRange))
          {
            txtBoxTop.Text = (m_ipValueEvaluationRuleHelper.Limits.get_Element(0)).ToString();
            txtBoxBottom.Text = (m_ipValueEvaluationRuleHelper.Limits.get_Element(1)).ToString();
            txtBoxBottom.Enabled = true;
            txtBoxBottom.Visible = true;
            lblBottom.Enabled = true;
            lblBottom.Visible = true;
          }
          else if ((enmRevTypeofValueEvaluation == ReviewerTypeofValueEvaluation.revMinimum) ||
                   (enmRevTypeofValueEvaluation == ReviewerTypeofValueEvaluation.revMaximum) ||
                   (enmRevTypeofValueEvaluation == ReviewerTypeofValueEvaluation.revRequiredValue))
          {
            // Minimum, maximum and required-value types put element 0 in the top box.
            txtBoxTop.Text = (m_ipValueEvaluationRuleHelper.Limits.get_Element(0)).ToString();
          }
          else if (enmRevTypeofValueEvaluation == ReviewerTypeofValueEvaluation.revExcludedValue)
          {
            txtBoxTop.Text = (m_ipValueEvaluationRuleHelper.Limits.get_Element(1)).ToString();
          }
        }
      }
      catch
      {

      }
    }
    /// <summary>
    /// Parses the limit boxes into a new array: the top box first, then the bottom box only when
    /// blnBothFlag is true. Empty or unparsable text is skipped without error, so later values move
    /// forward. For example, top "abc" and bottom "7" give [7], which the range cases reject
    /// because Count is 1.
    /// </summary>
    private ILongArray GetFormData(bool blnBothFlag)
    {
      ILongArray ipLimits = null;
      try
      {
        ipLimits = new LongArray();
        int iValue = 0;
        if (txtBoxTop.Text != "")
        {
          // NumberStyles.Integer allows a leading sign and surrounding white space but no
          // thousands separators or decimals, so text such as "12.0" or "1,000" is dropped.
          bool success = Int32.TryParse(txtBoxTop.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out iValue);
          if (success)
            ipLimits.Add(iValue);
        }
        // When the flag is false, the bottom box is never read, even if it still holds text from
        // an earlier range selection.
        if (blnBothFlag)
        {
          if (txtBoxBottom.Text != "")
          {
            int jValue = 0;
            bool success = Int32.TryParse(txtBoxBottom.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out jValue);
            if (success)
              ipLimits.Add(jValue);
          }
        }

      }
      catch (Exception)
      {
        // Returns null on failure; every caller in this form checks for null before reading
        // elements.
        ipLimits = null;
      }
      return ipLimits;
    }

    /// <summary>
    /// get the check type details to show on the form. This must be minimal as this may get called
    /// when 200+ checks refresh its properties
    /// </summary>
    /// <returns>list of 2 string ID and Name</returns>
    protected override IList<string> GetRevCheckDetails()
    {
      // Builds a temporary check instance just to read its ID and Name, added in that order; any
      // failure returns null instead of a partial list.
      IList<string> list = null;
      try
      {
        // create a list
        list = new List<string>(2);

        // create the check
        IRevCheck ipRevCheck = new RevMinMaxVertexCountCheck() as IRevCheck;

        // add ID then Name
        list.Add(ipRevCheck.ID);
        list.Add(ipRevCheck.Name);
      }
      catch (Exception)
      {
        list = null;
      }
      return list;
    }

    /// <summary>
    /// set the resource filters
    /// </summary>
    /// <returns></returns>
    protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
    {
      // Maps the first resource type name from m_ipResourceTypeEnum to one
      // AllTrueResourceControlFilter holding the multipoint, polyline and polygon filters. Reset
      // comes first so that Next returns the first entry even if the enumeration was read before.
      IDictionary<string, IResourceControlFilter> dict = new Dictionary<string, IResourceControlFilter>();
      // reset
      m_ipResourceTypeEnum.Reset();
      string strResourceType = null;
      try
      {
        IResourceControlFilter ipResourceControlFilter = new AllTrueResourceControlFilter();
        ipResourceControlFilter.AddResourceControlFilter(new MultipointResourceControlFilter());
        ipResourceControlFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
        ipResourceControlFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

        // get the only resourcetype name and FGDB path
        m_ipResourceTypeEnum.Next(out strResourceType);

        // If the enumeration yields no name, the dictionary comes back empty; an exception returns
        // null instead.
        if (strResourceType != null)
          dict.Add(strResourceType, ipResourceControlFilter);
      }
      catch (Exception ex)
      {
        PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", ex);
        dict = null;
      }
      return dict;
    }

    /// <summary>
    ///Rev does not have images for all checks, we will default for the ones we don't have. 
    /// </summary>
    protected override void SetImage()
    {
    }

    #endregion Private local methods

  }

  #region RevMinMaxVertexCountPropertyPage class

  /// <summary>
  /// property page for the RevMinMaxVertexCountCheck. Forms differ by the frameworks they are attached to
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("B46C51CE-0D48-40a7-9A77-845482A43855")]
  [ProgId("reviewer.UI.RevMinMaxVertexCountPropertyPage")]
  public class RevMinMaxVertexCountPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
  {
    /// <summary>
    /// constructor
    /// </summary>
    public RevMinMaxVertexCountPropertyPage()
    {
      // set the title and associated class types.
      m_strTitle = "MinMaxVertexCountCheck Config";
      // The form is created along with the page, so each page instance owns its own form.
      m_clsType = typeof(IRevCheck);

      // create the Rev form
      m_ipForm = new RevMinMaxVertexCountForm();
    }
    
    /// <summary>
    /// check if the form has valid config or not
    /// </summary>
    /// <returns></returns>
    public bool IsValidConfig()
    {
      // Validation is delegated to the form when it implements IReviewerPropertyPageForm; any
      // other form type, or an exception during validation, reports the config as invalid.
      try
      {
        if (m_ipForm is IReviewerPropertyPageForm)
          return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
        else
          return false;
      }
      catch(Exception )
      {
        return false;
      }
    }
  }
  #endregion RevMinMaxVertexCountPropertyPage class
}
