/*
 * A check property page form chooses whether slope direction is evaluated on Z or on M values, and
 * which outcomes (downhill, uphill, level, non-monotonic) count as errors. Initialize lays out two
 * groups and subscribes to the dataset control's text changes. CheckDatasetControl sets three
 * flags from the selected feature class's Z/M support. ParseRevCheckConfig and the dataset-change
 * handler both use those flags to enable the radio buttons and to pick defaults. The configuration
 * is stored as six boolean parameters, and the uphill and downhill boxes disable each other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevChangeSlopeDirectionForm : BaseReviewerPropertyPageForm
    {
        private GroupBox grpFlags;
        private CheckBox chkDownhillFeatures;
        private CheckBox chkUphillFeatures;
        private CheckBox chkNonMonoTonicFeatures;
        private GroupBox grpEvaluate;
        private RadioButton rbtM;
        private RadioButton rbtZ;
        private CheckBox chkLevelFeatures;
        /// <summary>
        /// This holds the dataset control of the first resource type and is assigned in Initialize.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl = null;
        /// <summary>
        /// After CheckDatasetControl runs, at most one of these three is true. All three stay false
        /// when no feature class is selected or when it has neither Z nor M.
        /// </summary>
        private bool m_bZOnly = false;
        private bool m_bMOnly = false;
        private bool m_bMAndZ = false;

        public RevChangeSlopeDirectionForm()
        {
            this.InitializeComponent();
        }

        ~RevChangeSlopeDirectionForm()
        {
            this.Dispose(false);
        }

        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            // The evaluate group sits 3 pixels under the previous block and the flags group 83
            // pixels under it, which leaves room for the evaluate group between them.
            this.grpEvaluate.Left = this.iLeftPos + 1;
            this.grpEvaluate.Top = iTopPos + iHeight + 3;

            this.grpFlags.Left = iLeftPos + 1;
            this.grpFlags.Top = this.iTopPos + this.iHeight + 83;

            // iTopPos and iHeight advance to the flags group so that any later layout stacks
            // beneath it.
            this.iTopPos = this.grpFlags.Top;
            this.iHeight = this.grpFlags.Height;

            string strType = null;
            m_ipResourceTypeEnum.Reset();
            m_ipResourceTypeEnum.Next(out strType);
            // When there is no resource type, no handler is attached, and dataset changes then
            // never reset the options.
            if (!string.IsNullOrEmpty(strType))
            {
                IRevDatasetControl datasetControl = m_ipResourceControls[strType] as IRevDatasetControl;
                m_ipRevDatasetControl = datasetControl;
              
               (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevChangeSlopeDirectionForm_RevDatasetControl_TextChanged);
            }
            this.UpdateControls();  
        }        

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bk != null) bk.Dispose();
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESRI.Reviewer.Desktop.CheckPropertyPages.RevChangeSlopeDirectionForm));
            this.grpFlags = new System.Windows.Forms.GroupBox();
            this.chkNonMonoTonicFeatures = new System.Windows.Forms.CheckBox();
            this.chkDownhillFeatures = new System.Windows.Forms.CheckBox();
            this.chkUphillFeatures = new System.Windows.Forms.CheckBox();
            this.chkLevelFeatures = new System.Windows.Forms.CheckBox();
            this.rbtZ = new System.Windows.Forms.RadioButton();
            this.rbtM = new System.Windows.Forms.RadioButton();
            this.grpEvaluate = new System.Windows.Forms.GroupBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpFlags.SuspendLayout();
            this.grpEvaluate.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpEvaluate);
            this.basePanel.Controls.Add(this.grpFlags);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpFlags, 0);
            this.basePanel.Controls.SetChildIndex(this.grpEvaluate, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Monotonicity;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpFlags
            // 
            this.grpFlags.Controls.Add(this.chkNonMonoTonicFeatures);
            this.grpFlags.Controls.Add(this.chkDownhillFeatures);
            this.grpFlags.Controls.Add(this.chkUphillFeatures);
            this.grpFlags.Controls.Add(this.chkLevelFeatures);
            resources.ApplyResources(this.grpFlags, "grpFlags");
            this.grpFlags.Name = "grpFlags";
            this.grpFlags.TabStop = false;
            // 
            // chkNonMonoTonicFeatures
            // 
            resources.ApplyResources(this.chkNonMonoTonicFeatures, "chkNonMonoTonicFeatures");
            this.chkNonMonoTonicFeatures.Name = "chkNonMonoTonicFeatures";
            // 
            // chkDownhillFeatures
            // 
            resources.ApplyResources(this.chkDownhillFeatures, "chkDownhillFeatures");
            this.chkDownhillFeatures.Name = "chkDownhillFeatures";
            this.chkDownhillFeatures.CheckedChanged += new System.EventHandler(this.chkDownhillFeatures_CheckedChanged);
            // 
            // chkUphillFeatures
            // 
            resources.ApplyResources(this.chkUphillFeatures, "chkUphillFeatures");
            this.chkUphillFeatures.Name = "chkUphillFeatures";
            this.chkUphillFeatures.CheckedChanged += new System.EventHandler(this.chkUphillFeatures_CheckedChanged);
            // 
            // chkLevelFeatures
            // 
            resources.ApplyResources(this.chkLevelFeatures, "chkLevelFeatures");
            this.chkLevelFeatures.Name = "chkLevelFeatures";
            // 
            // rbtZ
            // 
            resources.ApplyResources(this.rbtZ, "rbtZ");
            this.rbtZ.Name = "rbtZ";
            this.rbtZ.TabStop = true;
            this.rbtZ.UseVisualStyleBackColor = true;
            this.rbtZ.CheckedChanged += new System.EventHandler(this.rbtZ_CheckedChanged);
            // 
            // rbtM
            // 
            resources.ApplyResources(this.rbtM, "rbtM");
            this.rbtM.Name = "rbtM";
            this.rbtM.TabStop = true;
            this.rbtM.UseVisualStyleBackColor = true;
            this.rbtM.CheckedChanged += new System.EventHandler(this.rbtM_CheckedChanged);
            // 
            // grpEvaluate
            // 
            this.grpEvaluate.Controls.Add(this.rbtM);
            this.grpEvaluate.Controls.Add(this.rbtZ);
            resources.ApplyResources(this.grpEvaluate, "grpEvaluate");
            this.grpEvaluate.Name = "grpEvaluate";
            this.grpEvaluate.TabStop = false;
            // 
            // RevChangeSlopeDirectionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevChangeSlopeDirectionForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpFlags.ResumeLayout(false);
            this.grpEvaluate.ResumeLayout(false);
            this.grpEvaluate.PerformLayout();
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// The six booleans are written with SetParameter on every successful call, so ZValue and
        /// MValue can both be false if neither radio button is checked. If any step throws, the
        /// method falls back to the base config alone, or to null.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;

            try
            {
                ipRevCheckConfig = base.GetRevCheckConfig();

                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new RevCheckConfigClass();
                }

                //Save all the check configs here
                ipRevCheckConfig.SetParameter("ZValue", rbtZ.Checked);
                ipRevCheckConfig.SetParameter("MValue", rbtM.Checked);
                ipRevCheckConfig.SetParameter("DownIsError", chkDownhillFeatures.Checked);
                ipRevCheckConfig.SetParameter("UpIsError", chkUphillFeatures.Checked);
                ipRevCheckConfig.SetParameter("LevelIsError", chkLevelFeatures.Checked);
                ipRevCheckConfig.SetParameter("NonMonotonicIsError", chkNonMonoTonicFeatures.Checked);

            }
            catch (Exception)
            {
                try
                {
                    ipRevCheckConfig = base.GetRevCheckConfig();
                }
                catch (Exception ex)
                {
                    ipRevCheckConfig = null;
                    PLTSLogger.LogException("Unable to get Check Config for RevMultipartPolygonCheck", ex);
                }
            }
            return ipRevCheckConfig;
        }

        /// <summary>
        /// Each boolean present in the config is copied into its control, and missing ones leave
        /// the control as it was. A value that is not a bool throws on the cast, and that exception
        /// is logged and swallowed.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    if (ipRevCheckConfig.GetParameter("DownIsError") != null)
                    {
                        chkDownhillFeatures.Checked = (bool)ipRevCheckConfig.GetParameter("DownIsError");
                    }
                    if (ipRevCheckConfig.GetParameter("UpIsError") != null)
                    {
                        chkUphillFeatures.Checked = (bool)ipRevCheckConfig.GetParameter("UpIsError");
                    }
                    if (ipRevCheckConfig.GetParameter("LevelIsError") != null)
                    {
                        chkLevelFeatures.Checked = (bool)ipRevCheckConfig.GetParameter("LevelIsError");
                    }
                    if (ipRevCheckConfig.GetParameter("NonMonotonicIsError") != null)
                    {
                        chkNonMonoTonicFeatures.Checked = (bool)ipRevCheckConfig.GetParameter("NonMonotonicIsError");
                    }
                    if (ipRevCheckConfig.GetParameter("ZValue") != null)
                    {
                        rbtZ.Checked = (bool)ipRevCheckConfig.GetParameter("ZValue");
                    }
                    if (ipRevCheckConfig.GetParameter("MValue") != null)
                    {
                        rbtM.Checked = (bool)ipRevCheckConfig.GetParameter("MValue");
                    }

                    // This refreshes the Z/M flags from the currently selected dataset before they
                    // are used below.
                    bool isDatasetAvailable = CheckDatasetControl();

                    // A config without NonMonotonicIsError is treated as new: non-monotonic
                    // becomes an error and Z is evaluated by default, or M when the dataset has only M.
                    if (ipRevCheckConfig.GetParameter("NonMonotonicIsError") == null)
                    {
                        if (isDatasetAvailable)
                        {
                            chkNonMonoTonicFeatures.Checked = true;
                            rbtZ.Checked = true;
                            if (m_bMAndZ) { rbtM.Enabled = true; }
                            if (m_bZOnly) { rbtM.Enabled = false; }
                            // Checking rbtM also unchecks rbtZ, because both radio buttons share
                            // grpEvaluate.
                            if (m_bMOnly) { rbtM.Checked = true; rbtZ.Enabled = false; rbtM.Enabled = true; }
                        }
                    }
                    else
                    {
                        // For a saved config, only the enabled states follow the dataset, and the
                        // checked values read above are kept.
                        if (isDatasetAvailable)
                        {
                            if (m_bMAndZ) { rbtM.Enabled = true; rbtZ.Enabled = true; }
                            if (m_bZOnly) { rbtM.Enabled = false; rbtZ.Enabled = true; }
                            if (m_bMOnly) { rbtZ.Enabled = false; rbtM.Enabled = true; }
                        }
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevChangeSlopeDIrection Check");
            }

        }

        /// <summary>
        /// Checking uphill disables downhill, and the handler below does the reverse, so the user
        /// can pick at most one of the two.
        /// </summary>
        private void chkUphillFeatures_CheckedChanged(object sender, EventArgs e)
        {
            this.chkDownhillFeatures.Enabled = !this.chkUphillFeatures.Checked;
        }

        private void chkDownhillFeatures_CheckedChanged(object sender, EventArgs e)
        {
            this.chkUphillFeatures.Enabled = !this.chkDownhillFeatures.Checked;
        }

        /// <summary>
        /// The handler runs on both check and uncheck. It re-enables the level box and recomputes
        /// the uphill/downhill enabling, whereas the M handler leaves the level box untouched.
        /// </summary>
        private void rbtZ_CheckedChanged(object sender, EventArgs e)
        {
            this.chkLevelFeatures.Enabled = true;
            this.chkUphillFeatures.Enabled = !this.chkDownhillFeatures.Checked;
            this.chkDownhillFeatures.Enabled = !this.chkUphillFeatures.Checked;
        }

        private void rbtM_CheckedChanged(object sender, EventArgs e)
        {
            this.chkUphillFeatures.Enabled = !this.chkDownhillFeatures.Checked;
            this.chkDownhillFeatures.Enabled = !this.chkUphillFeatures.Checked;
        }
                
        protected override void SetImage()
        {
        }

        /// <summary>
        /// The result is a two-item list holding the check's ID and then its Name, or null if
        /// creating the check fails.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> details = null;
            try
            {
                details = new List<string>();
                IRevCheck revCheck = new RevChangeSlopeDirectionCheckClass() as IRevCheck;

                details.Add(revCheck.ID);
                details.Add(revCheck.Name);
            }
            catch (Exception)
            {
                details = null;
            }

            return details;
        }

        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> filters = new Dictionary<string, IResourceControlFilter>();

            m_ipResourceTypeEnum.Reset();
            string strType = null;
            try
            {
                // The AllTrue filter wraps a ZEnabled and an MEnabled filter, and the same line
                // and polyline filter instances are added to both. Only the first resource type
                // receives this filter.
                IResourceControlFilter allTrueFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter zEnableFilter = new ZEnabledResourceControlFilter();
                IResourceControlFilter mEnableFilter = new MEnabledResourceControlFilter();

                IResourceControlFilter lineFilter = new LineResourceControlFilter();
                IResourceControlFilter polylineFilter = new PolylineResourceControlFilter();

                zEnableFilter.AddResourceControlFilter(lineFilter);
                zEnableFilter.AddResourceControlFilter(polylineFilter);

                mEnableFilter.AddResourceControlFilter(lineFilter);
                mEnableFilter.AddResourceControlFilter(polylineFilter);

                allTrueFilter.AddResourceControlFilter(zEnableFilter);
                allTrueFilter.AddResourceControlFilter(mEnableFilter);

                m_ipResourceTypeEnum.Next(out strType);
                if (strType != null)
                {
                    filters.Add(strType, allTrueFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while created resource filters ", ex);
                // On an exception the caller gets null, while an empty enumeration yields an empty
                // dictionary.
                filters = null;
            }

            return filters;
        }

        /// <summary>
        /// Selecting a dataset resets every option. With both Z and M, neither radio button is
        /// checked and all flags are cleared. With Z only or M only, that value is checked and
        /// non-monotonic becomes an error. Nothing changes when no dataset is selected or when a
        /// non-feature-class resource leaves all three flags false.
        /// </summary>
        private void RevChangeSlopeDirectionForm_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            bool isDatasetAvailable = CheckDatasetControl();
            if (isDatasetAvailable)
            {
                // The flag boxes are unchecked before they are enabled, so the uphill/downhill
                // handlers cannot leave one of them disabled.
                if (m_bMAndZ) { rbtM.Enabled = true; rbtZ.Enabled = true; rbtZ.Checked = false; rbtM.Checked = false; chkNonMonoTonicFeatures.Checked = false; chkLevelFeatures.Checked = false; chkDownhillFeatures.Checked = false; chkUphillFeatures.Checked = false; chkLevelFeatures.Enabled = true; chkDownhillFeatures.Enabled = true; chkUphillFeatures.Enabled = true; }
                if (m_bZOnly) { rbtM.Enabled = false; rbtZ.Enabled = true; rbtZ.Checked = true; chkNonMonoTonicFeatures.Checked = true; chkLevelFeatures.Checked = false; chkDownhillFeatures.Checked = false; chkUphillFeatures.Checked = false; chkLevelFeatures.Enabled = true; chkDownhillFeatures.Enabled = true; chkUphillFeatures.Enabled = true;}
                if (m_bMOnly) { rbtZ.Enabled = false; rbtM.Enabled = true; rbtM.Checked = true; chkNonMonoTonicFeatures.Checked = true; chkLevelFeatures.Checked = false; chkDownhillFeatures.Checked = false; chkUphillFeatures.Checked = false; chkLevelFeatures.Enabled = true; chkDownhillFeatures.Enabled = true; chkUphillFeatures.Enabled = true;}
            }
        }

        /// <summary>
        /// The method clears the three flags and reads the resource chosen in the first resource
        /// type's control. It returns true whenever any resource is selected, even one that is not
        /// a feature class, in which case all the flags stay false.
        /// </summary>
        private bool CheckDatasetControl()
        {             
            m_bMAndZ = false;
            m_bMOnly = false;
            m_bZOnly = false;

            string strType = null;
            m_ipResourceTypeEnum.Reset();
            m_ipResourceTypeEnum.Next(out strType);
            IRevDatasetControl datasetControl = m_ipResourceControls[strType] as IRevDatasetControl;

            IRevResource resource = datasetControl.GetResource();

            if (resource != null)
            {
                IRevResource fc = new RevFeatureClassResourceClass();
                fc.Resource = resource.Resource as IFeatureClass;

                IDataset dataset = resource.Resource as IDataset;
                if (dataset is IFeatureClass)
                {
                    bool bZ = Utilities.FeatureClassHasZM(dataset as IFeatureClass, true);
                    bool bM = Utilities.FeatureClassHasZM(dataset as IFeatureClass, false);
                    // When both Z and M are supported, only m_bMAndZ is set. Otherwise each single
                    // flag copies its own result, so a class without Z or M leaves all three
                    // false.
                    if(bZ && bM)
                    {m_bMAndZ = true;}
                    else{ m_bZOnly = bZ; m_bMOnly = bM;}
                }
                return true;
            } else return false;    
        }
    }
}
