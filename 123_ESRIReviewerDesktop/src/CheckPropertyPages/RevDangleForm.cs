/*
 * Provides the configuration form for a dangle check: a primary dataset, a list of additional
 * feature classes, and a tolerance with linear units. AddResourceControls takes the first two
 * resource types from m_ipResourceTypeEnum and initializes the primary and secondary controls with
 * the filters built by GetResourceFilters. Initialize then stacks the controls in a column and
 * wires the tree handlers. ParseRevCheckConfig loads a stored IRevCheckConfig into the controls,
 * and GetRevCheckConfig clears and refills the shared m_ipRevCheckConfig from them. Editing the
 * primary dataset text refreshes the secondary list through RevResourceControlHelper.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Properties;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;

#endregion

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  [ComVisible(false)]
  internal class RevDangleForm : BaseReviewerPropertyPageForm
  {
    private System.Windows.Forms.GroupBox grpTolerance;
    private System.Windows.Forms.RevESRIUnitsComboBox cmbToleranceUnits;
    private System.Windows.Forms.NumericTextBox txtTolerance;
    private RevListControl _secResourceControl;
    private RevDatasetControl _priResourceControl;
    /// <summary>
    /// Tooltip manager and info used by the secondary list's hover handler, which shows the
    /// SRCheckError text over disabled nodes.
    /// </summary>
    private UltraToolTipManager _toolTipManager = new UltraToolTipManager();
    private UltraToolTipInfo _tipInfo = new UltraToolTipInfo(ReviewerDesktopDotNet.SRCheckError, ToolTipImage.Default, "",
                                                             DefaultableBoolean.True);

    #region Construction/Destruction

    /// <summary>
    /// After the designer setup, the constructor removes unit entries whose display text repeats an
    /// earlier entry's, keeping the first occurrence.
    /// </summary>
    public RevDangleForm()
    {
      InitializeComponent();
      _secResourceControl.CompactMode = false;

      // Walking i downward means RemoveAt(i) shifts only items already visited, so the remaining
      // indices stay valid. Example: [Meters, Feet, Meters] gives i=2 matching j=0, so index 2 is
      // removed, leaving [Meters, Feet].
      for (int i = cmbToleranceUnits.Items.Count - 1; i > -1; i--)
      {
        for (int j = i - 1; j > -1; j--)
        {
          if (cmbToleranceUnits.Items[i].ToString() == cmbToleranceUnits.Items[j].ToString())
          {
            cmbToleranceUnits.Items.RemoveAt(i);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The finalizer passes false, so designer components are disposed only on an explicit Dispose
    /// call.
    /// </summary>
    ~RevDangleForm()
    {
      Dispose(false);
    }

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
      // Suppressing finalization after an explicit Dispose stops the finalizer from calling
      // Dispose(false) again later.
      GC.SuppressFinalize(this);
    }

    #endregion

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new
        System.ComponentModel.ComponentResourceManager(typeof (RevDangleForm));
      grpTolerance = new System.Windows.Forms.GroupBox();
      cmbToleranceUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
      txtTolerance = new System.Windows.Forms.NumericTextBox();
      _secResourceControl = new RevListControl();
      _priResourceControl = new RevDatasetControl();
      basePanel.SuspendLayout();
      m_grpCheckDescription.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) (m_PicBox)).BeginInit();
      grpBoxTitle.SuspendLayout();
      grpTolerance.SuspendLayout();
      SuspendLayout();
      // 
      // basePanel
      // 
      basePanel.Controls.Add(grpTolerance);
      basePanel.Controls.Add(_secResourceControl);
      basePanel.Controls.Add(_priResourceControl);
      resources.ApplyResources(basePanel, "basePanel");
      basePanel.Controls.SetChildIndex(_priResourceControl, 0);
      basePanel.Controls.SetChildIndex(_secResourceControl, 0);
      basePanel.Controls.SetChildIndex(grpTolerance, 0);
      basePanel.Controls.SetChildIndex(grpBoxTitle, 0);
      // 
      // m_grpCheckDescription
      // 
      resources.ApplyResources(m_grpCheckDescription, "m_grpCheckDescription");
      m_PicBox.Image = Properties.Resources.FindDangles;
      resources.ApplyResources(m_PicBox, "m_PicBox");
      resources.ApplyResources(grpBoxTitle, "grpBoxTitle");
      resources.ApplyResources(m_txtCheckTitle, "m_txtCheckTitle");
      // 
      // grpTolerance
      // 
      grpTolerance.Controls.Add(cmbToleranceUnits);
      grpTolerance.Controls.Add(txtTolerance);
      resources.ApplyResources(grpTolerance, "grpTolerance");
      grpTolerance.Name = "grpTolerance";
      grpTolerance.TabStop = false;
      // 
      // cmbToleranceUnits
      // 
      cmbToleranceUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(cmbToleranceUnits, "cmbToleranceUnits");
      cmbToleranceUnits.Name = "cmbToleranceUnits";
      cmbToleranceUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
      cmbToleranceUnits.Type = System.Windows.Forms.revUnitType.Linear;
      // 
      // txtTolerance
      // 
      resources.ApplyResources(txtTolerance, "txtTolerance");
      txtTolerance.Name = "txtTolerance";
      // 
      // _secResourceControl
      // 
      _secResourceControl.GroupBoxText = ReviewerDesktopDotNet.RevListControlAdditionalFCsCaption;
      resources.ApplyResources(_secResourceControl, "_secResourceControl");
      _secResourceControl.Name = "_secResourceControl";
      // 
      // _priResourceControl
      // 
      resources.ApplyResources(_priResourceControl, "_priResourceControl");
      _priResourceControl.CheckFullDatabase = false;
      _priResourceControl.DatasetName = string.Empty;
      _priResourceControl.GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFC;
      _priResourceControl.LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCwSub;
      _priResourceControl.LabelWhereClause = ReviewerDesktopDotNet.WhereClauseCaption;
      _priResourceControl.Name = "_priResourceControl";
      _priResourceControl.TextWhereClause = string.Empty;
      _priResourceControl.RevDatasetControl_TextChanged +=
        new System.EventHandler(_priResourceControl_RevDatasetControl_TextChanged);
      // 
      // RevDangleForm
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      Name = "RevDangleForm";
      basePanel.ResumeLayout(false);
      basePanel.PerformLayout();
      m_grpCheckDescription.ResumeLayout(false);
      m_grpCheckDescription.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) (m_PicBox)).EndInit();
      grpBoxTitle.ResumeLayout(false);
      grpBoxTitle.PerformLayout();
      grpTolerance.ResumeLayout(false);
      grpTolerance.PerformLayout();
      ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Lays the controls out top to bottom, each 3 px below the previous one at iLeftPos + 5.
    /// iTopPos and iHeight act as a running cursor, and iLeftPos comes from AddResourceControls.
    /// Example: if the title box has top 10 and height 40, the primary control lands at top 53.
    /// </summary>
    public override void Initialize(Object ipUnknown)
    {
      base.Initialize(ipUnknown);

      // The tolerance box accepts a decimal point and starts with none recorded.
      txtTolerance.AllowDecimal = true;
      txtTolerance.DecimalExists = false;

      _priResourceControl.Left = iLeftPos + 5;
      _priResourceControl.Top = grpBoxTitle.Top + grpBoxTitle.Height + 3;
      iTopPos = _priResourceControl.Top;
      iHeight = _priResourceControl.Height;

      _secResourceControl.Left = iLeftPos + 5;
      _secResourceControl.Top = iTopPos + iHeight + 3;
      iTopPos = _secResourceControl.Top;
      iHeight = _secResourceControl.Height;

      grpTolerance.Left = iLeftPos + 5;
      grpTolerance.Top = iTopPos + iHeight + 3;
      iTopPos = grpTolerance.Top;
      iHeight = grpTolerance.Height;

      cmbToleranceUnits.DropDownWidth = 135;

      // Checking a group layer node copies its check state to each enabled child. Disabled
      // children keep their own state.
      _secResourceControl.AfterCheck((object sender, NodeEventArgs e) =>
      {
        var node = e.TreeNode as ReviewerInfragisticsLayerListNode;
        if (node.IsGroupLayer)
        {
          for (int i = 0; i < node.Nodes.Count; i++)
          {
            if (node.Nodes[i].Enabled)
              node.Nodes[i].CheckedState = node.CheckedState;
          }
        }
      }, true);

      // Finds the node under the top-left corner of the hovered element. A disabled node shows the
      // error tooltip, and anything else hides it.
      _secResourceControl.OnMouseEnterElement((sender, e) =>
      {
        var point = new Point(e.Element.Rect.X, e.Element.Rect.Y);
        var node = _secResourceControl.LayerItems.Control.GetNodeFromPoint(point);
        if (node != null && !node.Enabled)
        {
          _toolTipManager.SetUltraToolTip(_secResourceControl.LayerItems.Control, _tipInfo);
          _toolTipManager.ShowToolTip(_secResourceControl.LayerItems.Control);
        }
        else
        {
          _toolTipManager.HideToolTip();
        }
      }, true);
      UpdateControls();
      // Aligns the notes group with the left edge of the secondary list.
      m_grpNotes.Left = _secResourceControl.Left;
    }

    /// <summary>
    /// Resource types are read in enumeration order: the first type's filter goes to the primary
    /// control and the second type's to the secondary. If a type name is missing from the
    /// dictionary, or the dictionary is null, the exception is caught and logged, and the method
    /// returns false.
    /// </summary>
    protected override bool AddResourceControls()
    {
      bool flag = false;
      try
      {
        var names = GetResourceFilters();

        m_ipResourceTypeEnum.Reset();
        string typeName;
        reviewerResourceType resType = (reviewerResourceType) m_ipResourceTypeEnum.Next(out typeName);

        var filter = names[typeName];
        _priResourceControl.Initialize(m_ipApp, filter);

        resType = (reviewerResourceType) m_ipResourceTypeEnum.Next(out typeName);
        filter = names[typeName];
        _secResourceControl.Initialize(m_ipApp, filter);

        grpBoxTitle.Left = basePanel.Left + 6;
        // The last control in basePanel supplies the starting left, top and height that Initialize
        // uses as its layout cursor.
        iLeftPos = basePanel.Controls[basePanel.Controls.Count - 1].Left;
        iTopPos = basePanel.Controls[basePanel.Controls.Count - 1].Top;
        iHeight = basePanel.Controls[basePanel.Controls.Count - 1].Height;
        // Default severity 5, the same fallback ParseRevCheckConfig uses.
        m_grpNotes.NotesSeverity = 5;
        flag = true;
      }
      catch (Exception ex)
      {
        if (PLTSLogger.CanWrite)
        {
          PLTSLogger.Log("Add Resource Controls", "Unable to add resource controls to reviewer form: " + ex.Message);
        }
      }
      return flag;
    }

    /// <summary>
    /// Modifies and returns m_ipRevCheckConfig itself, removing all parameters first so values from
    /// an earlier save do not linger. Errors while setting GUID, name, notes, severity or title are
    /// swallowed. An error in the parameter block makes the method return null.
    /// </summary>
    public override IRevCheckConfig GetRevCheckConfig()
    {
      var ipCheckConfigHelper = new CheckConfigHelperClass();
      var ipRevCheckConfig = m_ipRevCheckConfig;
      ipRevCheckConfig.RemoveAllParameters();
      IList<String> details = GetRevCheckDetails();
      var checkTitle = m_txtCheckTitle.Text.Trim();
      var notes = string.IsNullOrEmpty(m_grpNotes.NotesText) ? "" : m_grpNotes.NotesText;
      var severity = m_grpNotes.NotesSeverity;
      try
      {
        // details[0] is the check ID and details[1] its name, in the order GetRevCheckDetails adds
        // them.
        ipCheckConfigHelper.SetCheckGUIDFromCheckConfig(ipRevCheckConfig, details[0]);
        ipCheckConfigHelper.SetCheckNameFromCheckConfig(ipRevCheckConfig, details[1]);
        ipCheckConfigHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, notes);
        ipCheckConfigHelper.SetCheckSeverityToCheckConfig(ipRevCheckConfig, severity);

        // A blank title leaves the config's existing CheckTitle unchanged.
        if (!string.IsNullOrEmpty(checkTitle))
          ipRevCheckConfig.CheckTitle = checkTitle;
      }
      catch (Exception)
      {
      }

      var ipControl = _priResourceControl as IRevResourceControl;
      if (ipControl != null)
      {
        var resource = ipControl.GetResource();
        if (resource != null)
          ipRevCheckConfig.ResourceCollection.ResourceToValidate = resource;
      }

      ipControl = _secResourceControl as IRevResourceControl;
      if (ipControl != null)
      {
        var resource = ipControl.GetResource();
        if (resource != null)
        {
          // Each resource in the container is stored as a secondary resource under a sequential
          // key starting at 2. For example, three feature classes become "Dangle Check Parameter
          // 2", "Dangle Check Parameter 3" and "Dangle Check Parameter 4".
          var resources = resource as IRevResourceContainer;
          if (resources != null)
          {
            resources.Reset();
            string paramName, paramBase = "Dangle Check Parameter ";
            int resIndex = 2;
            var res = resources.Next() as IRevResource;
            while (res != null)
            {
              paramName = paramBase + resIndex.ToString();
              ipRevCheckConfig.ResourceCollection.SetSecondaryResource(paramName, res);
              res = resources.Next() as IRevResource;
              resIndex += 1;
            }
          }
        }
      }

      try
      {
        // Parsing uses the current culture, matching the ToString used in ParseRevCheckConfig.
        // Text that is empty or fails to parse adds no Tolerance parameter.
        if (txtTolerance.Text != "")
        {
          Double dValue = 0;
          if (Double.TryParse(txtTolerance.Text, System.Globalization.NumberStyles.Float,
                              System.Globalization.CultureInfo.CurrentCulture, out dValue))
          {
            ipCheckConfigHelper.AddParameterToCheckConfig("", "Tolerance", ipRevCheckConfig, dValue);
          }
        }

        // With no selection, the first combo item itself is stored rather than a SelectedUnits
        // value.
        if (cmbToleranceUnits.SelectedIndex != -1)
        {
          ipCheckConfigHelper.AddParameterToCheckConfig("", "ToleranceUnits", ipRevCheckConfig,
                                                        cmbToleranceUnits.SelectedUnits);
        }
        else
        {
          ipCheckConfigHelper.AddParameterToCheckConfig("", "ToleranceUnits", ipRevCheckConfig,
                                                        cmbToleranceUnits.Items[0]);
        }

        ipCheckConfigHelper.AddParameterToCheckConfig("", "UseAdditionalResources", ipRevCheckConfig,
                                                      _secResourceControl.UseAdditionalResources);
      }
      catch (Exception)
      {
        ipRevCheckConfig = null;
      }

      return ipRevCheckConfig;
    }

    /// <summary>
    /// The secondary tree is rebuilt with every node unchecked before the config is applied, so no
    /// checks from an earlier config remain. A null config leaves only that reset.
    /// </summary>
    public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
    {
      try
      {
        if (_secResourceControl != null)
        {
          ((IRevListControl) _secResourceControl).InitializeTree(typeof (ReviewerInfragisticsLayerListNode), true);
          RevResourceControlHelper.SetCheckedStateOnAllNodes(_secResourceControl, CheckState.Unchecked);
        }

        if (ipRevCheckConfig != null)
        {
          var ipCheckConfigHelper = new CheckConfigHelperClass();

          var ipResources = ipCheckConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);

          if (ipResources != null)
          {
            IRevResourceControl ipControl = _priResourceControl as IRevResourceControl;
            if (ipControl != null)
            {
              var ipResource = ipResources.ResourceToValidate;
              if (ipResource != null)
                ipControl.SetResource(ipResource);
            }
            ipControl = _secResourceControl as IRevResourceControl;
            if (ipControl != null)
            {
              // Collects the secondary resources into a new list container by walking keys until
              // an empty or null key appears, skipping missing resources. The control is set only
              // when at least one resource was found.
              var ipContainer = new RevListResourceClass();
              var bstr = ipResources.SecondaryResourceKeys;
              bstr.Reset();
              var key = bstr.Next();
              while (!string.IsNullOrEmpty(key))
              {
                var ipResource = ipResources.GetSecondaryResource(key);
                if (ipResource != null)
                  ipContainer.AddResource(ipResource);
                key = bstr.Next();
              }
              if (ipContainer.Count > 0)
              {
                ipControl.SetResource(ipContainer as IRevResource);
                // Refreshes the secondary list against the primary dataset set above.
                RevResourceControlHelper.UpdateSecondaryResourceControl(_priResourceControl, _secResourceControl);
              }
            }
          }

          if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig) != null)
          {
            txtTolerance.Text = (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig)).ToString();
          }

          if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig) != null)
          {
            object param = ipCheckConfigHelper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig);
            // The stored units value is cast to int and mapped to an esriUnits member before it is
            // selected in the combo.
            int nUnits = (int)param;
            ESRI.ArcGIS.esriSystem.esriUnits selectedUnits = Utilities.GetEsriUnitsEnumValue(nUnits);
            cmbToleranceUnits.SelectedUnits = selectedUnits;
          }

          try
          {
            string notes = ipCheckConfigHelper.GetCheckNotesFromCheckConfig(ipRevCheckConfig);
            if (!string.IsNullOrEmpty(notes))
              m_grpNotes.NotesText = notes;
          }
          catch (Exception)
          {
          }
          try
          {
            string checkTitle = ipRevCheckConfig.CheckTitle;
            if (!string.IsNullOrEmpty(checkTitle))
              m_txtCheckTitle.Text = checkTitle;
          }
          catch (Exception)
          {
          }
          // Severity falls back to 5 when reading it throws.
          int severity = 5;
          try
          {
            severity = ipCheckConfigHelper.GetCheckSeverityFromCheckConfig(ipRevCheckConfig);
          }
          catch (Exception)
          {
          }
          m_grpNotes.NotesSeverity = severity;
          m_grpNotes.Enabled = true;
        }
      }
      catch (Exception)
      {
        // Failures here are logged. Controls already filled keep their values.
        PLTSLogger.Log("Parse Config Failure", "Unable to parse Check Config for RevDanglesCheck");
      }
    }

    #region Helper methods

    /// <summary>
    /// Intentionally empty, because InitializeComponent assigns the picture directly to m_PicBox.
    /// </summary>
    protected override void SetImage()
    {
    }

    /// <summary>
    /// Creates a dangle check instance to read its ID and name, in that order. Returns null if this
    /// fails.
    /// </summary>
    protected override IList<String> GetRevCheckDetails()
    {
      IList<String> strArray = null;
      try
      {
        strArray = new List<String>(2);

        var ipRevCheck = (IRevCheck) (new RevDangleCheckClass());
        strArray.Add(ipRevCheck.ID);
        strArray.Add(ipRevCheck.Name);
      }
      catch (Exception)
      {
        strArray = null;
      }
      return strArray;
    }

    /// <summary>
    /// Maps the first two resource type names to filters: the first accepts line and polyline
    /// filters, the second adds polygon. A null type name skips its entry. Any exception makes the
    /// method return null.
    /// </summary>
    protected override IDictionary<String, IResourceControlFilter> GetResourceFilters()
    {
      IDictionary<String, IResourceControlFilter> names = new Dictionary<String, IResourceControlFilter>();

      m_ipResourceTypeEnum.Reset();
      String typeName = null;
      try
      {
        m_ipResourceTypeEnum.Next(out typeName);
        if (typeName != null)
        {
          IResourceControlFilter filter = new AllTrueResourceControlFilter();
          filter.AddResourceControlFilter(new LineResourceControlFilter());
          filter.AddResourceControlFilter(new PolylineResourceControlFilter());
          names.Add(typeName, filter);
        }

        typeName = null;
        m_ipResourceTypeEnum.Next(out typeName);
        if (typeName != null)
        {
          IResourceControlFilter filter = new AllTrueResourceControlFilter();
          filter.AddResourceControlFilter(new LineResourceControlFilter());
          filter.AddResourceControlFilter(new PolylineResourceControlFilter());
          filter.AddResourceControlFilter(new PolygonResourceControlFilter());
          names.Add(typeName, filter);
        }
      }
      catch (Exception ex)
      {
        PLTSLogger.LogException("Exception occurred while creating resource control filters for RevMultiPartPolygonCheck Form", ex);
        names = null;
      }
      return names;
    }

    #endregion

    #region Events

    /// <summary>
    /// Keeps the secondary list in step with the primary dataset whenever its text changes.
    /// </summary>
    private void _priResourceControl_RevDatasetControl_TextChanged(object sender, EventArgs e)
    {
      RevResourceControlHelper.UpdateSecondaryResourceControl(_priResourceControl, _secResourceControl);
    }

    #endregion
  }
}
