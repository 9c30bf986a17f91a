/*
 * Backs the multipart polygon check's settings page, where the user picks whether the check
 * reports multiple parts, holes or both. The page turns that choice into two boolean parameters,
 * FindMultipleParts and FindHoles, on the check config, and reads them back to select one of three
 * radio buttons. Initialize places the option group under the base page's layout and resizes the
 * description area. Resource filters limit the check to polygon resources for the first resource
 * type in the enumerator.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListBar;
using System.Windows.Forms;
using System.Drawing;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// The form for RevMultiPartPolygonForm which allows for users to configure whether the check
    /// finds multiple parts, holes or both, and brings up the check information such as the names description.
    /// </summary>
    [ComVisible(false)]
    [SuppressMessage("Microsoft.Design", "CA1063:Implement IDisposable Correctly")]//See Dispose
    class RevMultiPartPolygonForm : BaseReviewerPropertyPageForm
    {
        #region Member Variables

        #region Windows Form Designer generated code

        /// <summary>
        /// Create a GroupBox for radiobuttons
        /// </summary>
        protected System.Windows.Forms.GroupBox grpHoles;
        /// <summary>
        /// These three radio buttons sit in grpHoles, and InitializeComponent checks m_RadPartsOnly
        /// by default, so a new page starts in parts-only mode.
        /// </summary>
        private System.Windows.Forms.RadioButton m_radBoth;
        private System.Windows.Forms.RadioButton m_radOnlyHoles;
        private System.Windows.Forms.RadioButton m_RadPartsOnly;

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Doc
        /// </summary>
        public RevMultiPartPolygonForm()
        {
            // must be pre-init
            // NOTE: InitizeComponent must be called first
            InitializeComponent();
        }

        /// <summary>
        /// The finalizer passes false, so bk is not disposed on this path. Only base.Dispose and
        /// GC.SuppressFinalize run.
        /// </summary>
        ~RevMultiPartPolygonForm()
        {
            // finalizer only called when user doesn't call Dispose
            this.Dispose(false);
        }
        #endregion

        #region Events
        /// <summary>
        /// Disposes the form and its ComReleaser
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:Implement IDisposable Correctly", 
            Justification="This is the Correct Way to Dispose a Form, details at http://msdn.microsoft.com/en-us/library/ms229063.aspx")]
        protected override void Dispose(bool disposing)
        {
            // make sure we call ComReleaser at the end
            if(disposing)
                if (bk != null)
                    bk.Dispose();
            
            base.Dispose(disposing);
            
            // Suppressing finalization after an explicit Dispose keeps the finalizer from calling
            // Dispose(false) a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Implement the abstract base class method to shift controls
        /// </summary>
        /// <param name="ipUnknown"></param>
        public override void Initialize(object ipUnknown)
        {
            // The base runs first so the layout fields read below reflect its work before grpHoles
            // is placed.
            base.Initialize(ipUnknown);
            this.grpHoles.Left = this.iLeftPos + 1;
            // Puts the group 3 pixels under the previous block. For example, iTopPos 100 and
            // iHeight 40 give Top 143.
            this.grpHoles.Top = this.iTopPos + this.iHeight + 3;
            // Moves the stacking position to this group so anything laid out later goes below it.
            this.iTopPos = this.grpHoles.Top;
            this.iHeight = this.grpHoles.Height;
            // The form width is the panel width plus the picture width plus a 20 pixel margin.
            this.Width = this.basePanel.Width + this.m_PicBox.Width + 20;
            this.m_grpCheckDescription.Width = this.m_PicBox.Width + 10;
            // Keeps the description label 3 pixels under the picture and as wide as the picture.
            this.m_lblCheckDescription.Top = this.m_PicBox.Bottom + 3;
            this.m_lblCheckDescription.Width = this.m_PicBox.Width;
            UpdateControls();
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RevMultiPartPolygonForm));
            this.grpHoles = new System.Windows.Forms.GroupBox();
            this.m_radBoth = new System.Windows.Forms.RadioButton();
            this.m_radOnlyHoles = new System.Windows.Forms.RadioButton();
            this.m_RadPartsOnly = new System.Windows.Forms.RadioButton();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpHoles.SuspendLayout();
            this.SuspendLayout();
            //
            // basePanel
            //
            this.basePanel.Controls.Add(this.grpHoles);
            this.basePanel.Controls.SetChildIndex(this.grpHoles, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            //
            // m_grpCheckDescription
            //
            componentResourceManager.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            //
            // m_PicBox
            //
            this.m_PicBox.Image = ESRI.Reviewer.Desktop.Properties.Resources.MultipartPolygon;

            // The images are not scaled for some reason
            componentResourceManager.ApplyResources(this.m_PicBox, "m_PicBox");
            componentResourceManager.ApplyResources(this.m_txtCheckTitle, "m_txtCheckTitle");
            //
            // grpHoles
            //
            this.grpHoles.Controls.Add(this.m_radBoth);
            this.grpHoles.Controls.Add(this.m_radOnlyHoles);
            this.grpHoles.Controls.Add(this.m_RadPartsOnly);
            componentResourceManager.ApplyResources(this.grpHoles, "grpHoles");
            this.grpHoles.Name = "grpHoles";
            this.grpHoles.TabStop = false;
            //
            // m_radBoth
            //
            componentResourceManager.ApplyResources(this.m_radBoth, "m_radBoth");
            this.m_radBoth.Name = "m_radBoth";
            this.m_radBoth.UseVisualStyleBackColor = true;
            this.m_radBoth.CheckedChanged += new System.EventHandler(this.m_radBoth_CheckedChanged);
            //
            // m_radOnlyHoles
            //
            componentResourceManager.ApplyResources(this.m_radOnlyHoles, "m_radOnlyHoles");
            this.m_radOnlyHoles.Name = "m_radOnlyHoles";
            this.m_radOnlyHoles.UseVisualStyleBackColor = true;
            this.m_radOnlyHoles.CheckedChanged += new System.EventHandler(this.m_radOnlyHoles_CheckedChanged);
            //
            // m_RadPartsOnly
            //
            componentResourceManager.ApplyResources(this.m_RadPartsOnly, "m_RadPartsOnly");
            this.m_RadPartsOnly.Checked = true;
            this.m_RadPartsOnly.Name = "m_RadPartsOnly";
            this.m_RadPartsOnly.TabStop = true;
            this.m_RadPartsOnly.UseVisualStyleBackColor = true;
            this.m_RadPartsOnly.CheckedChanged += new System.EventHandler(this.m_RadPartsOnly_CheckedChanged);
            //
            // $this
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            componentResourceManager.ApplyResources(this, "$this");

            this.Name = "RevMultiPartPolygonForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpHoles.ResumeLayout(false);
            this.grpHoles.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #region Interface RadioButton

        /// <summary>
        /// Each handler acts only when its own button becomes checked, and it clears the other two.
        /// Clearing them fires their handlers, but those see Checked false and do nothing, so the
        /// chain stops after one round.
        /// </summary>
        private void m_RadPartsOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (m_RadPartsOnly.Checked)
            {
                m_radBoth.Checked = false;
                m_radOnlyHoles.Checked = false;
            }
        }

        private void m_radOnlyHoles_CheckedChanged(object sender, EventArgs e)
        {
            if (m_radOnlyHoles.Checked)
            {
                m_radBoth.Checked = false;
                m_RadPartsOnly.Checked = false;
            }
        }

        private void m_radBoth_CheckedChanged(object sender, EventArgs e)
        {
            if (m_radBoth.Checked)
            {
                m_RadPartsOnly.Checked = false;
                m_radOnlyHoles.Checked = false;
            }
        }

        #endregion
        #region Interfcace
        /// <summary>
        /// Called by the CheckConfigEditor when trying to save the Check
        /// Builds a check config xml based on UI controls 
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipChkCfgHelper = null;

            try
            {
                // get the displayed general values
                ipRevCheckConfig = base.GetRevCheckConfig();

                ipChkCfgHelper = new CheckConfigHelperClass();
                // Add the reviewer batch job-specific parameters
                if (m_radBoth.Checked)
                {
                    // "Both" writes true for both parameters.
                    ipChkCfgHelper.AddParameterToCheckConfig("", "FindMultipleParts", ipRevCheckConfig, true);
                    ipChkCfgHelper.AddParameterToCheckConfig("", "FindHoles", ipRevCheckConfig, true);
                }
                else
                {
                    // Parts only gives FindMultipleParts true and FindHoles false, and holes only
                    // gives the reverse. If no button is checked, both are false.
                    ipChkCfgHelper.AddParameterToCheckConfig("", "FindMultipleParts", ipRevCheckConfig, m_RadPartsOnly.Checked);
                    ipChkCfgHelper.AddParameterToCheckConfig("", "FindHoles", ipRevCheckConfig, m_radOnlyHoles.Checked);
                }

            }
            catch (Exception except)
            {
                // On failure the caller gets null instead of a config with only some parameters
                // set.
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevMultipartPolygonCheck", except);
            }
            return ipRevCheckConfig;
        }

        /// <summary>
        /// This is called by the CheckConfigEditor when this properties form is activated
        /// on the CheckConfigEditor
        /// </summary>
        /// <param name="ipRevCheckConfig">A IRevCheckConfig that is parsed to update all the controls
        /// with that current settings</param>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ICheckConfigHelper ipCheckHelper = null;

                // A null config is ignored, and the controls keep their current state.
                if (ipRevCheckConfig != null)
                {
                    // Update any base level parameters
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    ipCheckHelper = new CheckConfigHelperClass();
                    bool blnPart = false, blnHoles = false;
                    // Each parameter is read twice. The null check keeps a missing parameter from
                    // being cast, so it counts as false. A non-bool value makes the cast throw,
                    // and the catch below handles it.
                    if (ipCheckHelper.GetParameterFromCheckConfig("", "FindMultipleParts", ipRevCheckConfig) != null)
                    {
                        blnPart = (bool)ipCheckHelper.GetParameterFromCheckConfig("", "FindMultipleParts", ipRevCheckConfig);
                    }
                    if (ipCheckHelper.GetParameterFromCheckConfig("", "FindHoles", ipRevCheckConfig) != null)
                    {
                        blnHoles = (bool)ipCheckHelper.GetParameterFromCheckConfig("", "FindHoles", ipRevCheckConfig);
                    }
                    // Determine how to update the radiobutton based on stored values.
                    if (blnPart && blnHoles)
                    {
                        // true/true selects Both, true/false selects parts only, and false/true
                        // selects holes only. false/false changes no button, so the previous
                        // selection stays.
                        m_radBoth.Checked = true;
                    }
                    else if (blnPart)
                    {
                        m_RadPartsOnly.Checked = true;
                    }
                    else if (blnHoles)
                    {
                        m_radOnlyHoles.Checked = true;
                    }
                }
            }
            catch (Exception)
            {
                // The exception is only logged. Base parameters parsed before the failure stay
                // applied.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevMultiPartPolygon Check");
            }
        }
        #endregion
        #region Protected

        /// <summary>
        /// The image is set in the InitializeComponents method
        /// </summary>
        protected override void SetImage()
        { } // no-op

        /// <summary>
        /// Overrided to return the check Id.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> lstInfo = null;

            try
            {
                lstInfo = new List<string>(2);
                // The check is created only to read its ID and Name, added in that order.
                IRevCheck ipRevCheck = new RevMultiPartPolygonCheckClass() as IRevCheck;

                lstInfo.Add(ipRevCheck.ID);
                lstInfo.Add(ipRevCheck.Name); 
            }
            catch (Exception)
            {
                // Any failure returns null instead of a partly filled list.
                lstInfo = null;
            }
            return lstInfo;
        }

        /// <summary>
        /// Need to define here the resources supported for this check.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> dictResourceFilters = new Dictionary<string, IResourceControlFilter>();

            // Resetting the enumerator makes Next return the first resource type on every call.
            m_ipResourceTypeEnum.Reset();
            string sResourceType = null;

            try
            {
                IResourceControlFilter ipResourceControlFilter = new AllTrueResourceControlFilter();
                // The AllTrue filter wraps one polygon filter, so only polygon resources pass.
                ipResourceControlFilter.AddResourceControlFilter(new PolygonResourceControlFilter());
                
                // Only the first resource type is used. If the enumerator yields null, the
                // dictionary is returned empty.
                m_ipResourceTypeEnum.Next(out sResourceType);

                if (sResourceType != null)
                {
                    dictResourceFilters.Add(sResourceType, ipResourceControlFilter);
                }
            }
            catch (Exception except)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", except);
                // On an exception the caller gets null, not an empty dictionary.
                dictResourceFilters = null;
            }
            return dictResourceFilters;
        }
        #endregion
    }
}
