/*
 * Builds the property page form for the polygon/ring closed check, which has one resource control
 * limited to Z-enabled polygon layers. It adds no controls of its own: InitializeComponent only
 * sets the image, the description and the localized layout on the base form. The base form drives
 * the rest through GetRevCheckDetails and GetResourceFilters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.Reviewer;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Properties;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    internal class RevPolygonRingClosedForm : BaseReviewerPropertyPageForm
    {
        #region Constructors

        public RevPolygonRingClosedForm()
            : base()
        {
            this.InitializeComponent();
            this.UpdateControls();            
        }

        ~RevPolygonRingClosedForm()
        {
            // The finalizer passes false, so bk is disposed only on an explicit Dispose call.
            this.Dispose(false);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevPolygonRingClosedForm));
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.PolygonRingClosed;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // RevPolygonRingClosedForm
            //             
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevPolygonRingClosedForm";
            this.basePanel.ResumeLayout(false);                        
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bk != null)
                    bk.Dispose();
            }
            base.Dispose(disposing);
            // GC.SuppressFinalize to take this object off the finalization queue 
            // and prevent finalization code for this object from executing a second time.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Overriden (BaseForm) methods
                
        /// <summary>
        /// Left empty because the image is assigned in InitializeComponent.
        /// </summary>
        protected override void SetImage()
        {
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Returns the check's ID and then its name from a new RevPolygonRingClosedCheckClass, or
        /// null if that throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> arrCheckStr = null;

            try
            {
                arrCheckStr = new List<string>(2);

                IRevCheck ipRevCheck = new RevPolygonRingClosedCheckClass() as IRevCheck;

                arrCheckStr.Add(ipRevCheck.ID);
                arrCheckStr.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                arrCheckStr = null;
            }

            return arrCheckStr;
        }

        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> resourceFilters = new Dictionary<string, IResourceControlFilter>();

            m_ipResourceTypeEnum.Reset();

            string resType = null;

            try
            {
                IResourceControlFilter resFilter = new AllTrueResourceControlFilter();
                // The Z-enabled filter wraps the polygon filter, and that pair is the only filter
                // added to the outer one.
                IResourceControlFilter polygonsWithZEnabledFilter = new ZEnabledResourceControlFilter();
                polygonsWithZEnabledFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

                resFilter.AddResourceControlFilter(polygonsWithZEnabledFilter);

                // Only the first resource type gets a filter; if the enumerator yields none, the
                // dictionary comes back empty instead of null.
                this.m_ipResourceTypeEnum.Next(out resType);
                if (resType != null)
                {
                    resourceFilters.Add(resType, resFilter);
                }
            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Exception occurred while created resource filters ", e);

                resourceFilters = null;
            }

            return resourceFilters;
        }

        #endregion
    }
}
