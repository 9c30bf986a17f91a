using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  /// <summary>
  /// Property page for the intersection count check. The operator chosen in the combo box decides
  /// which kind of limit rule is built, which check type is saved, and whether one bound or two are
  /// read from the form.
  /// </summary>
  class RevMinMaxIntersectionCountForm : BaseReviewerPropertyPageForm
  {
    #region Private enum
    /// <summary>
    /// The values must match the order of the items in cmbOperator, because a combo box index is
    /// cast straight to this enum and back. NotEqual comes before Equal, and each inclusive range
    /// comes before its exclusive form. A resource list in any other order would map the wrong rule
    /// to each item.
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
      NotBetween
    };
    #endregion

    #region Controls
    private System.Windows.Forms.GroupBox grpValue;
    private System.Windows.Forms.Label lblBottom;
    private System.Windows.Forms.Label lblTop;
    private System.Windows.Forms.NumericTextBox txtBoxBottom;
    private System.Windows.Forms.NumericTextBox txtBoxTop;
    private System.Windows.Forms.Label lblValue;
    private System.Windows.Forms.ComboBox cmbOperator;
    #endregion

    /// <summary>
    /// Contains information on rule to be evaluated
    /// </summary>
    private ESRI.Reviewer.Engine.IValueEvaluationRuleHelper m_ipValueEvaluationRuleHelper = null;
    /// <summary>
    /// Default constructor
    /// </summary>
    public RevMinMaxIntersectionCountForm()
    {
      // Only builds the controls. The rule helper and the layout are set up later, in Initialize.
      InitializeComponent();
    }

    /// <summary>
    /// The finalizer has no body. Dispose suppresses it, so it normally never runs.
    /// </summary>
    ~RevMinMaxIntersectionCountForm()
    {
    }

    /// <summary>
    /// Only the designer components are released here. The base class disposes the rest of the
    /// form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
      // This runs after base.Dispose, so finalization is skipped for any disposal that reaches
      // this point.
      GC.SuppressFinalize(this);
    }

    // On initialize, define the appropriate controls
    public override void Initialize(object ipUnknown)
    {
      // The base must run first because it sets iLeftPos, iTopPos and iHeight, which the group box
      // position below depends on.
      base.Initialize(ipUnknown);

      //instantiate the rule helper
      m_ipValueEvaluationRuleHelper = new ESRI.Reviewer.Engine.ValueEvaluationRuleHelperClass();

      // The group is placed just under the previous block. For example, iTopPos 100 and iHeight 50
      // give a Top of 153. iTopPos and iHeight are then moved to this group so that anything laid
      // out afterwards stacks below it.
      grpValue.Left = iLeftPos + 1;
      grpValue.Top = iTopPos + iHeight + 3;
      iTopPos = grpValue.Top;
      iHeight = grpValue.Height;

      //Make sure that the combobox drop down width is sufficient
      ESRI.Reviewer.Utils.Utilities.AdjustComboDropDownWidth(cmbOperator);

      // This runs after the group has been positioned and the drop-down width adjusted.
      UpdateControls();
    }

    /// <summary>
    /// Creates and lays out the controls of the form
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(RevMinMaxIntersectionCountForm));
      grpValue = new System.Windows.Forms.GroupBox();
      lblBottom = new System.Windows.Forms.Label();
      lblTop = new System.Windows.Forms.Label();
      txtBoxBottom = new System.Windows.Forms.NumericTextBox();
      txtBoxTop = new System.Windows.Forms.NumericTextBox();
      lblValue = new System.Windows.Forms.Label();
      cmbOperator = new System.Windows.Forms.ComboBox();
      basePanel.SuspendLayout();
      m_grpCheckDescription.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(m_PicBox)).BeginInit();
      grpBoxTitle.SuspendLayout();
      grpValue.SuspendLayout();
      SuspendLayout();
      //
      // basePanel
      //
      basePanel.Controls.Add(grpValue);
      resources.ApplyResources(basePanel, "basePanel");
      basePanel.Controls.SetChildIndex(grpValue, 0);
      basePanel.Controls.SetChildIndex(grpBoxTitle, 0);
      //
      // m_grpCheckDescription
      //
      resources.ApplyResources(m_grpCheckDescription, "m_grpCheckDescription");
      //
      // m_PicBox
      //
      m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.EvaluteIntersectionCount;
      resources.ApplyResources(m_PicBox, "m_PicBox");
      //
      // m_lblCheckDescription
      //
      resources.ApplyResources(m_lblCheckDescription, "m_lblCheckDescription");
      //
      // grpValue
      //
      grpValue.Controls.Add(lblBottom);
      grpValue.Controls.Add(lblTop);
      grpValue.Controls.Add(txtBoxBottom);
      grpValue.Controls.Add(txtBoxTop);
      grpValue.Controls.Add(lblValue);
      grpValue.Controls.Add(cmbOperator);
      resources.ApplyResources(grpValue, "grpValue");
      grpValue.Name = "grpValue";
      grpValue.TabStop = false;
      //
      // lblBottom
      //
      resources.ApplyResources(lblBottom, "lblBottom");
      lblBottom.Name = "lblBottom";
      //
      // lblTop
      //
      resources.ApplyResources(lblTop, "lblTop");
      lblTop.Name = "lblTop";
      //
      // txtBoxBottom
      //
      resources.ApplyResources(txtBoxBottom, "txtBoxBottom");
      txtBoxBottom.Name = "txtBoxBottom";
      //
      // txtBoxTop
      //
      resources.ApplyResources(txtBoxTop, "txtBoxTop");
      txtBoxTop.Name = "txtBoxTop";
      //
      // lblValue
      //
      resources.ApplyResources(lblValue, "lblValue");
      lblValue.Name = "lblValue";
      //
      // cmbOperator
      //
      cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cmbOperator.Items.AddRange(new object[]
      {
        resources.GetString("cmbOperator.Items"),
        resources.GetString("cmbOperator.Items1"),
        resources.GetString("cmbOperator.Items2"),
        resources.GetString("cmbOperator.Items3"),
        resources.GetString("cmbOperator.Items4"),
        resources.GetString("cmbOperator.Items5"),
        resources.GetString("cmbOperator.Items6"),
        resources.GetString("cmbOperator.Items7"),
        resources.GetString("cmbOperator.Items8"),
        resources.GetString("cmbOperator.Items9")
      });
      resources.ApplyResources(cmbOperator, "cmbOperator");
      cmbOperator.Name = "cmbOperator";
      cmbOperator.SelectedIndexChanged += new System.EventHandler(cmbOperator_SelectedIndexChanged);
      //
      // RevMinMaxIntersectionCountForm
      //
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      Name = "RevMinMaxIntersectionCountForm";
      basePanel.ResumeLayout(false);
      m_grpCheckDescription.ResumeLayout(false);
      m_grpCheckDescription.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(m_PicBox)).EndInit();
      grpBoxTitle.ResumeLayout(false);
      grpBoxTitle.PerformLayout();
      grpValue.ResumeLayout(false);
      grpValue.PerformLayout();
      ResumeLayout(false);
    }

    /// <summary>
    /// Shows one limit box for single-value operators and two for range operators. An index of -1
    /// (no selection) matches no case, so the labels and boxes keep their current state and are
    /// only realigned.
    /// </summary>
    private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
    {
      //Get the index of the selected condition and update the visibility and text fields
      RevMinMaxIntersectionCountForm.OperatorCmbBoxValues opSelected = (RevMinMaxIntersectionCountForm.OperatorCmbBoxValues)(cmbOperator.SelectedIndex);
      // The hidden bottom box keeps whatever text it had. GetFormData ignores it because
      // single-value operators pass false.
      switch (opSelected)
      {
        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.LessThan:

          //Setup the control properties to enable the text to be viewed and hide the lower bound in-case it was already
          //being used by the user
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

        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.LessThanOrEqual:

          //Setup the control properties to enable the text to be viewed and hide the lower bound in-case it was already
          //being used by the user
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

        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.GreaterThan:

          //Setup the control properties to enable the text to be viewed and hide the lower bound in-case it was already
          //being used by the user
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

        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.GreaterThanOrEqual:

          //Setup the control properties to enable the text to be viewed and hide the lower bound in-case it was already
          //being used by the user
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

        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.Equal:

          //Setup the control properties to enable the text to be viewed and hide the lower bound in-case it was already
          //being used by the user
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

        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.NotEqual:

          //Setup the control properties to enable the text to be viewed and hide the lower bound in-case it was already
          //being used by the user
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

        // In all four range cases the top box is labelled as the lower bound and the bottom box as
        // the upper bound. GetFormData returns them in that order, as element 0 and element 1.
        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.InBetween:

          //Set the controls to show that there is two bounds to be displayed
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

        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.InBetweenInclBounds:

          //Set the controls to show that there is two bounds to be displayed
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

        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.NotBetween:

          //Set the controls to show that there is two bounds to be displayed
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

        case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.NotBetweenInclBounds:

          //Set the controls to show that there is two bounds to be displayed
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

      //Make sure that the controls are equally aligned
      ESRI.Reviewer.Utils.Utilities.AdjustMixMaxControls(lblTop, lblBottom, txtBoxTop, txtBoxBottom, cmbOperator);
    }

    /// <summary>
    /// Gets the CheckDetails for the RevMinMaxIntersectionCount check
    /// </summary>
    /// <returns>IList contains CheckID and check's name</returns>
    protected override IList<string> GetRevCheckDetails()
    {
      // Returns null rather than a partial list if the check object cannot be created or read.
      IList<string> checkInfo = null;
      try
      {
        //Create the interface array which returns check Name and ID
        checkInfo = new List<string>(2);
        // The list holds the ID first and then the name. Callers read it by position.
        ESRI.Reviewer.Public.Engine.IRevCheck check = new ESRI.Reviewer.Engine.RevMinMaxIntersectionCountCheckClass() as ESRI.Reviewer.Public.Engine.IRevCheck;
        //Add the id and name to the array
        checkInfo.Add(check.ID);
        checkInfo.Add(check.Name);
      }
      catch (Exception)
      {
        // Any failure is reported only as a null result and is not logged.
        checkInfo = null;
      }
      return checkInfo;
    }

    /// <summary>
    /// Gets a Dictionary Object containing a map of ResourceType to ResourceFilter
    /// This is required to Filter the available resources in the ResourceControl
    /// </summary>
    /// <returns>resourcetable filter dictionary or null</returns>
    protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
    {
      // The dictionary is keyed by resource type name. A type that the enumerator does not yield
      // gets no filter.
      IDictionary<string, IResourceControlFilter> resTableDictionary = new Dictionary<string, IResourceControlFilter>();

      // Reset makes sure the first Next call returns the first resource type, even if the
      // enumerator has been used before.
      m_ipResourceTypeEnum.Reset();
      string resType = null;
      try
      {
        //Create the polyline filter for the first resource type
        IResourceControlFilter polyFilterTree = new AllTrueResourceControlFilter();
        IResourceControlFilter polyFilter = new PolylineResourceControlFilter();
        // Add the PolylineResourceControlFilter to the AllTrueResourceControlFilter.
        polyFilterTree.AddResourceControlFilter(polyFilter);
        // The first resource type gets a filter that accepts polylines only.
        m_ipResourceTypeEnum.Next(out resType);
        if (resType != null)
        {
          //Add the Line Layer Table type and the filter used
          resTableDictionary.Add(resType, polyFilterTree);
        }

        //Create the polygon and polyline filter for the second resource type
        IResourceControlFilter polygonPolylineFilter = new AllTrueResourceControlFilter();
        // The second resource type gets a filter that combines a polygon filter and a polyline
        // filter.
        polygonPolylineFilter.AddResourceControlFilter(new PolygonResourceControlFilter());
        polygonPolylineFilter.AddResourceControlFilter(new PolylineResourceControlFilter());

        // If the enumerator yields fewer than two types, resType is null here and the second entry
        // is skipped.
        m_ipResourceTypeEnum.Next(out resType);
        if (resType != null)
        {
          //Add the second Layer Table type and the filter used
          resTableDictionary.Add(resType, polygonPolylineFilter);
        }
      }
      catch (Exception ex)
      {
        // This also catches Dictionary.Add throwing when both calls yield the same type name. In
        // that case the whole result becomes null, not just the second entry.
        Common.PLTSLogger.LogException(
          "Exception occurred while creating resourcecontrol filters for RevMinMaxIntersectionCountCheck Form", ex);
        resTableDictionary = null;
      }
      //return the dictionary containing the resourcefilters+tableinfo
      return resTableDictionary;
    }

    /// <summary>
    /// The check image is already assigned to m_PicBox in InitializeComponent, so this override
    /// does nothing.
    /// </summary>
    protected override void SetImage()
    {
    }

    /// <summary>
    /// Parses the RevCheck configuration and Sets up the UI in case of edit check, else sets up a default UI
    /// </summary>
    /// <param name="ipRevCheckConfig">IRevCheckConfig containing infor regarding the edit check</param>
    public override void ParseRevCheckConfig(ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig)
    {
      // Every failure is logged and swallowed. The form may then be left partly set up, for
      // example with an operator selected but no limits filled in.
      try
      {
        ESRI.Reviewer.Public.Engine.ICheckConfigHelper checkConfigHelper = new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();

        // A null config leaves the default form untouched, with no operator selected.
        if (null != ipRevCheckConfig)
        {
          base.ParseRevCheckConfig(ipRevCheckConfig);

          // If the config has no ReviewerCheckType, this stays at None, no case below matches, and
          // the combo box stays unselected.
          ESRI.Reviewer.Engine.reviewerCheckType checkType = ESRI.Reviewer.Engine.reviewerCheckType.reviewerCheckTypeNone;

          //get the check type
          if (null != checkConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig))
          {
            // The parameter is fetched twice: once to test for null and once to cast it.
            checkType =
              (ESRI.Reviewer.Engine.reviewerCheckType)(checkConfigHelper.GetParameterFromCheckConfig("",
                                                                                                    "ReviewerCheckType",
                                                                                                    ipRevCheckConfig));
          }

          //get the count evaluation helper
          if (null != checkConfigHelper.GetParameterFromCheckConfig("",
                                                                    "IntersectionEvaluatorHelper",
                                                                    ipRevCheckConfig))
          {
            // If the config has no IntersectionEvaluatorHelper, the helper created in Initialize
            // is kept.
            m_ipValueEvaluationRuleHelper =
              (ESRI.Reviewer.Engine.IValueEvaluationRuleHelper)(checkConfigHelper.GetParameterFromCheckConfig("",
                                                                                                              "IntersectionEvaluatorHelper",
                                                                                                              ipRevCheckConfig));
          }

          //setup the form using the appropriate evaluator values
          switch (checkType)
          {
            // Each check type maps to exactly one operator. This mapping must stay the reverse of
            // the one in GetRevCheckConfig, or a saved rule would reopen with a different
            // operator.
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerMinIntersectionCountCheckLT:
              // Setting SelectedIndex raises SelectedIndexChanged when the index changes, and that
              // sets which boxes are visible. SetFormData then fills in the text, so these two
              // steps must stay in this order.
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.LessThan));
              SetFormData();
              break;
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerMinIntersectionCountCheckLE:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.LessThanOrEqual));
              SetFormData();
              break;
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerMaxIntersectionCountCheckGT:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.GreaterThan));
              SetFormData();
              break;
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerMaxIntersectionCountCheckGE:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.GreaterThanOrEqual));
              SetFormData();
              break;
            // The "2" check types are the inclusive-bound forms of the range checks.
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerRevIntersectionCountTwoSidedRangeCheck2:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.NotBetweenInclBounds));
              SetFormData();
              break;
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerRevIntersectionCountTwoSidedRangeCheck:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.NotBetween));
              SetFormData();
              break;
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerMaxIntersectionCountCheck2:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.InBetweenInclBounds));
              SetFormData();
              break;
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerMaxIntersectionCountCheck:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.InBetween));
              SetFormData();
              break;
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerMinIntersectionCountCheckEQ:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.Equal));
              SetFormData();
              break;
            case ESRI.Reviewer.Engine.reviewerCheckType.reviewerMinIntersectionCountCheckNOTEQ:
              cmbOperator.SelectedIndex = ((int)(RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.NotEqual));
              SetFormData();
              break;
          }
        }
      }
      catch (Exception)
      {
        Common.PLTSLogger.Log("Parse Config Failure",
                             "Unable to parse the Check Config for RevMinMaxIntersectionCountCheck");
      }
    }

    /// <summary>
    /// Gets the RevCheckConfig from the property form in a valid state
    /// </summary>
    /// <returns>valid RevCheckConfig</returns>
    public override ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
    {
      // Returns null if the base config is null or if any step throws.
      ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig = null;
      ESRI.Reviewer.Public.Engine.ICheckConfigHelper checkConfigHelper = null;
      try
      {
        // The base config carries the shared settings. This method only adds ReviewerCheckType and
        // IntersectionEvaluatorHelper to it.
        ipRevCheckConfig = base.GetRevCheckConfig();
        checkConfigHelper = new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();

        // When the base returns null, nothing is written and null is returned.
        if (null != ipRevCheckConfig)
        {
          // An index of -1 (no selection) falls to the default case.
          OperatorCmbBoxValues selectedOperator = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;
          //instantiate the limit helper for count evaluation
          m_ipValueEvaluationRuleHelper = new ESRI.Reviewer.Engine.ValueEvaluationRuleHelperClass();

          // The operator describes the counts that get flagged, so each one sets the opposite kind
          // of rule. Less than sets a legal minimum, greater than sets a legal maximum, equal sets
          // an excluded value, not equal sets a required value, between sets a prohibited range,
          // and not between sets a legal range. A fresh helper is built on every call, so
          // InclusiveBounds is set only in the cases that set it explicitly.
          switch (selectedOperator)
          {
            // If GetFormData finds no valid value, the helper gets no limit. The check type and
            // the helper are still written to the config.
            case OperatorCmbBoxValues.LessThan:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray lessThanArray = GetFormData(false);
              //if array exists
              if (null != lessThanArray && lessThanArray.Count > 0)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(lessThanArray.get_Element(0),
                                                                (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                  EUnderMinText,
                                                                string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg,
                                                                              "Intersection Count"));
              }
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerMinIntersectionCountCheckLT);
              break;

            case OperatorCmbBoxValues.LessThanOrEqual:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray lessThanEqualsArray = GetFormData(false);
              //if array exists
              if (null != lessThanEqualsArray && lessThanEqualsArray.Count > 0)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(lessThanEqualsArray.get_Element(0),
                                                                (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                  EUnderMinEqlText,
                                                                string.Format(
                                                                  ReviewerDesktopDotNet.ObjectUnderMinEqualMsg,
                                                                  "Intersection Count"));
              }
              // The "or equal" and "incl bounds" cases set InclusiveBounds after the limits are
              // set. The exclusive cases leave it at the helper's own value.
              m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerMinIntersectionCountCheckLE);
              break;

            case OperatorCmbBoxValues.GreaterThan:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray greaterThanArray = GetFormData(false);
              //if array exists
              if (null != greaterThanArray && greaterThanArray.Count > 0)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(greaterThanArray.get_Element(0),
                                                                (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                  EOverMaxText,
                                                                string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg,
                                                                              "Intersection Count"));
              }
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerMaxIntersectionCountCheckGT);
              break;

            case OperatorCmbBoxValues.GreaterThanOrEqual:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray greaterThanEqualsArray = GetFormData(false);
              //if array exists
              if (null != greaterThanEqualsArray && greaterThanEqualsArray.Count > 0)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(greaterThanEqualsArray.get_Element(0),
                                                                (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                  EOverMaxEqlText,
                                                                string.Format(
                                                                  ReviewerDesktopDotNet.ObjectOverMaxEqualMsg,
                                                                  "Intersection Count"));
              }
              m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerMaxIntersectionCountCheckGE);
              break;

            // The range setters receive the bottom box value first and the top box value second,
            // which is the reverse of the order GetFormData returns. SetFormData reads Limits
            // element 0 back into the top box and element 1 into the bottom box.
            case OperatorCmbBoxValues.InBetween:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray inBetweenArray = GetFormData(true);
              //if array exists
              if (null != inBetweenArray && inBetweenArray.Count > 1)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(inBetweenArray.get_Element(1),
                                                                   inBetweenArray.get_Element(0),
                                                                   (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                     EWithinRange,
                                                                   string.Format(
                                                                     ReviewerDesktopDotNet.ObjectWithinRangeMsg,
                                                                     "Intersection Count"));
              }
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerMaxIntersectionCountCheck);
              break;

            case OperatorCmbBoxValues.InBetweenInclBounds:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray inBetweenInclBoundsArray = GetFormData(true);
              //if array exists
              if (null != inBetweenInclBoundsArray && inBetweenInclBoundsArray.Count > 1)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(inBetweenInclBoundsArray.get_Element(1),
                                                                   inBetweenInclBoundsArray.get_Element(0),
                                                                   (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                     EWithinRangeEql,
                                                                   string.Format(
                                                                     ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg,
                                                                     "Intersection Count"));
              }
              m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerMaxIntersectionCountCheck2);
              break;

            case OperatorCmbBoxValues.NotBetweenInclBounds:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray notBetweenInclBoundsArray = GetFormData(true);
              //if array exists
              if (null != notBetweenInclBoundsArray && notBetweenInclBoundsArray.Count > 1)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToLegalRange(notBetweenInclBoundsArray.get_Element(1),
                                                              notBetweenInclBoundsArray.get_Element(0),
                                                              (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                EOutsideRangeEql,
                                                              string.Format(
                                                                ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg,
                                                                "Intersection Count"));
              }
              m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerRevIntersectionCountTwoSidedRangeCheck2);
              break;

            case OperatorCmbBoxValues.NotBetween:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray notBetweenArray = GetFormData(true);
              //if array exists
              if (null != notBetweenArray && notBetweenArray.Count > 1)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToLegalRange(notBetweenArray.get_Element(1),
                                                              notBetweenArray.get_Element(0),
                                                              (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                EOutsideRange,
                                                              string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg,
                                                                            "Intersection Count"));
              }
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerRevIntersectionCountTwoSidedRangeCheck);
              break;

            case OperatorCmbBoxValues.Equal:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray equalsArray = GetFormData(false);
              //if array exists
              if (null != equalsArray && equalsArray.Count > 0)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToExcludedValue(equalsArray.get_Element(0),
                                                                 (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                   EEqualVal,
                                                                 string.Format(
                                                                   ReviewerDesktopDotNet.ObjectEqualValMsg,
                                                                   "Intersection Count"));
              }
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerMinIntersectionCountCheckEQ);
              break;

            case OperatorCmbBoxValues.NotEqual:
              //Get the form data from the UI
              ESRI.ArcGIS.esriSystem.ILongArray notEqualsArray = GetFormData(false);
              //if array exists
              if (null != notEqualsArray && notEqualsArray.Count > 0)
              {
                //set the rule to represent the Form values
                m_ipValueEvaluationRuleHelper.SetToRequiredValue(notEqualsArray.get_Element(0),
                                                                 (int)ESRI.Reviewer.Engine.ReviewerEvaluatorTextID.
                                                                   EEqualValNot,
                                                                 string.Format(
                                                                   ReviewerDesktopDotNet.ObjectEqualValNotMsg,
                                                                   "Intersection Count"));
              }
              //set the checktype for the config
              checkConfigHelper.AddParameterToCheckConfig("",
                                                          "ReviewerCheckType",
                                                          ipRevCheckConfig,
                                                          (object)ESRI.Reviewer.Engine.reviewerCheckType.
                                                                   reviewerMinIntersectionCountCheckNOTEQ);
              break;

            // With no valid operator the helper is cleared, so no IntersectionEvaluatorHelper is
            // added. Only the base settings are returned.
            default:
              //If none of the conditions, then the user did not provide a valid selection
              m_ipValueEvaluationRuleHelper = null;
              break;
          }

          //set the rule to the checkconfiguration
          if (null != m_ipValueEvaluationRuleHelper)
          {
            //set the rule to the checkconfiguration
            checkConfigHelper.AddParameterToCheckConfig("",
                                                        "IntersectionEvaluatorHelper",
                                                        ipRevCheckConfig,
                                                        m_ipValueEvaluationRuleHelper);
          }
        }
      }
      catch (Exception ex)
      {
        // A failure anywhere discards the whole config, including anything already added to it.
        ipRevCheckConfig = null;
        Common.PLTSLogger.LogException("Unable to get Check Config for RevMinMaxIntersectionCountCheck", ex);
      }
      return ipRevCheckConfig;
    }

    /// <summary>
    /// Setup the form using the evaulator values
    /// </summary>
    private void SetFormData()
    {
      //initialize the evaluator type as none
      ESRI.Reviewer.Engine.ReviewerTypeofValueEvaluation evaluatorType = ESRI.Reviewer.Engine.ReviewerTypeofValueEvaluation.None;
      // Every exception is swallowed, so a helper with fewer limits than its type needs leaves the
      // boxes partly filled.
      try
      {
        //if evaluator is null exit
        if (null == m_ipValueEvaluationRuleHelper)
        {
          // A null helper leaves the boxes as the operator selection set them.
          return;
        }
        //if array of limits is not empty, get the relevant value for respective controls
        if (null != m_ipValueEvaluationRuleHelper.Limits && m_ipValueEvaluationRuleHelper.Limits.Count > 0)
        {
          //Enable the top limits textfield and label
          lblTop.Enabled = true;
          lblTop.Visible = true;
          txtBoxTop.Enabled = true;
          txtBoxTop.Visible = true;

          //get the type of evaluator to select
          evaluatorType = m_ipValueEvaluationRuleHelper.TypeofValueEvaluation;
          // Range rules fill both boxes, with element 0 going to the top (lower-bound) box and
          // element 1 to the bottom (upper-bound) box. This matches the order in which GetFormData
          // reads them. Visibility is forced on here as well, in case the operator selection did
          // not show the bottom box.
          if (evaluatorType == ESRI.Reviewer.Engine.ReviewerTypeofValueEvaluation.RequiredRange || evaluatorType == ESRI.Reviewer.Engine.ReviewerTypeofValueEvaluation.ProhibitedRange)
          {
            //for exclusive and inclusive range, setup both the limits
            txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
            txtBoxBottom.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();

            //Enable the bottom limit textfield and label
            txtBoxBottom.Enabled = true;
            txtBoxBottom.Visible = true;
            lblBottom.Enabled = true;
            lblBottom.Visible = true;
          }
          else if (evaluatorType == ESRI.Reviewer.Engine.ReviewerTypeofValueEvaluation.ProhibitedValue || evaluatorType == ESRI.Reviewer.Engine.ReviewerTypeofValueEvaluation.RequiredValue || evaluatorType == ESRI.Reviewer.Engine.ReviewerTypeofValueEvaluation.LegalMaximum)
          {
            //for single value evaluations, setup the top limit only
            txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
          }
          else if (evaluatorType == ESRI.Reviewer.Engine.ReviewerTypeofValueEvaluation.LegalMinimum)
          {
            //for the legal minimum, the limit is held as the second element
            txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
          }
        }
      }
      catch (Exception)
      {
      }
    }

    // Return an array containing the top value and, if flag is set, the bottom value
    // Values that are not valid positive integers are reported to the user and left out
    private ESRI.ArcGIS.esriSystem.ILongArray GetFormData(bool blnBothFlag)
    {
      // Returns null only if an unexpected exception occurs. Invalid input instead gives a shorter
      // array, with a message shown for each rejected box.
      ESRI.ArcGIS.esriSystem.ILongArray retArray = null;
      try
      {
        // The top box value, when valid, is always element 0, and the bottom box value follows it.
        // If only the bottom value is valid, it becomes element 0.
        retArray = new ESRI.ArcGIS.esriSystem.LongArrayClass();
        bool typeParsed = false;

        // An empty box is skipped without any message. If both are empty, Count is 0 and the
        // caller sets no limits.
        if (txtBoxTop.Text != "")
        {
          int topValue = 0;
          try
          {
            // The current culture is used. NumberStyles.Integer allows surrounding white space and
            // a leading sign, but no thousands separators or decimals. For example, "1,000" and
            // "2.5" both fail here.
            typeParsed = int.TryParse(txtBoxTop.Text, System.Globalization.NumberStyles.Integer,
                                      System.Globalization.CultureInfo.CurrentCulture, out topValue);
            if (true == typeParsed)
            {
              // Intersection counts must be at least 1. Zero and negative values parse
              // successfully but are rejected here with a separate message.
              if (topValue > 0)
              {
                retArray.Add(topValue);
              }
              else
              {
                MessageBox.Show(String.Format(ReviewerDesktopDotNet.InvalidValueMsg, txtBoxTop.Text), ReviewerDesktopDotNet.
                                  InvalidValueCaption, MessageBoxButtons.
                                  OK, MessageBoxIcon.Error);
              }
            }
            else
            {
              // Parsing fails both for text that is not a number and for values outside the Int32
              // range, such as 2147483648. Both cases show this message.
              MessageBox.Show(String.Format(ReviewerDesktopDotNet.InvalidValueExceedsMsg, txtBoxTop.Text),
                ReviewerDesktopDotNet.InvalidValueCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
          }
          catch (ArgumentException)
          {
            txtBoxTop.Text = "0";
          }
        }

        // Single-value operators pass false, so any text left in the hidden bottom box is never
        // read.
        if (blnBothFlag && txtBoxBottom.Text != "")
        {
          int bottomValue = 0;
          try
          {
            typeParsed = int.TryParse(txtBoxBottom.Text, System.Globalization.NumberStyles.Integer,
                                      System.Globalization.CultureInfo.CurrentCulture, out bottomValue);
            if (true == typeParsed)
            {
              if (bottomValue > 0)
              {
                retArray.Add(bottomValue);
              }
              else
              {
                MessageBox.Show(String.Format(ReviewerDesktopDotNet.InvalidValueMsg, txtBoxBottom.Text),
                  ReviewerDesktopDotNet.InvalidValueCaption,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
              }
            }
            else
            {
              MessageBox.Show(String.Format(ReviewerDesktopDotNet.InvalidValueExceedsMsg, txtBoxBottom.Text),
                ReviewerDesktopDotNet.InvalidValueCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
          }
          catch (ArgumentException)
          {
            txtBoxBottom.Text = "0";
          }
        }

        //2 values have been ready by the array
        if (retArray.Count == 2)
        {
          // The order of the bounds is checked only when both values are valid. With one valid
          // value, Count is 1, and the array is returned unchecked.
          OperatorCmbBoxValues selectedOperator = (OperatorCmbBoxValues)(cmbOperator.SelectedIndex);
          //Evaluate the limits put by the user in-case of a rule condition with 2 different conditions being
          //evaluated lower conditions should not be greater than equal to upper bound since user can never
          //choose this condition and will cause confusion
          switch (selectedOperator)
          {
            //If this is an inbetween condition then we have 2 limits values comparing it with each other to ensure
            //correctness
            case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.InBetween:
              // InBetween and NotBetweenInclBounds reject equal bounds, while InBetweenInclBounds
              // and NotBetween reject only a lower bound above the upper bound. For example, 3 and
              // 3 are refused here but accepted for InBetweenInclBounds. On rejection the array is
              // emptied, so the caller sets no limits.
              if (retArray.get_Element(0) >= retArray.get_Element(1))
              {
                MessageBox.Show(ReviewerDesktopDotNet.LowerBoundCannotEqualExceedErrorMsg,
                                ReviewerDesktopDotNet.InBetweenCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                //empty the array of existing values
                retArray.RemoveAll();
              }
              break;

            //If this is an inbetween condition then we have 2 limits values comparing it with each other to ensure
            //correctness
            case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.InBetweenInclBounds:
              // Equal bounds pass this check, so a range such as 3 to 3 is allowed.
              if (retArray.get_Element(0) > retArray.get_Element(1))
              {
                MessageBox.Show(ReviewerDesktopDotNet.LowerBoundCannotExceedErrorMsg,
                                ReviewerDesktopDotNet.InBetweenBoundsCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                //empty the array of existing values
                retArray.RemoveAll();
              }
              break;

            //If this is a not between condition then we have 2 limits values comparing it with each other to ensure
            //correctness
            case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.NotBetween:
              if (retArray.get_Element(0) > retArray.get_Element(1))
              {
                MessageBox.Show(ReviewerDesktopDotNet.LowerBoundCannotExceedErrorMsg,
                                ReviewerDesktopDotNet.NotBetweenCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                //empty the array of existing values
                retArray.RemoveAll();
              }
              break;

            //If this is a not between condition then we have 2 limits values comparing it with each other to ensure
            //correctness
            case RevMinMaxIntersectionCountForm.OperatorCmbBoxValues.NotBetweenInclBounds:
              // Equal bounds are refused for this operator, using the same test as InBetween.
              if (retArray.get_Element(0) >= retArray.get_Element(1))
              {
                MessageBox.Show(ReviewerDesktopDotNet.LowerBoundCannotEqualExceedErrorMsg,
                                ReviewerDesktopDotNet.NotBetweenBoundsCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                //empty the array of existing values
                retArray.RemoveAll();
              }
              break;
          }
        }
      }
      catch (Exception)
      {
        // Any message already shown stays shown. The caller treats null the same as an empty array
        // and sets no limits.
        retArray = null;
      }
      return retArray;
    }
  }
}
