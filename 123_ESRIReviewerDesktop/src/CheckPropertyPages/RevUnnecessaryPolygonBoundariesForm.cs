/*
 * Configuration page form for the unnecessary polygon boundaries check. It places an
 * ignore-options group below the base layout and keeps an excluded-field list edited through a
 * field-selection dialog. ParseRevCheckConfig moves a stored config into the controls, and
 * GetRevCheckConfig writes the check box state and the field list back with SetParameter. The
 * first resource control is filtered to polygon feature classes. A feature class in a topology is
 * swapped for a topology-aware resource on output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;


using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Properties;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  [ComVisible(false)]
  internal class RevUnnecessaryPolygonBoundariesForm : BaseReviewerPropertyPageForm
  {
    private GroupBox grpIgnoreOptions;
    private Button m_btnSelectFields;
    private CheckBox chkIgnorePLTSMetadata;
    /// <summary>
    /// Excluded field names. The list starts as an empty array and is replaced by a parsed config
    /// or by the result of a confirmed field dialog.
    /// </summary>
    private IStringArray m_ipExcludedAttributes;

    public RevUnnecessaryPolygonBoundariesForm()
      : base()
    {
      InitializeComponent();

      // Created after the controls exist, so a config can be produced even if the field dialog was
      // never opened.
      m_ipExcludedAttributes = new StrArrayClass();
    }

    ~RevUnnecessaryPolygonBoundariesForm()
    {
      // The finalizer passes false, so only the base cleanup runs from this path.
      Dispose(false);
    }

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
      // Stops the finalizer from repeating this cleanup once Dispose has run.
      GC.SuppressFinalize(this);
    }


    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevUnnecessaryPolygonBoundariesForm));
      this.grpIgnoreOptions = new System.Windows.Forms.GroupBox();
      this.m_btnSelectFields = new System.Windows.Forms.Button();
      this.chkIgnorePLTSMetadata = new System.Windows.Forms.CheckBox();
      this.basePanel.SuspendLayout();
      this.m_grpCheckDescription.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
      this.grpBoxTitle.SuspendLayout();
      this.grpIgnoreOptions.SuspendLayout();
      this.SuspendLayout();
      // 
      // basePanel
      // 
      this.basePanel.Controls.Add(this.grpIgnoreOptions);
      this.basePanel.Controls.SetChildIndex(this.grpIgnoreOptions, 0);
      this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
      // 
      // m_PicBox
      // 
      this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.UnnecessaryPolygonBoundaries;
      resources.ApplyResources(this.m_PicBox, "m_PicBox");
      // 
      // m_lblCheckDescription
      // 
      resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
      // 
      // grpIgnoreOptions
      // 
      this.grpIgnoreOptions.Controls.Add(this.m_btnSelectFields);
      this.grpIgnoreOptions.Controls.Add(this.chkIgnorePLTSMetadata);
      resources.ApplyResources(this.grpIgnoreOptions, "grpIgnoreOptions");
      this.grpIgnoreOptions.Name = "grpIgnoreOptions";
      this.grpIgnoreOptions.TabStop = false;
      // 
      // m_btnSelectFields
      // 
      resources.ApplyResources(this.m_btnSelectFields, "m_btnSelectFields");
      this.m_btnSelectFields.Name = "m_btnSelectFields";
      this.m_btnSelectFields.UseVisualStyleBackColor = true;
      this.m_btnSelectFields.Click += new System.EventHandler(this.m_btnSelectFields_Click);
      // 
      // chkIgnorePLTSMetadata
      // 
      resources.ApplyResources(this.chkIgnorePLTSMetadata, "chkIgnorePLTSMetadata");
      this.chkIgnorePLTSMetadata.Name = "chkIgnorePLTSMetadata";
      this.chkIgnorePLTSMetadata.CheckedChanged += new System.EventHandler(this.chkIgnorePLTSMetadata_CheckedChanged);
      // 
      // RevUnnecessaryPolygonBoundariesForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Name = "RevUnnecessaryPolygonBoundariesForm";
      this.basePanel.ResumeLayout(false);
      this.m_grpCheckDescription.ResumeLayout(false);
      this.m_grpCheckDescription.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
      this.grpBoxTitle.ResumeLayout(false);
      this.grpBoxTitle.PerformLayout();
      this.grpIgnoreOptions.ResumeLayout(false);
      this.grpIgnoreOptions.PerformLayout();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Places the group one pixel right of iLeftPos and three pixels under the previous block. For
    /// example, iTopPos 80 and iHeight 60 give Top 143. The group then becomes the new bottom block
    /// before UpdateControls runs.
    /// </summary>
    public override void Initialize(System.Object ipUnknown)
    {
      base.Initialize(ipUnknown);
      grpIgnoreOptions.Left = iLeftPos + 1;
      grpIgnoreOptions.Top = iTopPos + iHeight + 3;
      iTopPos = grpIgnoreOptions.Top;
      iHeight = grpIgnoreOptions.Height;
      base.UpdateControls();
    }

    /// <summary>
    /// Produces the config to save: the base config, a possible topology resource swap, then the
    /// two option parameters. Errors are logged and null is returned.
    /// </summary>
    public override IRevCheckConfig GetRevCheckConfig()
    {
      IRevCheckConfig ipCheckConfig = null;

      try
      {
        ipCheckConfig = base.GetRevCheckConfig();

        ICheckConfigHelper ipConfigHelp = new CheckConfigHelperClass();

        IRevResourceCollection pResColl = ipConfigHelp.GetResourcesFromCheckConfig(ipCheckConfig);

        if (pResColl != null)
        {
          if (pResColl.ResourceToValidate != null)
          {
            IRevResource pRevRes = pResColl.ResourceToValidate;

            if (pRevRes != null)
            {
              IFeatureClass pFC = pRevRes.Resource as IFeatureClass;

              if (pFC != null)
              {
                ITopologyClass pTopo = pFC as ITopologyClass;

                if (pTopo != null)
                {
                  // The swap happens only when the feature class reports membership in a topology;
                  // otherwise the collection keeps its original resource.
                  if (pTopo.IsInTopology)
                  {
                    IRevResource pNewRevRes = new RevFCWithTopoResourceClass();
                    pNewRevRes.Resource = pFC;
                    (pNewRevRes as IRevResourceContainer).AddFilterSet((pResColl.ResourceToValidate as IRevResourceContainer).CurrentFilterSet);
                    pResColl.ResourceToValidate = pNewRevRes;
                  }
                }
              }
            }
          }
        }

        // Writes the parameters directly on the config object, under the same keys
        // ParseRevCheckConfig reads.
        ipCheckConfig.SetParameter("IgnorePLTSMetadata", chkIgnorePLTSMetadata.Checked);
        ipCheckConfig.SetParameter("ExcludedAttributes", m_ipExcludedAttributes);
      }
      catch (Exception eX)
      {
        ipCheckConfig = null;
        PLTSLogger.LogException("Unable to get Check Config for RevUnnecessaryPolygonBoundariesCheck", eX);
      }


      return ipCheckConfig;
    }

    /// <summary>
    /// Loads a stored config into the form. Null input is ignored, and exceptions are logged
    /// without being rethrown.
    /// </summary>
    public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
    {
      try
      {
        if (ipRevCheckConfig != null)
        {
          base.ParseRevCheckConfig(ipRevCheckConfig);

          IRevResource pResource = null;

          if (ipRevCheckConfig.ResourceCollection != null)
          {
            pResource = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
          }


          // Only a feature class resource is offered to the first resource control.
          if (pResource != null && pResource.ResourceType == reviewerResourceType.reviewerFC)
          {
            //Fill out gui elems
            string sResourceType = "";
            this.m_ipResourceTypeEnum.Reset();
            this.m_ipResourceTypeEnum.Next(out sResourceType);

            IRevResourceControl pRevResControl = null;
            m_ipResourceControls.TryGetValue(sResourceType, out pRevResControl);

            if (pRevResControl != null)
            {
              // The stored resource is set only when the control is still empty, so an existing
              // choice is not overwritten.
              if (pRevResControl.GetResource() == null)
              {
                if (pResource != null)
                {
                  pRevResControl.SetResource(pResource);
                }
              }
            }
          }

          // Absent parameters leave the current check box state and excluded list untouched.
          if (ipRevCheckConfig.GetParameter("IgnorePLTSMetadata") != null)
          {
            chkIgnorePLTSMetadata.Checked = (bool)ipRevCheckConfig.GetParameter("IgnorePLTSMetadata");
          }
          if (ipRevCheckConfig.GetParameter("ExcludedAttributes") != null)
          {
            m_ipExcludedAttributes = (ipRevCheckConfig.GetParameter("ExcludedAttributes") as IStringArray);
          }
        }
      }
      catch (Exception ex)
      {
        ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevUnnecessaryPolygonBoundariesCheck");
      }
    }

    /// <summary>
    /// Nothing to do here; InitializeComponent already sets the picture.
    /// </summary>
    protected override void SetImage()
    {
    }

    /// <summary>
    /// Gives the check's ID then Name from a new RevUnnecessaryPolygonBoundariesCheckClass, or null
    /// on failure.
    /// </summary>
    protected override IList<string> GetRevCheckDetails()
    {
      IList<string> details = null;
      try
      {
        details = new List<string>(2);
        IRevCheck checkObj = new RevUnnecessaryPolygonBoundariesCheckClass() as IRevCheck;
        details.Add(checkObj.ID);
        details.Add(checkObj.Name);
      }
      catch (Exception ex)
      {
        details = null;
      }
      return details;
    }

    /// <summary>
    /// Registers one filter, for the first resource type key only. No key gives an empty
    /// dictionary; an exception gives null.
    /// </summary>
    protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
    {
      IDictionary<string, IResourceControlFilter> dict = new Dictionary<string, IResourceControlFilter>();

      this.m_ipResourceTypeEnum.Reset();
      string sKey = null;

      try
      {
        // The polygon filter is nested inside an AllTrueResourceControlFilter, which is the object
        // stored for the key.
        IResourceControlFilter polyFilt = new AllTrueResourceControlFilter();
        polyFilt.AddResourceControlFilter(new PolygonResourceControlFilter());

        this.m_ipResourceTypeEnum.Next(out sKey);

        if (sKey != null)
        {
          dict.Add(sKey, polyFilt);
        }
      }
      catch (Exception ex)
      {
        PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevUnnecessaryPolygonBoundariesCheck Form", ex);
        dict = null;
      }


      return dict;
    }

    /// <summary>
    /// Gathers the table behind each resource control by walking keys until one is null or empty.
    /// Empty controls and non-table resources are skipped.
    /// </summary>
    private void m_btnSelectFields_Click(object sender, EventArgs e)
    {
      List<ITable> list = new List<ITable>();
      this.m_ipResourceTypeEnum.Reset();
      string key;


      this.m_ipResourceTypeEnum.Next(out key);

      while (!string.IsNullOrEmpty(key))
      {
        IRevResourceControl control = this.m_ipResourceControls[key];
        if (control != null)
        {
          IRevResource res = control.GetResource();
          if (res != null)
          {
            if (res.Resource is ITable)
            {
              list.Add(res.Resource as ITable);
            }
          }
        }

        this.m_ipResourceTypeEnum.Next(out key);
      }

      // If no table has been chosen, a warning is shown and the dialog is not opened.
      if (list.Count == 0)
      {
        IWin32Window wnd = new RevWin32Window(base.WindowHandle);
        MessageBox.Show(wnd, ReviewerDesktopDotNet.SelectFeat, ReviewerDesktopDotNet.MissingFeat, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        RevSelectFieldsDialog dialog = new RevSelectFieldsDialog();
        dialog.Initialize(list, m_ipExcludedAttributes);
        IDialog idialog = dialog;
        idialog.DoModal(this.Handle.ToInt32());
        // The excluded list changes only when the dialog was not cancelled.
        if (!idialog.WasCanceled)
        {
          m_ipExcludedAttributes = dialog.GetSelectedFields();
        }
      }
    }

    /// <summary>
    /// Ties the field button's enabled state to the check box: enabled when checked, disabled
    /// otherwise.
    /// </summary>
    private void chkIgnorePLTSMetadata_CheckedChanged(object sender, EventArgs e)
    {
      if (chkIgnorePLTSMetadata.Checked)
      {
        m_btnSelectFields.Enabled = true;
      }
      else
      {
        m_btnSelectFields.Enabled = false;
      }
    }
  }
}
