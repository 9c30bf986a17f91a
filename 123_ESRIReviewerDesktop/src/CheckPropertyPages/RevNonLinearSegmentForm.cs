using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListBar;
using ESRI.ArcGIS.Catalog;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// The form for RevNonLinearSegmentForm which allows for users to configure a check with no parameters,
    /// but this is used to bring up the check information such as the names description.
    /// </summary>
    [ComVisible(false)]
    [SuppressMessage("Microsoft.Design", "CA1063:Implement IDisposable Correctly")]//See Dispose
    class RevNonLinearSegmentForm : BaseReviewerPropertyPageForm
    {
        #region Constructors

        /// <summary>
        /// Doc
        /// </summary>
        public RevNonLinearSegmentForm()
        {
            // must be pre-init
            // NOTE: InitizeComponent must be called first

            InitializeComponent();
        }

        /// <summary>
        /// The finalizer passes false, so only the base cleanup runs and the disposing branch is
        /// skipped.
        /// </summary>
        ~RevNonLinearSegmentForm()
        {
            // finalizer only called when user doesn't call Dispose
            this.Dispose(false);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RevNonLinearSegmentForm));

            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.SuspendLayout();

            //
            // m_grpCheckDescription
            //
            componentResourceManager.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            //
            // m_PicBox
            //
            this.m_PicBox.Image = ESRI.Reviewer.Desktop.Properties.Resources.NonLinearSegment;

            // The images are not scaled for some reason
            componentResourceManager.ApplyResources(this.m_PicBox, "m_PicBox");
            //
            // m_lblCheckDescription
            //
            componentResourceManager.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            //
            // $this
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            componentResourceManager.ApplyResources(this, "$this");

            this.Name = "RevNonLinearSegmentForm";

            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();

            this.ResumeLayout(false);
        }
        #endregion
        #region Events

        /// <summary>
        /// Disposes the form and its ComReleaser
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:Implement IDisposable Correctly")]
        protected override void Dispose(bool disposing)
        {
            // make sure we call ComReleaser at the end
            if(disposing)
                if(bk != null)
                    bk.Dispose();

            base.Dispose(disposing);
            
            // After Dispose has run, the finalizer is suppressed so Dispose(false) does not run a
            // second time.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Protected & private


        /// <summary>
        /// The image is set in the InitializeComponents method
        /// </summary>
        protected override void SetImage()
        { }

        /// <summary>
        /// Overrided to return the check Id.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> lstInfo = null;

            try
            {
                // The list always holds exactly two entries, the check ID first and its Name
                // second.
                lstInfo = new List<string>(2);
                IRevCheck ipRevNonLinearSegmentCheck = new RevNonLinearSegmentCheckClass() as IRevCheck;

                lstInfo.Add(ipRevNonLinearSegmentCheck.ID);
                lstInfo.Add(ipRevNonLinearSegmentCheck.Name);
            }
            catch (Exception)
            {
                // Any failure, including creating the COM check object, gives null rather than a
                // list that may hold only the ID.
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

            // Reset makes Next start from the first type even if the enumerator was advanced
            // earlier.
            m_ipResourceTypeEnum.Reset();
            string sResourceType = null;

            try
            {
                IResourceControlFilter ipResourceControlFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter ipPolygonResourceControlFilter = new PolygonResourceControlFilter();
                IResourceControlFilter ipPolylineResourceControlFilter = new PolylineResourceControlFilter();
                // The polygon and polyline filters are both attached to one combined filter stored
                // under a single key.
                ipResourceControlFilter.AddResourceControlFilter(ipPolygonResourceControlFilter);
                ipResourceControlFilter.AddResourceControlFilter(ipPolylineResourceControlFilter);

                m_ipResourceTypeEnum.Next(out sResourceType);

                // If Next yields no type, an empty dictionary is returned. Null is returned only
                // from the catch below.
                if (sResourceType != null)
                {
                    dictResourceFilters.Add(sResourceType, ipResourceControlFilter);
                }
            }
            catch (Exception except)
            {
                PLTSLogger.LogException("Exception occurred while created resource filters ", except);
                dictResourceFilters = null;
            }
            return dictResourceFilters;
        }
        #endregion
    }
}
