/*
 * Configuration page form for the VVT check with no options of its own. It supplies the check's ID
 * and name, registers a standalone-table filter for the first resource type, and sets the picture
 * and description through its resources. Everything else comes from BaseReviewerPropertyPageForm.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Properties;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  [ComVisible(false)]
  internal class RevVVTCheckForm : BaseReviewerPropertyPageForm
  {
    /// <summary>
    /// Component container; it is disposed only on the disposing path.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public RevVVTCheckForm()
    {
      InitializeComponent();
    }

    ~RevVVTCheckForm()
    {
      Dispose(false);
    }


    /// <summary>
    /// Disposes the container when called explicitly, then the base, then suppresses finalization
    /// so the finalizer does not repeat the work.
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
      GC.SuppressFinalize(this);
    }



    /// <summary>
    /// Empty because InitializeComponent assigns the picture.
    /// </summary>
    protected override void SetImage()
    {
    }

    /// <summary>
    /// Returns ID then Name from a new RevVVTCheckClass, or null if that fails.
    /// </summary>
    protected override IList<string> GetRevCheckDetails()
    {
      IList<string> details = null;
      try
      {
        details = new List<string>(2);
        IRevCheck checkObj = new RevVVTCheckClass() as IRevCheck;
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
    /// Maps the first resource type key to a standalone-table filter. It returns an empty
    /// dictionary when there is no key and null on exception.
    /// </summary>
    protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
    {
      IDictionary<string, IResourceControlFilter> dict = new Dictionary<string, IResourceControlFilter>();

      this.m_ipResourceTypeEnum.Reset();
      string sKey = null;

      try
      {
        // Unlike the feature checks, this filter is used directly with no AllTrue wrapper.
        IResourceControlFilter stab = new StandaloneTableResourceControlFilter();
        this.m_ipResourceTypeEnum.Next(out sKey);
        if (sKey != null)
        {
          dict.Add(sKey, stab);
        }
      }
      catch (Exception ex)
      {
        PLTSLogger.LogException("Exception occurred while created resource filters ", ex);
        dict = null;
      }


      return dict;
    }

    /// <summary>
    /// Adds no controls; it only assigns the picture and applies resources to the description label
    /// and the form.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevVVTCheckForm));
      this.basePanel.SuspendLayout();
      this.m_grpCheckDescription.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
      this.grpBoxTitle.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_PicBox
      // 
      this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.VVTs;
      resources.ApplyResources(this.m_PicBox, "m_PicBox");
      // 
      // m_lblCheckDescription
      // 
      resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
      // 
      // RevVVTCheckForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Name = "RevVVTCheckForm";
      this.basePanel.ResumeLayout(false);
      this.m_grpCheckDescription.ResumeLayout(false);
      this.m_grpCheckDescription.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
      this.grpBoxTitle.ResumeLayout(false);
      this.grpBoxTitle.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
