/*
 * Configures the invalid-hole-feature check, which uses a base resource and a hole resource plus a
 * combo box whose spatial relation is saved as SpatialEnum. The base resource gets a polygon
 * filter, and the hole resource gets point, multipoint, line, polyline and polygon filters.
 * Initialize subscribes to text changes of the second resource control. Each change reads that
 * dataset's shape type into m_eFC2Geom and hides relations that are not compatible between a
 * polygon and that type, and Dispose unsubscribes. ParseRevCheckConfig runs the same refresh
 * before restoring the saved relation.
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
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.Reviewer.Desktop.Common;
    using ESRI.Reviewer.Engine;
    using ESRI.Reviewer.Public.Desktop;
    using ESRI.Reviewer.Public.Engine;
    using ESRI.Reviewer.Utils;

    [ComVisible(false)]
    class RevInvalidHoleFeatureForm : BaseReviewerPropertyPageForm
    {
        #region Fields

        private SpatialRelComboBox cmbSpatialRel;

        private Label lblSpatialRel;

        private GroupBox grpSpatialRel;

        /// <summary>
        /// Cached second resource control, looked up again in Initialize and Dispose to add and
        /// remove the TextChanged handler.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl;

        /// <summary>
        /// Shape type of the second resource's dataset. It stays esriGeometryAny until a dataset is
        /// read, which leaves the relation list unfiltered.
        /// </summary>
        private esriGeometryType m_eFC2Geom = esriGeometryType.esriGeometryAny;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RevInvalidHoleFeatureForm"/> class.
        /// </summary>
        public RevInvalidHoleFeatureForm() : base()
        {
            this.InitializeComponent();
        }
        #endregion Constructors

        #region Disposal

        /// <summary>
        /// Finalizes an instance of the <see cref="RevInvalidHoleFeatureForm"/> class. 
        /// Use C++ destructor syntax for finalization code.
        /// </summary>
        ~RevInvalidHoleFeatureForm()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
           try
            {
                // The control is looked up again rather than taken from the cached field. The
                // handler is removed only from a RevDatasetControl, matching the subscription in
                // Initialize.
                m_ipRevDatasetControl = GetResourceControl(1);
                if (m_ipRevDatasetControl != null && (m_ipRevDatasetControl is RevDatasetControl))
                {
                    if (m_ipRevDatasetControl is IRevDatasetControl)
                    {
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevInvalidHoleFeatureForm_RevDatasetControl_TextChanged);
                    }
                }
            }
            catch (Exception)
            {
                // A failure to unsubscribe is logged when the logger can write, and it does not
                // stop disposal.
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevInvalidHoleFeature Form - Dispose", "Unable to unsubscribe to RevInvalidHoleFeatureForm_RevDatasetControl_TextChanged event");
                }
            }
           
            // bk is disposed only when disposing explicitly. Base disposal and finalizer
            // suppression run on both paths.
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RevInvalidHoleFeatureForm));
            this.grpSpatialRel = new System.Windows.Forms.GroupBox();
            this.cmbSpatialRel = new System.Windows.Forms.SpatialRelComboBox();
            this.lblSpatialRel = new System.Windows.Forms.Label();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpSpatialRel.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpSpatialRel);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpSpatialRel, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.InvalidHoleFeature;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpSpatialRel
            // 
            this.grpSpatialRel.Controls.Add(this.cmbSpatialRel);
            this.grpSpatialRel.Controls.Add(this.lblSpatialRel);
            resources.ApplyResources(this.grpSpatialRel, "grpSpatialRel");
            this.grpSpatialRel.Name = "grpSpatialRel";
            this.grpSpatialRel.TabStop = false;
            // 
            // cmbSpatialRel
            // 
            this.cmbSpatialRel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSpatialRel, "cmbSpatialRel");
            this.cmbSpatialRel.Name = "cmbSpatialRel";
            this.cmbSpatialRel.SelectedSpatialRel = ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum.esriSpatialRelContains;
            // 
            // lblSpatialRel
            // 
            resources.ApplyResources(this.lblSpatialRel, "lblSpatialRel");
            this.lblSpatialRel.Name = "lblSpatialRel";
            // 
            // RevInvalidHoleFeatureForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevInvalidHoleFeatureForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpSpatialRel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        #region Public Methods

        /// <summary>
        /// Handles text changes of the second resource control and is also called directly with
        /// null arguments. If the control holds a dataset, its shape type is read as a feature
        /// class. With no dataset, m_eFC2Geom keeps its previous value. The combo is refreshed
        /// either way.
        /// </summary>
        void RevInvalidHoleFeatureForm_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            IRevResourceControl ipControl = GetResourceControl(1);
            if (ipControl != null)
            {
                if ((ipControl is IRevDatasetControl) && ((ipControl as IRevDatasetControl).Dataset != null))
                {
                    m_eFC2Geom = ((ipControl as IRevDatasetControl).Dataset as IFeatureClass).ShapeType;
                }
            }
            UpdateSpatialRelationComboBox();
            
        }

        /// <summary>
        /// Initialize the the InvalidHoleFeatureForm.
        /// </summary>
        /// <param name="ipUnknown"></param>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);
            
            //Subscribe to the event for reading the DatasetName
            try
            {
                // GetResourceControl returns null while m_ipResourceControls is null, and in that
                // case no handler is subscribed.
                m_ipRevDatasetControl = GetResourceControl(1);
                if (m_ipRevDatasetControl != null && (m_ipRevDatasetControl is RevDatasetControl))
                {
                    (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevInvalidHoleFeatureForm_RevDatasetControl_TextChanged);
                }
            }
            catch (Exception)
            {
                // A subscription failure is only logged, and the relation list then changes only
                // when a config is parsed.
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevTableToFeatureAttributeCheck Form - Initialize", "Unable to subscribe to RevTableToFeatureAtt_RevDatasetControl1_TextChanged event");
                }
            }

            // Places the relation group 3 pixels below the last base control: iTopPos 100 and
            // iHeight 50 put it at 153. It then advances iTopPos and iHeight to this group for
            // later layout.
            this.grpSpatialRel.Left = this.iLeftPos + 1;
            this.grpSpatialRel.Top = this.iTopPos + this.iHeight + 3;

            this.iTopPos = this.grpSpatialRel.Top;
            this.iHeight = this.grpSpatialRel.Height;

            this.UpdateControls();
        }

        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;

            ICheckConfigHelper ipHelper = new CheckConfigHelperClass();
            try
            {
                ipRevCheckConfig = base.GetRevCheckConfig();

                // The selected relation is stored under SpatialEnum as the enum value. Any failure
                // gives a null config and logs the message.
                esriSpatialRelEnum eSpatialEnum = this.cmbSpatialRel.SelectedSpatialRel;
                ipHelper.AddParameterToCheckConfig("", "SpatialEnum", ipRevCheckConfig, eSpatialEnum);
            }
            catch (Exception ex)
            {
                ipRevCheckConfig = null;
                PLTSLogger.Log("RevInvalidHoleFeatureForm", "Unable to get Check Config for RevInvalidHoleFeatureCheck" + ex.Message);
            }

            return ipRevCheckConfig;
        }
       
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ICheckConfigHelper ipHelper = new CheckConfigHelperClass();
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    // Running the handler here updates m_eFC2Geom and the combo's visible items
                    // from the second resource control's current dataset before the saved relation
                    // is applied.
                    RevInvalidHoleFeatureForm_RevDatasetControl_TextChanged(null,null);

                    // Spatial Relation
                    esriSpatialRelEnum eSpatialRel = 0;
                    // Without a SpatialEnum entry, the combo keeps the selection restored by the
                    // handler.
                    if (ipHelper.GetParameterFromCheckConfig("", "SpatialEnum", ipRevCheckConfig) != null)
                    {
                        eSpatialRel = (esriSpatialRelEnum)ipHelper.GetParameterFromCheckConfig("", "SpatialEnum", ipRevCheckConfig);
                        this.cmbSpatialRel.SelectedSpatialRel = eSpatialRel;
                    }
                }
            }
            catch (Exception)
            {
                // Errors are logged without details, and settings applied before the failure
                // remain.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevInvalidHoleFeatureCheck");
            }
        }
       
        #endregion Public Methods

        #region BaseReviewerPropertyPageForm Members

        protected override void SetImage()
        {
        }

        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> cd = null;
            IRevCheck check = null;
            try
            {
                // Returns the ID and Name of a new RevInvalidHoleFeatureCheck in that order, or
                // null if creating it fails.
                cd = new List<string>(2);
                
                check = new RevInvalidHoleFeatureCheck() as IRevCheck;

                cd.Add(check.ID);
                cd.Add(check.Name);
            }
            catch (Exception)
            {
                cd = null;
            }

            return cd;
        }

        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> dtp = new Dictionary<string, IResourceControlFilter>();
            // The first Next reads the base resource type and the second reads the hole type.
            // Reset must therefore come first, and the order of the two blocks must match the
            // resource order.
            this.m_ipResourceTypeEnum.Reset();
            string strResourceType = null;
            try
            {
                // The base resource gets an all-true filter that holds only a polygon filter.
                IResourceControlFilter ipResCntrlFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter ipFilter;

                // Base
                ipFilter = new PolygonResourceControlFilter();
                ipResCntrlFilter.AddResourceControlFilter(ipFilter);

                this.m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                {
                    dtp.Add(strResourceType, ipResCntrlFilter);
                }

                // Hole
                ipResCntrlFilter = new AllTrueResourceControlFilter();
                // A fresh all-true filter is built for the hole resource so the base filter above
                // is left unchanged. It holds filters for five geometry kinds.
                ipResCntrlFilter.AddResourceControlFilter(new PointResourceControlFilter());
                ipResCntrlFilter.AddResourceControlFilter(new MultipointResourceControlFilter());
                ipResCntrlFilter.AddResourceControlFilter(new LineResourceControlFilter());
                ipResCntrlFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                ipResCntrlFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

                this.m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                {
                    dtp.Add(strResourceType, ipResCntrlFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.Log("RevInvalidHoleFeatureForm", "Exception occurred while creating resourcecontrol filters for RevInvalidHoleFeature Form" + ex.Message);
                // Any failure, including a duplicate resource type, returns null rather than a
                // partial dictionary.
                dtp = null;
            }

            return dtp;
        }
        #endregion BaseReviewerPropertyPageForm Members

        #region Helper Functions
        /// <summary>
        /// Maps index 0 to the first resource type and 1 to the second, and returns that control.
        /// Any other index, a null m_ipResourceControls or a type the enumerator does not yield
        /// gives null. It resets the shared m_ipResourceTypeEnum, so it must not be called in the
        /// middle of another walk over that enumerator.
        /// </summary>
        private IRevResourceControl GetResourceControl(int iResControlIndex)
        {
            string strResourceType = null;
            IRevResourceControl ipResCntrl = null;
            try
            {
                if (this.m_ipResourceControls != null)
                {
                    this.m_ipResourceTypeEnum.Reset();
                    this.m_ipResourceTypeEnum.Next(out strResourceType);

                    if (iResControlIndex == 0)
                    {
                        if (strResourceType != null) ipResCntrl = this.m_ipResourceControls[strResourceType];
                    }
                    else if (iResControlIndex == 1)
                    {
                        this.m_ipResourceTypeEnum.Next(out strResourceType);
                        if (strResourceType != null) ipResCntrl = this.m_ipResourceControls[strResourceType];
                    }

                }
            }
            catch (Exception)
            {
                // ipResCntrl is still null when the lookup throws, so null is returned whether or
                // not the logger can write.
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("Geometry On geometry Check form - Get Resource control method Error : ", "Unable to access resource control");
                    ipResCntrl = null;

                }
            }

            return ipResCntrl;
        }

        /// <summary>
        /// Rebuilds which relations the combo shows for a polygon base and the hole geometry held
        /// in m_eFC2Geom, keeping the user's current choice.
        /// </summary>
        private void UpdateSpatialRelationComboBox()
        {

            // Save the Selection
            esriSpatialRelEnum eSpatialRel = esriSpatialRelEnum.esriSpatialRelContains;
            try
            {
                // Reading the current selection may throw, in which case the fallback stays
                // esriSpatialRelContains.
                eSpatialRel = this.cmbSpatialRel.SelectedSpatialRel;
            }
            catch (Exception)
            {

            }

            // Based on our base (esriGeometryPolygon) and hole geometry, create a list.
            List<esriSpatialRelEnum> lSpatialRelTypes = null;
            // With no hole geometry known, the list stays null and item visibility is left
            // unchanged. An empty list has the same effect.
            if (m_eFC2Geom != esriGeometryType.esriGeometryAny)
            {
                lSpatialRelTypes = Utilities.GetCompatibleSpatialRelationTypes(esriGeometryType.esriGeometryPolygon, m_eFC2Geom);
            }

            // If we have a list, show only those values that are in it.
            if (lSpatialRelTypes != null && 0 < lSpatialRelTypes.Count)    // lSpatialRelTypes.Count == 0 could be a problem
            {
                // The relation type is not offered to the user.
                if (lSpatialRelTypes.Contains(esriSpatialRelEnum.esriSpatialRelRelation))
                    lSpatialRelTypes.Remove(esriSpatialRelEnum.esriSpatialRelRelation);
                // Each combo item is shown only if its relation is in the compatible list, with
                // esriSpatialRelRelation removed first. For example, a list of Contains, Touches
                // and Relation leaves just Contains and Touches visible.
                for (int i = 0; i < this.cmbSpatialRel.SpatialRelItems.Count; i++)
                {
                    if (lSpatialRelTypes.Contains(this.cmbSpatialRel.SpatialRelItems[i].SpatialRel))
                    {
                        this.cmbSpatialRel.SpatialRelItems[i].Visible = true;
                    }
                    else
                    {
                        this.cmbSpatialRel.SpatialRelItems[i].Visible = false;
                    }
                }
                this.cmbSpatialRel.ReInitLayout();
            }
            // The saved relation is reassigned after the rebuild, whether or not it is still among
            // the visible items.
            this.cmbSpatialRel.SelectedSpatialRel = eSpatialRel;
            
        }
        #endregion Helper Functions
    }
}
