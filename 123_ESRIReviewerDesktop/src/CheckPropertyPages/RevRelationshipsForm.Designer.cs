using System;
using System.Collections.Generic;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal class RevRelationshipsForm : BaseReviewerPropertyPageForm
    {

        private System.Windows.Forms.GroupBox grpRelChecks;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckBox m_chkRules;
        private System.Windows.Forms.CheckBox m_chkCardinality;
        private System.Windows.Forms.CheckBox m_chkDestinationNullOrphan;
        private System.Windows.Forms.CheckBox m_chkOriginNullOrphan;

        public RevRelationshipsForm()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// Called internally.
        /// </summary>
        ~RevRelationshipsForm()
        {
            Dispose(false);
        }

        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);
          
            //one last positioning call
            grpRelChecks.Left = iLeftPos + 1;
            grpRelChecks.Top = iTopPos + iHeight + 3;
            iTopPos = grpRelChecks.Top;
            iHeight = grpRelChecks.Height;

            //update the space
            base.UpdateControls();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// Called externally.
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


        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevRelationshipsForm));
            this.grpRelChecks = new System.Windows.Forms.GroupBox();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.m_chkRules = new System.Windows.Forms.CheckBox();
            this.m_chkCardinality = new System.Windows.Forms.CheckBox();
            this.m_chkDestinationNullOrphan = new System.Windows.Forms.CheckBox();
            this.m_chkOriginNullOrphan = new System.Windows.Forms.CheckBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpRelChecks.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpRelChecks);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpRelChecks, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Relationships;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpRelChecks
            // 
            this.grpRelChecks.Controls.Add(this.btnClearAll);
            this.grpRelChecks.Controls.Add(this.btnSelectAll);
            this.grpRelChecks.Controls.Add(this.m_chkRules);
            this.grpRelChecks.Controls.Add(this.m_chkCardinality);
            this.grpRelChecks.Controls.Add(this.m_chkDestinationNullOrphan);
            this.grpRelChecks.Controls.Add(this.m_chkOriginNullOrphan);
            resources.ApplyResources(this.grpRelChecks, "grpRelChecks");
            this.grpRelChecks.Name = "grpRelChecks";
            this.grpRelChecks.TabStop = false;
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // m_chkRules
            // 
            resources.ApplyResources(this.m_chkRules, "m_chkRules");
            this.m_chkRules.Name = "m_chkRules";
            this.m_chkRules.UseVisualStyleBackColor = true;
            // 
            // m_chkCardinality
            // 
            resources.ApplyResources(this.m_chkCardinality, "m_chkCardinality");
            this.m_chkCardinality.Name = "m_chkCardinality";
            this.m_chkCardinality.UseVisualStyleBackColor = true;
            // 
            // m_chkDestinationNullOrphan
            // 
            resources.ApplyResources(this.m_chkDestinationNullOrphan, "m_chkDestinationNullOrphan");
            this.m_chkDestinationNullOrphan.Name = "m_chkDestinationNullOrphan";
            this.m_chkDestinationNullOrphan.UseVisualStyleBackColor = true;
            // 
            // m_chkOriginNullOrphan
            // 
            resources.ApplyResources(this.m_chkOriginNullOrphan, "m_chkOriginNullOrphan");
            this.m_chkOriginNullOrphan.Name = "m_chkOriginNullOrphan";
            this.m_chkOriginNullOrphan.UseVisualStyleBackColor = true;
            // 
            // RevRelationshipsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevRelationshipsForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpRelChecks.ResumeLayout(false);
            this.grpRelChecks.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region event methods

        //set selected filters
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            m_chkCardinality.Checked = true;
            m_chkDestinationNullOrphan.Checked = true;
            m_chkRules.Checked = true;
            m_chkOriginNullOrphan.Checked = true;
        }

        //clear selected filters
        private void btnClearAll_Click(object sender, System.EventArgs e)
        {
            m_chkCardinality.Checked = false;
            m_chkDestinationNullOrphan.Checked = false;
            m_chkRules.Checked = false;
            m_chkOriginNullOrphan.Checked = false;
        }
        #endregion

        #region Base Method Overrides
        public override ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
        {
            ESRI.Production.Engine.IRevCheckConfig ipCheckConfig = null;
            Public.Engine.ICheckConfigHelper ipCheckConfigHelper = new Public.Engine.CheckConfigHelperClass();

            try
            {
                ipCheckConfig = base.GetRevCheckConfig();

                ipCheckConfigHelper.AddParameterToCheckConfig("", "CheckRules", ipCheckConfig, m_chkRules.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "CheckOrphanNullOrigin", ipCheckConfig, m_chkOriginNullOrphan.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "CheckOrphanNullDestination", ipCheckConfig, m_chkDestinationNullOrphan.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "CheckCardinality", ipCheckConfig, m_chkCardinality.Checked);
            }
            catch (Exception ex)
            {
                ipCheckConfig = null;
                Common.PLTSLogger.LogException("Unable to get Check Config for RevRelationshipCheck", ex);
            }

            return ipCheckConfig;

        }

        public override void ParseRevCheckConfig(ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    Public.Engine.ICheckConfigHelper ipCheckConfigHelper = new Public.Engine.CheckConfigHelperClass();

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckRules", ipRevCheckConfig) != null)
                        m_chkRules.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckRules", ipRevCheckConfig);

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckOrphanNullOrigin", ipRevCheckConfig) != null)
                        m_chkOriginNullOrphan.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckOrphanNullOrigin", ipRevCheckConfig);

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckOrphanNullDestination", ipRevCheckConfig) != null)
                        m_chkDestinationNullOrphan.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckOrphanNullDestination", ipRevCheckConfig);

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckCardinality", ipRevCheckConfig) != null)
                        m_chkCardinality.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckCardinality", ipRevCheckConfig);
                }
            }
            catch (Exception)
            {
                Common.PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevRelationship Check");
            }
        }

        protected override void SetImage()
        {

        }

        /// <summary>
        /// Base Class Overrides
        /// - to for 'RevCheck' name
        /// </summary>
        /// <returns></returns>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> ipCheckDetailsList = null;
            try
            {
                ipCheckDetailsList = new List<string>(2);

                Public.Engine.IRevCheck ipCheck = (new RevRelationshipsCheckClass()) as Public.Engine.IRevCheck;
                ipCheckDetailsList.Add(ipCheck.ID);
                ipCheckDetailsList.Add(ipCheck.Name);
            }
            catch (Exception)
            {
                ipCheckDetailsList = null;
            }

            return ipCheckDetailsList;
        }


        /// <summary>
        /// - create an AllTrueReourceControlFilter for the single resource type
        /// </summary>
        /// <returns></returns>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> ipFilterDic = new Dictionary<string, IResourceControlFilter>();

            //make sure starting at beginning
            this.m_ipResourceTypeEnum.Reset();

            string bstrResType = null;
            try
            {
                IResourceControlFilter ipFilter = new AllTrueResourceControlFilter();
                this.m_ipResourceTypeEnum.Next(out bstrResType);

                if (bstrResType != null)
                {
                    ipFilterDic.Add(bstrResType, ipFilter);
                }
            }
            catch (Exception ex)
            {
                Common.PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevRelationshipCheckForm", ex);
                ipFilterDic = null;
            }

            return ipFilterDic;
        }


        #endregion
    }
}
