/*
 * Configuration page form for the unnecessary nodes check. It adds one option group, holding an
 * IgnorePLTSMetadata check box and a field-selection button, below the controls laid out by the
 * base form. ParseRevCheckConfig loads a stored config into the controls and the
 * excluded-attribute list; the user edits them; GetRevCheckConfig writes them back as the
 * "IgnorePLTSMetadata" and "ExcludedAttributes" parameters. GetResourceFilters limits the first
 * resource control to polyline feature classes, and the field button reads the tables those
 * controls hold. When the feature class being validated is in a topology, the outgoing config
 * swaps its resource for a topology-aware one.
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
  internal class RevUnnecessaryNodesForm : BaseReviewerPropertyPageForm
  {
    private GroupBox grpIgnoreOptions;
    private Button m_btnSelectFields;
    private CheckBox chkIgnorePLTSMetadata;
    /// <summary>
    /// Field names excluded from the check. The list starts empty, is replaced wholesale by
    /// ParseRevCheckConfig or by a confirmed field dialog, and is saved as the "ExcludedAttributes"
    /// parameter.
    /// </summary>
    private IStringArray m_ipExcludedAttributes;


    public RevUnnecessaryNodesForm()
      : base()
    {
      InitializeComponent();

      // Created here so that a config saved before any field selection carries an empty array
      // rather than nothing.
      m_ipExcludedAttributes = new StrArrayClass();
    }

    ~RevUnnecessaryNodesForm()
    {
      // On the finalizer path disposing is false, so the managed-member branch in Dispose is
      // skipped.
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
      // Suppressing finalization after cleanup stops the finalizer from running Dispose a second
      // time.
      GC.SuppressFinalize(this);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevUnnecessaryNodesForm));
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
      this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.UnnecessaryNodes;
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
      // RevUnnecessaryNodesForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Name = "RevUnnecessaryNodesForm";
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
    /// Stacks the option group under whatever the base Initialize laid out: 3 pixels below the last
    /// control and 1 pixel right of the shared left edge. For example, iTopPos 100 and iHeight 40
    /// give Top 143. iTopPos and iHeight then move to this group, so UpdateControls and any later
    /// layout continue below it.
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
    /// Builds the base config, wraps a feature class that is in a topology in a topology-aware
    /// resource, then adds the two option parameters. Any exception is logged and null is returned
    /// instead of a partial config.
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
                  // Only a feature class that is in a topology is wrapped in a
                  // RevFCWithTopoResourceClass; other resources are left as they are.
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

        // Stores the check box value as a bool and the excluded list as the string array itself,
        // under the keys that ParseRevCheckConfig reads back.
        ipConfigHelp.AddParameterToCheckConfig("", "IgnorePLTSMetadata", ipCheckConfig, chkIgnorePLTSMetadata.Checked);
        ipConfigHelp.AddParameterToCheckConfig("", "ExcludedAttributes", ipCheckConfig, m_ipExcludedAttributes);

      }
      catch (Exception eX)
      {
        ipCheckConfig = null;
        PLTSLogger.LogException("Unable to get Check Config for RevUnnecessaryNodesCheck", eX);
      }


      return ipCheckConfig;
    }

    /// <summary>
    /// Restores the form from a stored config. A null config leaves the form unchanged, and any
    /// exception is logged and swallowed.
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


          // Only a feature class resource is pushed into the UI, and only into the control of the
          // first resource type, which GetResourceFilters restricted to polylines.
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
              // A control that already holds a resource keeps it; the stored resource fills only
              // an empty control.
              if (pRevResControl.GetResource() == null)
              {
                if (pResource != null)
                {
                  pRevResControl.SetResource(pResource);
                }
              }
            }
          }

          // Each parameter is read only when present, so a config without these keys leaves the
          // check box and the excluded list as they were.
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
        ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevUnnecessaryNodesCheck");
      }
    }

    /// <summary>
    /// Left empty because the picture is already assigned in InitializeComponent.
    /// </summary>
    protected override void SetImage()
    {
    }

    /// <summary>
    /// Returns the check's ID followed by its Name, read from a new RevUnnecessaryNodesCheckClass
    /// instance, or null if that fails.
    /// </summary>
    protected override IList<string> GetRevCheckDetails()
    {
      IList<string> details = null;
      try
      {
        details = new List<string>(2);
        IRevCheck checkObj = new RevUnnecessaryNodesCheckClass() as IRevCheck;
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
    /// Maps only the first resource type key to a filter. An enumeration with no keys gives an
    /// empty dictionary, and an exception gives null.
    /// </summary>
    protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
    {
      IDictionary<string, IResourceControlFilter> dict = new Dictionary<string, IResourceControlFilter>();

      this.m_ipResourceTypeEnum.Reset();
      string sKey = null;

      try
      {
        // The polyline filter goes inside an AllTrueResourceControlFilter, and that wrapper is
        // what gets registered for the key.
        IResourceControlFilter polyFilt = new AllTrueResourceControlFilter();
        polyFilt.AddResourceControlFilter(new PolylineResourceControlFilter());

        this.m_ipResourceTypeEnum.Next(out sKey);

        if (sKey != null)
        {
          dict.Add(sKey, polyFilt);
        }
      }
      catch (Exception ex)
      {
        PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevUnnecessaryNodesCheck Form", ex);
        dict = null;
      }

      return dict;
    }

    /// <summary>
    /// Returns the resource control at the given position in the resource type enumeration, or null
    /// when the position lies past the last key.
    /// </summary>
    private IRevResourceControl GetResourceControl(int iResourceControlIndex)
    {
      string sKey = null;
      IRevResourceControl pControl = null;

      try
      {
        if (m_ipResourceControls != null)
        {
          this.m_ipResourceTypeEnum.Reset();

          int iCount = 0;

          // Example: index 1 calls Next twice. The first pass sees iCount 0 and moves on; the
          // second matches and breaks holding the second key. Index 0 breaks after the first Next.
          // If the keys run out first, sKey ends null and no control is returned.
          do
          {
            this.m_ipResourceTypeEnum.Next(out sKey);

            if (iCount == iResourceControlIndex)
            {
              break;
            }
            iCount++;
          } while (sKey != null);

          if (sKey != null)
          {
            pControl = m_ipResourceControls[sKey];
          }
        }
      }
      catch
      {
        // The failure is logged only when the logger can write.
        if (PLTSLogger.CanWrite)
        {
          PLTSLogger.Log("RevUnnecessaryNodesForm-GetResourceControl", "Unable to access resource control");
          pControl = null;
        }
      }

      return pControl;
    }

    /// <summary>
    /// Collects every table held by the form's resource controls, walking the keys until Next gives
    /// null or an empty string. Controls with no resource, or with a resource that is not a table,
    /// are skipped.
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

      // With no table there are no fields to offer, so the user gets a warning instead of the
      // dialog.
      if (list.Count == 0)
      {
        IWin32Window wnd = new RevWin32Window(base.WindowHandle);
        MessageBox.Show(wnd, ReviewerDesktopDotNet.SelectFeat, ReviewerDesktopDotNet.MissingFeat, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        RevSelectFieldsDialog dialog = new RevSelectFieldsDialog();
        // The dialog receives the gathered tables together with the current exclusions.
        dialog.Initialize(list, m_ipExcludedAttributes);
        IDialog idialog = dialog;
        idialog.DoModal(this.Handle.ToInt32());
        // Cancelling keeps the previous excluded list; only a confirmed dialog replaces it.
        if (!idialog.WasCanceled)
        {
          m_ipExcludedAttributes = dialog.GetSelectedFields();
        }
      }
    }

    /// <summary>
    /// Enables the field button only while the check box is checked.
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
