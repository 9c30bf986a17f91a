/*
 * Configures the invalid-geometry check, which has no settings beyond those of the base form. The
 * form supplies only the check picture, the check details and a single resource filter. The
 * constructor builds the controls and calls UpdateControls at once. GetResourceFilters maps the
 * first resource type to an all-true filter with AllowAnnotationFC enabled.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using ESRI.ArcGIS.ADF.BaseClasses;
    using ESRI.ArcGIS.ADF.CATIDs;
    using ESRI.ArcGIS.Framework;
    using ESRI.Reviewer.Desktop.Common;
    using ESRI.Reviewer.Engine;
    using ESRI.Reviewer.Public.Desktop;
    using ESRI.Reviewer.Public.Engine;
    using ESRI.Reviewer.Utils;

    [ComVisible(false)]
    class RevInvalidGeometryForm : BaseReviewerPropertyPageForm
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RevInvalidGeometryForm"/> class.
        /// </summary>
        public RevInvalidGeometryForm() : base()
        {
            this.InitializeComponent();

            // UpdateControls runs here, straight after the controls are built.
            this.UpdateControls();
        }
        #endregion Constructors

        #region Disposal
        /// <summary>
        /// Finalizes an instance of the <see cref="RevInvalidGeometryForm"/> class. 
        /// Use C++ destructor syntax for finalization code.
        /// </summary>
        ~RevInvalidGeometryForm()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // bk is disposed only on the explicit Dispose path, and the finalizer path leaves it
            // alone. Both paths then reach the base disposal and suppress finalization.
            if (disposing)
            {
                if (this.bk != null)
                {
                    this.bk.Dispose();
                }
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        #endregion Disposal
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RevInvalidGeometryForm));
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            resources.ApplyResources(this.basePanel, "basePanel");
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.InvalidGeometry;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");

            // 
            // RevInvalidGeometryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevInvalidGeometryForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion  Windows Form Designer generated code

        #region BaseReviewerPropertyPageForm Members

        /// <summary>
        /// Set the Image
        /// </summary>
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Creates the check details
        /// </summary>
        /// <returns>List of strings that are the check details</returns>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> cd = null;
            IRevCheck check = null;
            try
            {
                // Creating a RevInvalidGeometryCheck supplies its ID and Name, in that order. Any
                // failure returns null.
                cd = new List<string>(2);
                
                check = new RevInvalidGeometryCheck() as IRevCheck;
                
                cd.Add(check.ID);
                cd.Add(check.Name);
            }
            catch (Exception)
            {
                cd = null;
            }

            return (cd);
        }

        /// <summary>
        /// Creates the ResourceControlFilters.
        /// </summary>
        /// <returns>IDictionary containing the Filter for each ResourceControl</returns>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> dtp = new Dictionary<string, IResourceControlFilter>();
            this.m_ipResourceTypeEnum.Reset();
            string strResourceType = null;
            try
            {
                //FeatureClass
                IResourceControlFilter ipResCntrlFilter = new AllTrueResourceControlFilter();
                (ipResCntrlFilter as AllTrueResourceControlFilter).AllowAnnotationFC = true;
              
                // Reset above makes this single Next call read the first resource type. If the
                // enumerator yields none, the dictionary stays empty.
                this.m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                {
                   dtp.Add(strResourceType, ipResCntrlFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while created resource filters ",ex);
                // On failure the caller gets null instead of a partial dictionary.
                dtp = null;
            }

            return dtp;
        }
        #endregion BaseReviewerPropertyPageForm Members
    }
}
