using System;
using System.Collections.Generic;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal class RevSubtypesForm : BaseReviewerPropertyPageForm
    {

        private System.Windows.Forms.GroupBox grpSearchOptions;
        private System.Windows.Forms.CheckBox chkFindNulls;

        public RevSubtypesForm()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// Called internally.
        /// </summary>
        ~RevSubtypesForm()
        {
            Dispose(false);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSubtypesForm));
            this.grpSearchOptions = new System.Windows.Forms.GroupBox();
            this.chkFindNulls = new System.Windows.Forms.CheckBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpSearchOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpSearchOptions);
            this.basePanel.Controls.SetChildIndex(this.grpSearchOptions, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Subtype;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpSearchOptions
            // 
            this.grpSearchOptions.Controls.Add(this.chkFindNulls);
            resources.ApplyResources(this.grpSearchOptions, "grpSearchOptions");
            this.grpSearchOptions.Name = "grpSearchOptions";
            this.grpSearchOptions.TabStop = false;
            // 
            // chkFindNulls
            // 
            resources.ApplyResources(this.chkFindNulls, "chkFindNulls");
            this.chkFindNulls.Name = "chkFindNulls";
            // 
            // RevSubtypesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevSubtypesForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpSearchOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        #region Base Method Overrides

        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            //one last positioning call
            grpSearchOptions.Left = iLeftPos + 1;
            grpSearchOptions.Top = iTopPos + iHeight + 3;
            iTopPos = grpSearchOptions.Top;
            iHeight = grpSearchOptions.Height;

            //update the space
            base.UpdateControls();

        }

        public override ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
        {
            ESRI.Production.Engine.IRevCheckConfig ipCheckConfig = null;
            Public.Engine.ICheckConfigHelper ipCheckConfigHelper = null;

            try
            {
                ipCheckConfig = base.GetRevCheckConfig();
                ipCheckConfigHelper = new Public.Engine.CheckConfigHelperClass();

                ipCheckConfigHelper.AddParameterToCheckConfig("", "CheckNulls", ipCheckConfig, chkFindNulls.Checked);

            }
            catch (Exception ex)
            {
                ipCheckConfig = null;
                Common.PLTSLogger.LogException("Unable to get Check Config for RevSubtypesCheck", ex);
            }

            return ipCheckConfig;
        }

        public override void ParseRevCheckConfig(ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                Public.Engine.ICheckConfigHelper ipCheckConfigHelper = null;

                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    ipCheckConfigHelper = new Public.Engine.CheckConfigHelperClass();

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckNulls", ipRevCheckConfig) != null)
                    {
                        chkFindNulls.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckNulls", ipRevCheckConfig);
                    }
                }

            }
            catch (Exception)
            {
                Common.PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevSubtypesCheck");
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

                Public.Engine.IRevCheck ipCheck = (new Engine.RevSubtypesCheckClass()) as Public.Engine.IRevCheck;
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
        /// - create a StandaloneTableResourceControlFilter for the single resource type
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
                //StandaloneTable
                IResourceControlFilter ipFilter = new StandaloneTableResourceControlFilter();

                //need to allow Annotation featureclasses and don't allow the subtype feature layer
                (ipFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC = true;
                (ipFilter as StandaloneTableResourceControlFilter).IncludeSubtype = false;

                //only allow tables that have subtype fields
                IResourceControlFilter ipFilter2 = new HasSubtypesResourceControlFilter();
                ipFilter.AddResourceControlFilter(ipFilter2);

                this.m_ipResourceTypeEnum.Next(out bstrResType);

                if (bstrResType != null)
                {
                    ipFilterDic.Add(bstrResType, ipFilter);
                }
            }
            catch (Exception ex)
            {
                Common.PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevSubtypesCheck Form", ex);
                ipFilterDic = null;
            }

            return ipFilterDic;
        }

        #endregion
    }
}
