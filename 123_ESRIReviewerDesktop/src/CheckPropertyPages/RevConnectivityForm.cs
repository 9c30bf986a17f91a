/*
 * Property page form for the connectivity check. It reports the check's ID and name, and offers
 * one resource type paired with a filter that accepts every resource. Its picture and captions
 * come from the form's resources, so SetImage has nothing to do.
 */
using System;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop.Common;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    internal class RevConnectivityForm : BaseReviewerPropertyPageForm
    {
        #region Class Constructor
        /// <summary>
        /// UpdateControls runs only after InitializeComponent, so the controls it touches are
        /// already configured.
        /// </summary>
        public RevConnectivityForm()
        {
            InitializeComponent();
            UpdateControls();
        }
        #endregion

        #region destructor / dispose
        /// <summary>
        /// finalizer, releases resources
        /// </summary>
        ~RevConnectivityForm()
        {
            Dispose(false);
        }

        /// <summary>
        /// this overrides dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Extra members are released only on explicit disposal; the finalizer passes false, so
            // then only base cleanup runs.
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
        #endregion

        /// <summary>
        /// Left empty because the picture is assigned from resources in InitializeComponent.
        /// </summary>
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Builds a fresh check object and returns a two-item list, ID first and name second. It
        /// returns null if creating the check or reading it throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> opCheckDetailList = null;
            try
            {
                opCheckDetailList = new List<string>(2);
                IRevCheck ipCheck = new RevConnectivityCheckClass() as IRevCheck;
                opCheckDetailList.Add(ipCheck.ID);
                opCheckDetailList.Add(ipCheck.Name);
            }
            catch (System.Exception)
            {
                opCheckDetailList = null;
            }

            return opCheckDetailList;
        }

        /// <summary>
        /// Maps only the first resource type from the enumeration to an accept-all filter. The
        /// dictionary is empty when the enumeration yields nothing, and null when an exception is
        /// logged.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> opFilterDict = new Dictionary<string, IResourceControlFilter>();
            // Reset first so Next returns the first entry even if the enumeration was walked
            // earlier.
            m_ipResourceTypeEnum.Reset();
            String strResourceType = null;
            try
            {
                IResourceControlFilter ipFilter = new AllTrueResourceControlFilter();
                // just add the first resource type
                m_ipResourceTypeEnum.Next(out strResourceType);

                if (strResourceType != null)
                {
                    opFilterDict.Add(strResourceType, ipFilter);
                }
            }
            catch (System.Exception er)
            {
                PLTSLogger.LogException("Exception occurred while created resource filters ", er);
                opFilterDict = null;
            }

            return opFilterDict;
        }

        #region class methods
        /// <summary>
        /// Configures the base form's controls inside SuspendLayout/ResumeLayout, so layout runs
        /// once after all resources are applied.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RevConnectivityForm));
            basePanel.SuspendLayout();
            m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Connectivity_Check;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // m_txtCheckTitle
            // 
            resources.ApplyResources(this.m_txtCheckTitle, "m_txtCheckTitle");
            // 
            // RevConnectivityForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevConnectivityForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.ResumeLayout(false);            
        }
        #endregion
    }
}
