using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Engine;
using System.Windows.Forms.Design;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
#pragma warning disable 1591
    [ComVisible(false)]
#pragma warning restore 1591
    internal class RevDomainForm : BaseReviewerPropertyPageForm
    {
        private System.Windows.Forms.GroupBox grpNullCheck;
        private System.Windows.Forms.CheckBox chkNulls;

        #region Component Designer generated code

#if DEBUG
        /// <summary>
        /// Initialize  RevDomainPropertyPageForm.
        /// </summary>
#endif
        public RevDomainForm()
        {
            InitializeComponent();
        }
        #pragma warning disable 1591
        ~RevDomainForm()
        #pragma warning restore 1591
        {
            Dispose(false);
        }

        #region Component Designer generated code
#pragma warning disable 1591

        public override void Initialize(object ipUnknown)
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            base.Initialize(ipUnknown);

            this.grpNullCheck.Left = iLeftPos + 1;
            this.grpNullCheck.Top = iTopPos + iHeight + 3;
            iTopPos = this.grpNullCheck.Top;
            iHeight = this.grpNullCheck.Height;

            this.UpdateControls();
        }

#if DEBUG
         /// <summary>
        /// Disposes the RevDomainPropertyPageForm
        /// </summary>
        /// <param name="disposing">
        /// True to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
#endif
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.bk != null)
                {
                    this.bk.Dispose();
                }
            }
#pragma warning restore 1591
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

#pragma warning restore 1591

#if DEBUG
         /// <summary>
        /// Designer generated code that defines the properties of the controls. 
        /// Passes the indexed resource name to the Infragistics' ResourceManager class in order to extract the localized values.
        /// </summary>
#endif
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevDomainForm));
            this.grpNullCheck = new System.Windows.Forms.GroupBox();
            this.chkNulls = new System.Windows.Forms.CheckBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpNullCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpNullCheck);
            this.basePanel.Controls.SetChildIndex(this.grpNullCheck, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Domains;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpNullCheck
            // 
            this.grpNullCheck.Controls.Add(this.chkNulls);
            resources.ApplyResources(this.grpNullCheck, "grpNullCheck");
            this.grpNullCheck.Name = "grpNullCheck";
            this.grpNullCheck.TabStop = false;
            // 
            // chkNulls
            // 
            resources.ApplyResources(this.chkNulls, "chkNulls");
            this.chkNulls.Name = "chkNulls";
            this.chkNulls.UseVisualStyleBackColor = true;
            // 
            // RevDomainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevDomainForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpNullCheck.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

#pragma warning restore 1591
        #endregion

        public override IRevCheckConfig GetRevCheckConfig()
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

            try
            {
                ipRevCheckConfig = base.GetRevCheckConfig();
                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new RevCheckConfigClass();
                }

                ipCheckConfigHelper.AddParameterToCheckConfig("",
                                                "CheckNulls",
                                                ipRevCheckConfig, this.chkNulls.Checked);
            }
            catch (Exception ex)
            {
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevDomainCheck", ex);
            }
            return ipRevCheckConfig;
        }

        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            try
            {
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "CheckNulls",
                                                             ipRevCheckConfig) != null)
                    {
                        this.chkNulls.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "CheckNulls",
                                                             ipRevCheckConfig);
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure",
                    "Unable to parse the Check Config for RevDomainCheck");
            }
        }

        protected override void SetImage()
        {
        }

        protected override IList<string> GetRevCheckDetails()
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            IList<string> lstDetails = null;
            try
            {
                lstDetails = new List<string>(2);
                IRevCheck ipRevCheck = new RevDomainCheckClass() as IRevCheck;
                lstDetails.Add(ipRevCheck.ID);
                lstDetails.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                lstDetails = null;
            }

            return lstDetails;
        }

        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            IDictionary<string, IResourceControlFilter> dicResourceFilters = new Dictionary<string, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            string strResourceType = null;
            try
            {
                IResourceControlFilter ipResourceFilter = new StandaloneTableResourceControlFilter();

                (ipResourceFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC = true;
                
                m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                    dicResourceFilters.Add(strResourceType, ipResourceFilter);
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", ex);
                dicResourceFilters = null;
            }

            return dicResourceFilters;
        }

#pragma warning restore 1591
    }

#pragma warning disable 1591
    [ClassInterface(ClassInterfaceType.None)]
#pragma warning restore 1591
    [ProgId("reviewer.UI.RevDomainPropertyPage")]
    [Guid("1C328CC4-0D27-4f0f-9032-3CC23EDF8190")]
    public class RevDomainPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
#pragma warning disable 1591
        public RevDomainPropertyPage()
        {
            m_strTitle = "Domain Check Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevDomainForm();
        }
#pragma warning restore 1591
        ~RevDomainPropertyPage()
        {
        }


#if DEBUG
#pragma warning disable 1591
        /// <summary>
        /// This method is used to call the Class level Validation method of the Check that will validate the properties based on the specified check logic and 
        /// the specification implementation for the check . This method checks for all the class level properties for the configuration specified and determines
        /// whether the configuration is valid so that the check could run against the configuration values specified. 
        /// </summary>
        /// <returns>
        /// True if the configuration is valid else false.
        /// </returns>
#endif
        public bool IsValidConfig()
        {
#if DEBUG
            PLTSLogger.LogMethodEntryParameters();
#endif
#pragma warning restore 1591
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
    }
#pragma warning restore 1591
}
