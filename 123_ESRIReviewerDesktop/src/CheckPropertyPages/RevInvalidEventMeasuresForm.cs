/*
 * Property page for an invalid-event-measures check. The user picks an event dataset and a route
 * dataset, chooses measure and route id fields, a tolerance and which problems to search for. The
 * form writes these into a check configuration and reads them back. Choosing either dataset fires
 * a handler that lists candidate fields. When the dataset's workspace holds an Lrs_Metadata table,
 * that handler also deserializes the table's XML into an Lrs object whose field names are passed
 * along with the candidates. Picking a route also fills the tolerance from the route's M
 * tolerance, and it refills the event fields from the route's metadata when the two datasets live
 * in different workspaces. AddResourceControls and GetResourceFilters read the shared resource
 * type enumerator in the same order: first the event source, then the route source. The
 * search-goal checkboxes are coupled so that Find Overlaps or Find Gaps forces Find Invalid
 * Measures on and locks it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win.UltraWinToolTip;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

using Xml = System.Xml;
using SYSDES = System.Xml.Serialization;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Hidden from COM. The form builds on BaseReviewerPropertyPageForm and uses its basePanel,
    /// m_grpNotes, m_txtCheckTitle, m_ipRevCheckConfig and m_ipResourceTypeEnum members throughout.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevInvalidEventMeasuresForm : BaseReviewerPropertyPageForm
    {
        #region Controls

        private System.Windows.Forms.GroupBox grpTolerance;
        private System.Windows.Forms.NumericTextBox txtTolerance;
        /// <summary>
        /// Created with the form and released only on a managed Dispose.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager _toolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
        private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _tipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(ReviewerDesktopDotNet.SRCheckError, Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.True);

        private RevDatasetControl _eventSourceControl;
        private RevEventPropertiesControl _revEventPropertiesControl;
        private RevRouteSourceControl _routeSourceControl;

        /// <summary>
        /// Route date field names come from the Lrs metadata in PopulateEventProperties. Every
        /// network visited overwrites them, so the last network in the metadata wins.
        /// </summary>
        private string m_strRouteFromDateFieldName;
        private string m_strRouteToDateFieldName;
        /// <summary>
        /// Event date field names are filled only when an event table in the metadata matches the
        /// event dataset's name.
        /// </summary>
        private string m_strEventFromDateFieldName;
        private string m_strEventToDateFieldName;
        /// <summary>
        /// Event id field name, set from the matching metadata event table.
        /// </summary>
        private string m_strEventIdFieldName;
        /// <summary>
        /// Line id and line order field names, set by PopulateRouteSourceRouteId from the network
        /// whose persisted feature class matches the route dataset.
        /// </summary>
        private string m_strRouteLineIdFieldName;
        private string m_strRouteLineOrderFieldName;
        /// <summary>
        /// Updated only when PopulateEventProperties looks up metadata itself, that is, when no Lrs
        /// is passed in.
        /// </summary>
        private bool m_bMetadataExist;

        private System.Windows.Forms.GroupBox grpSearchGoal;
        private System.Windows.Forms.CheckBox chkFindOrphans;
        private System.Windows.Forms.CheckBox chkFindOverlaps;
        private System.Windows.Forms.CheckBox chkFindGaps;
        private System.Windows.Forms.CheckBox chkFindInvalidMeasures;
        /// <summary>
        /// Table name opened in a dataset's workspace to find linear referencing metadata stored as
        /// XML.
        /// </summary>
        const string m_c_sLrsMetadata = "Lrs_Metadata";
        /// <summary>
        /// Set to the line or point event type resource string by PopulateEventProperties according
        /// to the event shape type. It stays unchanged for any other shape.
        /// </summary>
        private string m_strEventType;
        #endregion

        #region "Constructors/Destructors"
        public RevInvalidEventMeasuresForm()
            : base()
        {
            InitializeComponent();

            // The names start as empty strings until a metadata lookup fills them.
            m_strRouteFromDateFieldName = "";
            m_strRouteToDateFieldName = "";
            m_strEventFromDateFieldName = "";
            m_strEventToDateFieldName = "";
            m_strEventIdFieldName = "";
            m_strRouteLineIdFieldName = "";
            m_strRouteLineOrderFieldName = "";
            m_bMetadataExist = false;
            m_strEventType = "";
        }

        ~RevInvalidEventMeasuresForm()
        {

            Dispose(false);

            // clean up the member strings
            m_strRouteFromDateFieldName = "";
            m_strRouteToDateFieldName = "";
            m_strEventFromDateFieldName = "";
            m_strEventIdFieldName = "";
            m_strEventToDateFieldName = "";
            m_strRouteLineIdFieldName = "";
            m_strRouteLineOrderFieldName = "";
            m_bMetadataExist = false;

            m_strEventType = "";
        }

        /// <summary>
        /// Only a managed dispose (disposing true) releases the tooltip manager. The base then
        /// disposes its own components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (_toolTipManager != null)
                {
                    _toolTipManager.Dispose();
                }
            }

            base.Dispose(disposing);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Creates the controls, applies sizes and text from the form's resources, and wires the
        /// dataset and checkbox change handlers that drive the rest of the page. Each SetChildIndex
        /// call with index 0 moves that control to the front, so the order of those calls fixes the
        /// final z-order, with grpSearchGoal ending on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESRI.Reviewer.Desktop.CheckPropertyPages.RevInvalidEventMeasuresForm));
            this.grpTolerance = new System.Windows.Forms.GroupBox();
            this.txtTolerance = new System.Windows.Forms.NumericTextBox();
            this._eventSourceControl = new RevDatasetControl();
            this._revEventPropertiesControl = new RevEventPropertiesControl();
            this._routeSourceControl = new RevRouteSourceControl();
            this.grpSearchGoal = new System.Windows.Forms.GroupBox();
            this.chkFindOrphans = new System.Windows.Forms.CheckBox();
            this.chkFindOverlaps = new System.Windows.Forms.CheckBox();
            this.chkFindGaps = new System.Windows.Forms.CheckBox();
            this.chkFindInvalidMeasures = new System.Windows.Forms.CheckBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpTolerance.SuspendLayout();
            this.grpSearchGoal.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpSearchGoal);
            this.basePanel.Controls.Add(this._routeSourceControl);
            this.basePanel.Controls.Add(this._revEventPropertiesControl);
            this.basePanel.Controls.Add(this.grpTolerance);
            this.basePanel.Controls.Add(this._eventSourceControl);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this._eventSourceControl, 0);
            this.basePanel.Controls.SetChildIndex(this.grpTolerance, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            this.basePanel.Controls.SetChildIndex(this._revEventPropertiesControl, 0);
            this.basePanel.Controls.SetChildIndex(this._routeSourceControl, 0);
            this.basePanel.Controls.SetChildIndex(this.grpSearchGoal, 0);

            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");

            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.InvalidEventMeasures;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            resources.ApplyResources(this.grpBoxTitle, "grpBoxTitle");
            // 
            // grpTolerance
            // 
            this.grpTolerance.Controls.Add(this.txtTolerance);
            resources.ApplyResources(this.grpTolerance, "grpTolerance");
            this.grpTolerance.Name = "grpTolerance";
            this.grpTolerance.TabStop = false;
            // 
            // txtTolerance
            // 
            resources.ApplyResources(this.txtTolerance, "txtTolerance");
            this.txtTolerance.Name = "txtTolerance";
            // 
            // _eventSourceControl
            // 
            resources.ApplyResources(this._eventSourceControl, "_eventSourceControl");
            this._eventSourceControl.CheckFullDatabase = false;
            this._eventSourceControl.DatasetName = "";
            this._eventSourceControl.GroupBoxTitle = ReviewerDesktopDotNet.EventSourceControlGroupTitle;
            this._eventSourceControl.LabelDatasetCaption = ReviewerDesktopDotNet.EventSourceControlFeatureClassLabel; ;
            this._eventSourceControl.LabelWhereClause = ReviewerDesktopDotNet.WhereClauseCaption;
            this._eventSourceControl.Name = "_eventSourceControl";
            this._eventSourceControl.TextWhereClause = "";
            this._eventSourceControl.RevDatasetControl_TextChanged += new System.EventHandler(this.EventSourceControl_RevDatasetControl_TextChanged);
            // 
            // _revEventPropertiesControl
            // 
            this._revEventPropertiesControl.GroupBoxTitle = ReviewerDesktopDotNet.EventPropertyControlGroupTitle;
            this._revEventPropertiesControl.LabelForFromMeasure = ReviewerDesktopDotNet.EventPropertyControlFromMeasureLabel;
            this._revEventPropertiesControl.LabelForFromRouteId = ReviewerDesktopDotNet.EventPropertyControlFromRouteIdLabel;
            this._revEventPropertiesControl.LabelForToMeasure = ReviewerDesktopDotNet.EventPropertyControlToMeasureLabel;
            resources.ApplyResources(this._revEventPropertiesControl, "_revEventPropertiesControl");
            this._revEventPropertiesControl.Name = "_revEventPropertiesControl";
            // 
            // _routeSourceControl
            // 
            resources.ApplyResources(this._routeSourceControl, "_routeSourceControl");
            this._routeSourceControl.CheckFullDatabase = false;
            this._routeSourceControl.DatasetName = "";
            this._routeSourceControl.GroupBoxTitle = ReviewerDesktopDotNet.RouteSourceControlGroupTitle;
            this._routeSourceControl.LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFC;
            this._routeSourceControl.LabelRouteId = ReviewerDesktopDotNet.RouteSourceControlRouteIdLabel;
            this._routeSourceControl.LabelWhereClause = ReviewerDesktopDotNet.WhereClauseCaption;
            this._routeSourceControl.Name = "_routeSourceControl";
            this._routeSourceControl.TextWhereClause = "";
            this._routeSourceControl.RevRouteSourceControl_TextChanged += new System.EventHandler(this.RouteSourceControl_RevRouteSourceControl_TextChanged);
            // 
            // grpSearchGoal
            // 
            this.grpSearchGoal.Controls.Add(this.chkFindOrphans);
            this.grpSearchGoal.Controls.Add(this.chkFindOverlaps);
            this.grpSearchGoal.Controls.Add(this.chkFindGaps);
            this.grpSearchGoal.Controls.Add(this.chkFindInvalidMeasures);
            resources.ApplyResources(this.grpSearchGoal, "grpSearchGoal");
            this.grpSearchGoal.Name = "grpSearchGoal";
            this.grpSearchGoal.TabStop = false;
            // 
            // chkFindOrphans
            // 
            resources.ApplyResources(this.chkFindOrphans, "chkFindOrphans");
            this.chkFindOrphans.Name = "chkFindOrphans";
            // 
            // chkFindOverlaps
            // 
            resources.ApplyResources(this.chkFindOverlaps, "chkFindOverlaps");
            this.chkFindOverlaps.Name = "chkFindOverlaps";
            this.chkFindOverlaps.CheckedChanged += new System.EventHandler(this.chkFindOverlaps_CheckedChanged);
            // 
            // chkFindGaps
            // 
            resources.ApplyResources(this.chkFindGaps, "chkFindGaps");
            this.chkFindGaps.Name = "chkFindGaps";
            this.chkFindGaps.CheckedChanged += new System.EventHandler(this.chkFindGaps_CheckedChanged);
            // 
            // chkFindInvalidMeasures
            // 
            resources.ApplyResources(this.chkFindInvalidMeasures, "chkFindInvalidMeasures");
            this.chkFindInvalidMeasures.Name = "chkFindInvalidMeasures";

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevInvalidEventMeasuresForm";

            this.basePanel.ResumeLayout(false);
            this.basePanel.PerformLayout();

            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpTolerance.ResumeLayout(false);
            this.grpTolerance.PerformLayout();
            this.grpSearchGoal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Stacks the groups vertically, each 3 pixels below the control above it and 5 pixels
        /// right of iLeftPos: event properties under the event source, search goals under the route
        /// source, and tolerance under the search goals. iLeftPos is the anchor AddResourceControls
        /// records.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);
            txtTolerance.AllowDecimal = true;
            txtTolerance.DecimalExists = false;

            // iTopPos and iHeight serve as scratch values: each pair records the control just
            // placed so the next one goes below it. Example: an event source at top 10 with height
            // 100 puts the properties control at top 113.
            iTopPos = _eventSourceControl.Top;
            iHeight = _eventSourceControl.Height;

            this._revEventPropertiesControl.Left = iLeftPos + 5;
            this._revEventPropertiesControl.Top = iTopPos + iHeight + 3;

            iTopPos = _routeSourceControl.Top;
            iHeight = _routeSourceControl.Height;

            this.grpSearchGoal.Left = iLeftPos + 5;
            this.grpSearchGoal.Top = iTopPos + iHeight + 3;

            iTopPos = grpSearchGoal.Top;
            iHeight = grpSearchGoal.Height;

            this.grpTolerance.Left = iLeftPos + 5;
            this.grpTolerance.Top = iTopPos + iHeight + 3;
            
            iTopPos = grpTolerance.Top;
            iHeight = grpTolerance.Height;

            UpdateControls();

            // The notes group lines up with the tolerance group and sits 4 pixels below it, using
            // the top and height read from the tolerance group before UpdateControls ran.
            this.m_grpNotes.Left = this.grpTolerance.Left;
            this.m_grpNotes.Top = iTopPos + iHeight + 4;
        }

        #region "Base Class Overrides"

        /// <summary>
        /// Hands each dataset control its filter and records layout anchors. It returns false if
        /// any step throws, and logs the message only when the logger accepts writes.
        /// </summary>
        protected override bool AddResourceControls()
        {
            bool bAdded = false;

            try
            {
                // Filters are keyed by the resource entry names. A key missing here, or a null
                // dictionary from a failed GetResourceFilters, throws into the catch, and the
                // method then returns false.
                IDictionary<string, IResourceControlFilter> dFilters = GetResourceFilters();
                 

                // Reset followed by two Next calls: the first entry configures the event source
                // control and the second the route source control, the same order
                // GetResourceFilters builds the filters in.
                this.m_ipResourceTypeEnum.Reset();
                string strResourceEntry;
                reviewerResourceType eResourceType = (reviewerResourceType)m_ipResourceTypeEnum.Next(out strResourceEntry);
                IResourceControlFilter pResourceFilter = dFilters[strResourceEntry];
                this._eventSourceControl.Initialize(m_ipApp, pResourceFilter);

                eResourceType = (reviewerResourceType)m_ipResourceTypeEnum.Next(out strResourceEntry);
                pResourceFilter = dFilters[strResourceEntry];
                this._routeSourceControl.Initialize(m_ipApp, pResourceFilter);

                this.grpBoxTitle.Left = basePanel.Left + 6;

                // Layout anchors come from the last control in basePanel's collection. Initialize
                // positions the other groups from them.
                this.iLeftPos = basePanel.Controls[basePanel.Controls.Count - 1].Left;
                this.iTopPos = basePanel.Controls[basePanel.Controls.Count - 1].Top;
                this.iHeight = basePanel.Controls[basePanel.Controls.Count - 1].Height;
                

                // A new check gets severity 5. ParseRevCheckConfig replaces it when a saved config
                // is loaded.
                this.m_grpNotes.NotesSeverity = 5;

                bAdded = true;
            }
            catch (Exception ex)
            {
                
                if (PLTSLogger.CanWrite == true)
                {
                    PLTSLogger.Log("Add Resource Controls", "Unable to add resource controls to reviewer form: " + ex.Message);
                }
            }
            return bAdded;
        }

        /// <summary>
        /// Builds the config from the UI. It reuses the config being edited or creates a new one,
        /// then clears its parameters and writes everything again. If any step throws, the base
        /// class's config is returned instead.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

            try
            {
                ipRevCheckConfig = this.m_ipRevCheckConfig; // existing config object being modified
                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new RevCheckConfigClass();
                }
                if (ipRevCheckConfig != null)
                {
                    // Clearing first means a combo with no selection leaves its parameter absent
                    // rather than keeping an earlier value.
                    ipRevCheckConfig.RemoveAllParameters();

                    // GetRevCheckDetails returns the check ID at index 0 and the name at index 1.
                    // If it returned null, indexing it throws and the fallback in the catch
                    // applies.
                    IList<string> listCheckDetails = this.GetRevCheckDetails();
                    string strCheckTitle = this.m_txtCheckTitle.Text.Trim();
                    string strNotes = string.IsNullOrEmpty(this.m_grpNotes.NotesText) ? "" : this.m_grpNotes.NotesText;
                    int iSeverity = this.m_grpNotes.NotesSeverity;

                    ipCheckConfigHelper.SetCheckGUIDFromCheckConfig(ipRevCheckConfig, listCheckDetails[0]);
                    ipCheckConfigHelper.SetCheckNameFromCheckConfig(ipRevCheckConfig, listCheckDetails[1]);

                    ipCheckConfigHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, strNotes);
                    ipCheckConfigHelper.SetCheckSeverityToCheckConfig(ipRevCheckConfig, iSeverity);

                    // A blank title leaves whatever CheckTitle the config already held.
                    if (!string.IsNullOrEmpty(strCheckTitle))
                    {
                        ipRevCheckConfig.CheckTitle = strCheckTitle;
                    }
                    //You need to set two resource values: 1) EventFC 2) Route FC
                    //event table with route network measures
                    IRevResourceControl eventResourceControl = this._eventSourceControl as IRevResourceControl;
                    if (eventResourceControl != null)
                    {
                        IRevResource ipRevResource = eventResourceControl.GetResource();
                        if (ipRevResource != null)
                        {
                            ipRevCheckConfig.ResourceCollection.ResourceToValidate = ipRevResource;
                        }
                    }

                    //secondary resource
                    IRevResourceControl routeResourceControl = this._routeSourceControl as IRevResourceControl;
                    if (routeResourceControl != null)
                    {
                        IRevResource ipRevResource = routeResourceControl.GetResource();
                        if (ipRevResource != null)
                        {
                            // ParseRevCheckConfig does not look this key up by name; it takes the
                            // first secondary key it finds.
                            string strKey = "Invalid Event Measures Parameter 2";
                            ipRevCheckConfig.ResourceCollection.SetSecondaryResource(strKey, ipRevResource);
                        }
                    }
                    // additional parameters
                    if (this._revEventPropertiesControl.cbxFromRouteId.SelectedItem != null)
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "FromRouteIDFieldName", ipRevCheckConfig, this._revEventPropertiesControl.cbxFromRouteId.SelectedItem.ToString());
                    // Field names are stored as the selected item's text. A combo with nothing
                    // selected adds no parameter.
                    if (this._revEventPropertiesControl.cbxFromMeasure.SelectedItem != null)
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "FromMeasureFieldName", ipRevCheckConfig, this._revEventPropertiesControl.cbxFromMeasure.SelectedItem.ToString());
                    if (this._revEventPropertiesControl.cbxToMeasure.SelectedItem != null)                  
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ToMeasureFieldName", ipRevCheckConfig, this._revEventPropertiesControl.cbxToMeasure.SelectedItem.ToString());

                    if (this._routeSourceControl.cbxRouteID.SelectedItem != null)
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "RouteIDFieldName", ipRevCheckConfig, this._routeSourceControl.cbxRouteID.SelectedItem.ToString());
                                    

                    // Tolerance defaults to 0. Empty text skips parsing, and text that TryParse
                    // rejects also yields 0, because TryParse sets the out value to 0 on failure.
                    // Parsing uses the current culture, the same culture ToString uses when the
                    // value is shown again.
                    double dblPrecision;
                    dblPrecision = 0;
                    if (txtTolerance.Text != "")
                        Double.TryParse(txtTolerance.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out dblPrecision);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "Tolerance", ipRevCheckConfig, dblPrecision);

                    // The four search flags are written every time, whether checked or not.
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FindOrphans", ipRevCheckConfig, this.chkFindOrphans.Checked);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FindInvalidMeasures", ipRevCheckConfig, this.chkFindInvalidMeasures.Checked);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FindOverlaps", ipRevCheckConfig, this.chkFindOverlaps.Checked);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FindGaps", ipRevCheckConfig, this.chkFindGaps.Checked);

                   
                }
            }
            catch (Exception)
            {
                // If building the config throws, the base class's config is returned. The result
                // is null only if that call throws too, and that second failure is logged.
                try
                {
                    ipRevCheckConfig = base.GetRevCheckConfig();
                }
                catch (Exception ex)
                {
                    ipRevCheckConfig = null;
                    PLTSLogger.LogException("Unable to get Check Config for RevInvalidEventChecks", ex);
                }
            }

            return ipRevCheckConfig;
        }

        /// <summary>
        /// This method is responsible for pushing a RevCheckConfig into the UI
        /// </summary>
        /// <param name="ipRevCheckConfig"></param>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            // A null config is ignored. Any exception escaping the inner steps is logged, and the
            // UI keeps whatever was set before the failure.
            try
            {
                if (ipRevCheckConfig != null)
                {
                    ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                    // The base parses its own part first. This method then sets the datasets,
                    // field selections, tolerance and flags.
                    base.ParseRevCheckConfig(ipRevCheckConfig);               

                    IRevResourceCollection ipResourceCollection = ipCheckConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
                    if (ipResourceCollection != null)
                    {
                        IRevResourceControl eventResourceControl = this._eventSourceControl as IRevResourceControl;
                        if (eventResourceControl != null)
                        {
                            IRevResource ipRevResource = ipResourceCollection.ResourceToValidate;
                            if (ipRevResource != null)
                            {
                                // The field combos are filled from the dataset before the saved
                                // selections are applied, so the selections have items to match
                                // against.
                                eventResourceControl.SetResource(ipRevResource);
                                //make sure that the input group label is changed to the event feature class or table caption
                                this._eventSourceControl.LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOC;   

                                //populate the event feature class's From/TO Measure and From Route ID Field combo box                            
                                if (this._eventSourceControl.Dataset != null)
                                    this.PopulateEventProperties(null);

                                //CheckConfigParamater
                                if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FromRouteIDFieldName", ipRevCheckConfig) != null)                         
                                    this._revEventPropertiesControl.cbxFromRouteId.SelectedItem = ipCheckConfigHelper.GetParameterFromCheckConfig("", "FromRouteIDFieldName", ipRevCheckConfig).ToString();
                                if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ToRouteIDFieldName", ipRevCheckConfig) != null)
                                    this._revEventPropertiesControl.cbxToRouteId.SelectedItem = ipCheckConfigHelper.GetParameterFromCheckConfig("", "ToRouteIDFieldName", ipRevCheckConfig).ToString();
                                if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FromMeasureFieldName", ipRevCheckConfig) != null)
                                    this._revEventPropertiesControl.cbxFromMeasure.SelectedItem = ipCheckConfigHelper.GetParameterFromCheckConfig("", "FromMeasureFieldName", ipRevCheckConfig).ToString();
                                if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ToMeasureFieldName", ipRevCheckConfig) != null)
                                    this._revEventPropertiesControl.cbxToMeasure.SelectedItem = ipCheckConfigHelper.GetParameterFromCheckConfig("", "ToMeasureFieldName", ipRevCheckConfig).ToString();
                            }
                        }

                        IRevResourceControl routeResourceControl = this._routeSourceControl as IRevResourceControl;
                        if (routeResourceControl != null)
                        {
                            IRevListResource ipListResource = new RevListResourceClass();
                            IEnumBSTR ipEnumStr = ipResourceCollection.SecondaryResourceKeys;

                            // Only the first secondary key is read. GetRevCheckConfig stores the
                            // route resource under a single key.
                            ipEnumStr.Reset();
                            string strKey = ipEnumStr.Next();

                            if (!string.IsNullOrEmpty(strKey))
                            {
                                IRevResource ipRevResource = ipResourceCollection.GetSecondaryResource(strKey);
                                if (ipRevResource != null)
                                {
                                    routeResourceControl.SetResource(ipRevResource);
                                    this._routeSourceControl.LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFC;                           
                                    
                                    //populate the route feature class's Route ID Field combo box and the tolerance
                                    if (this._routeSourceControl.Dataset != null)
                                        {
                                            // This call overwrites the tolerance box with the
                                            // route's M tolerance. The saved Tolerance parameter
                                            // is applied after it, so a stored value wins. Neither
                                            // step runs when the route control has no dataset.
                                            this.PopulateRouteSourceRouteId();
                                            if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "RouteIDFieldName", ipRevCheckConfig) != null)
                                                this._routeSourceControl.cbxRouteID.SelectedItem = ipCheckConfigHelper.GetParameterFromCheckConfig("", "RouteIDFieldName", ipRevCheckConfig).ToString();

                                            if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig) != null)
                                            {
                                                // Shown with up to 50 decimals and no trailing
                                                // zeros, so 0.0010 shows as 0.001 and 2.0 as 2.
                                                double dblTolerance = (double)ipCheckConfigHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig);
                                                txtTolerance.Text = dblTolerance.ToString(String.Format("0.##################################################"));
                                            }
                                        }

                                    }
                            }
                        }

                        if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindOrphans", ipRevCheckConfig) != null)
                        {
                            bool bFindOrphans = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindOrphans", ipRevCheckConfig);
                            this.chkFindOrphans.Checked = bFindOrphans;
                        }

                        if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindInvalidMeasures", ipRevCheckConfig) != null)
                        {
                            bool bFindInvalidMeasures = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindInvalidMeasures", ipRevCheckConfig);
                            this.chkFindInvalidMeasures.Checked = bFindInvalidMeasures;
                        }
                                      
                        // FindInvalidMeasures is set before FindOverlaps and FindGaps, whose
                        // change handlers force it on. A config with FindOverlaps true and
                        // FindInvalidMeasures false therefore loads with both boxes checked and
                        // the invalid-measures box locked.
                        if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindOverlaps", ipRevCheckConfig) != null)
                        {
                            bool bFindOverlaps = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindOverlaps", ipRevCheckConfig);
                            this.chkFindOverlaps.Checked = bFindOverlaps;
                        }

                        if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindGaps", ipRevCheckConfig) != null)
                        {
                            bool bFindGaps = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindGaps", ipRevCheckConfig);
                            this.chkFindGaps.Checked = bFindGaps;
                        }
                    }

                    // Notes, title and severity are each read in their own try, so a failure on
                    // one does not stop the others. Empty notes or an empty title keep the current
                    // text.
                    try
                    {
                        // get the description
                        string checkDesc = ipCheckConfigHelper.GetCheckNotesFromCheckConfig(ipRevCheckConfig);
                        if (!string.IsNullOrEmpty(checkDesc))
                        {
                            this.m_grpNotes.NotesText = checkDesc;
                        }
                    }
                    catch (Exception)
                    {
                        // no description gracefully no action
                    }

                    try
                    {
                        // get the title
                        string checkTitle = ipRevCheckConfig.CheckTitle;
                        if (!string.IsNullOrEmpty(checkTitle))
                        {
                            this.m_txtCheckTitle.Text = checkTitle;
                        }
                    }
                    catch (Exception)
                    {
                        // no title gracefully no action
                    }

                    // get the severity
                    int iSeverity = 5;
                    try
                    {
                        iSeverity = ipCheckConfigHelper.GetCheckSeverityFromCheckConfig(ipRevCheckConfig);
                    }
                    catch (Exception)
                    {
                        // no severity level given, keep the default
                    }
                    this.m_grpNotes.NotesSeverity = iSeverity;
                    this.m_grpNotes.Enabled = true;
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse Check Config for RevInvalidEventMeasures");
            }
        }


        /// <summary>
        /// Empty override. The picture box image is assigned in InitializeComponent instead.
        /// </summary>
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Instantiates the check class only to read its ID and Name, in that order, which
        /// GetRevCheckConfig indexes as 0 and 1. It returns null if creating the check or reading
        /// either value throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> listDetails = null;
            try
            {
                listDetails = new List<string>(2);
                IRevCheck ipRevCheck = (new RevInvalidEventMeasuresCheckClass()) as IRevCheck;
                listDetails.Add(ipRevCheck.ID);
                listDetails.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                listDetails = null;
            }
            return listDetails;
        }

        /// <summary>
        /// Builds one filter per resource entry, in enumerator order. The first entry, the event
        /// source, nests point, line and polyline filters under an AllTrueResourceControlFilter.
        /// The second, the route source, nests line and polyline filters under an
        /// MEnabledResourceControlFilter, which itself sits under an AllTrueResourceControlFilter.
        /// A null entry adds nothing for that slot, and any exception makes the method return null.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> dFilters = new Dictionary<string, IResourceControlFilter>();
            this.m_ipResourceTypeEnum.Reset();
            string strResourceEntry = null;
            try
            {
                m_ipResourceTypeEnum.Next(out strResourceEntry);
                if (strResourceEntry != null)
                {
                    IResourceControlFilter pResourceControlFilters = new AllTrueResourceControlFilter();

                    pResourceControlFilters.AddResourceControlFilter(new PointResourceControlFilter());
                    pResourceControlFilters.AddResourceControlFilter(new LineResourceControlFilter());
                    pResourceControlFilters.AddResourceControlFilter(new PolylineResourceControlFilter());

                    dFilters.Add(strResourceEntry, pResourceControlFilters);
                }

                // Cleared before the second Next so that a call yielding nothing cannot leave the
                // first entry's name in place.
                strResourceEntry = null;
                m_ipResourceTypeEnum.Next(out strResourceEntry);
                if (strResourceEntry != null)
                {
                    IResourceControlFilter pResourceControlFilters = new AllTrueResourceControlFilter();

                    IResourceControlFilter pResourceControlFiltersM = new MEnabledResourceControlFilter();
                    IResourceControlFilter pResourceControlFiltersPolyLine = new LineResourceControlFilter();
                    IResourceControlFilter pResourceControlFiltersPolylines = new PolylineResourceControlFilter();
                    pResourceControlFiltersM.AddResourceControlFilter(pResourceControlFiltersPolyLine);
                    pResourceControlFiltersM.AddResourceControlFilter(pResourceControlFiltersPolylines);
                    pResourceControlFilters.AddResourceControlFilter(pResourceControlFiltersM);

                    if (strResourceEntry != null)
                    {
                        dFilters.Add(strResourceEntry, pResourceControlFilters);
                    }
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resource control filters for RevInvalidEventMeasures Form", ex);
                dFilters = null;
            }
            return dFilters;
        }

        /// <summary>
        /// Builds only the route-style filter, keyed by the enumerator's next entry. It does not
        /// Reset first, so the entry used depends on where earlier calls left the shared
        /// enumerator. It returns null on exception.
        /// </summary>
        protected IDictionary<string, IResourceControlFilter> GetResourceFilters1()
        {
            IDictionary<string, IResourceControlFilter> dFilters = new Dictionary<string, IResourceControlFilter>();
            string strResourceEntry = null;
            try
            {

                m_ipResourceTypeEnum.Next(out strResourceEntry);
                if (strResourceEntry != null)
                {
                    IResourceControlFilter pResourceControlFilters = new AllTrueResourceControlFilter();
                    //MEnabledResourceControlFilter:LineResourceControlFilter or PolylineResourceControlFilter
                    IResourceControlFilter pResourceControlFiltersM = new MEnabledResourceControlFilter();
                    IResourceControlFilter pResourceControlFiltersPolyLine = new LineResourceControlFilter();
                    IResourceControlFilter pResourceControlFiltersPolylines = new PolylineResourceControlFilter();

                    pResourceControlFiltersM.AddResourceControlFilter(pResourceControlFiltersPolyLine);
                    pResourceControlFiltersM.AddResourceControlFilter(pResourceControlFiltersPolylines);

                    pResourceControlFilters.AddResourceControlFilter(pResourceControlFiltersM);
                   
                    if (strResourceEntry != null)
                    {
                        dFilters.Add(strResourceEntry, pResourceControlFilters);
                    }
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resource control filters for RevInvalidEventMeasures Form", ex);
                dFilters = null;
            }
            return dFilters;
        }

        #endregion

        /// <summary>
        /// Event Feature Class Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventSourceControl_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            // Any change to the event dataset refreshes the event field combos and the enabled
            // state of the search checkboxes.
            PopulateEventProperties(null);
        }

        /// <summary>
        /// Route Source Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RouteSourceControl_RevRouteSourceControl_TextChanged(object sender, EventArgs e)
        {
            // Any change to the route dataset refreshes the route id combo and the tolerance, and
            // it may also refill the event fields.
            PopulateRouteSourceRouteId();
        }

        /// <summary>
        /// Populate the combo box of "FromDate, ToDate, From Measure and To Measure" Field for Event Feature Class
        /// </summary>
        private void PopulateEventProperties(Lrs ipLrs)
        {
            // When ipLrs is given, it holds metadata already read from the route's workspace, and
            // the event's own lookup is skipped; null means the lookup happens here. The Reset and
            // Next calls leave the shared resource type enumerator past its first entry.
            string OutResourceType = null;
            this.m_ipResourceTypeEnum.Reset();
            m_ipResourceTypeEnum.Next(out OutResourceType);
            IRevResource ipResource = this._eventSourceControl.GetResource();
            /*
            ES22161: If user selected the event feature class via the Metadata viewer; but the UI has not been refreshed, and he or she is in the config manager (and hitting this module).
            Remember that the metadata viewer has the ability to launch (its own) modules from the check configuration manager. We can’t count on the UI being refreshed in every case,
            but here is how this is being fixed:
            */
            if (ipResource == null)
            {
                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                IRevCheckConfig ipRevCheckConfig = this.m_ipRevCheckConfig;
                if (ipRevCheckConfig != null)
                {
                    IRevResourceCollection ipResourceCollection = ipCheckConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
                    if (ipResourceCollection != null)
                    {
                        IRevResourceControl eventResourceControl = this._eventSourceControl as IRevResourceControl;
                        if (eventResourceControl != null)
                        {
                            IRevResource ipRevResourceTemp = ipResourceCollection.ResourceToValidate; 
                            if (ipRevResourceTemp != null)
                                ipResource = ipRevResourceTemp;
                        }
                    }
                }
            }

            if (ipResource != null)
            {
                IRevResource ipRevResourceForEvent = new RevFeatureClassResourceClass();
                ipRevResourceForEvent.Resource = (ipResource.Resource as IFeatureClass);

                IDataset eventDataset = ipResource.Resource as IDataset;
                if (eventDataset != null)
                {
                    string fromMeasureFieldName = "";
                    string toMesaureFieldName = "";
                    string routeIdFieldName = "";
                    string toRouteIdFieldName = "";
                    ITable IpMetadataTable =null;

                    string FcName = eventDataset.Name;

                    //get only feautere class name, withouth catalog and schema
                    int iLastIndexFCName = FcName.LastIndexOf(".");
                    // Qualified names are cut after the last dot so they can be compared with
                    // metadata names: gdb.owner.Events becomes Events. A name with no dot, or
                    // ending in a dot, is kept whole.
                    if (-1 < iLastIndexFCName && iLastIndexFCName + 1 < FcName.Length)
                    {
                        FcName = FcName.Substring(iLastIndexFCName + 1);
                    }

                    //Do we have Metadata
                    /* If there is no ipLrs object passed in, then we need to do a look up transparently*/
                    if (ipLrs == null)
                    {  
                        // m_bMetadataExist changes only on this path. A call that passes in route
                        // metadata leaves its previous value.
                        m_bMetadataExist = MetadataExist(eventDataset, out IpMetadataTable);
                        //M is enabled
                        if (m_bMetadataExist && IpMetadataTable != null)
                        {
                            ipLrs = GetMetadataInforFromMetadataTable(IpMetadataTable);
                        }
                    }

                    //Do I have metadata information for the event FC?                    
                    if (ipLrs != null) 
                    {
                        string strSChemaVersion = ipLrs.SchemaVersion;
                        List<Network> networks = ipLrs.Networks;
                        // Every network is visited. Each network overwrites the route date names,
                        // and the break leaves only the event-table loop, so a matching event
                        // table in a later network replaces the names taken from an earlier one.
                        // Names are compared without regard to case.
                        foreach (Network net in networks)
                        {
                            string strRouteIdFieldName = net.PersistedFeatureClassRouteIdFieldName;
                            List<EventTable> evntTables = net.EventTables;
                            m_strRouteFromDateFieldName = net.FromDateFieldName;
                            m_strRouteToDateFieldName = net.ToDateFieldName;

                            foreach (EventTable evnt in evntTables)
                            {
                                string strFCName = evnt.FeatureClassName;

                                if (FcName.Equals(strFCName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // In the current metadata schema, although the route unique identification
                                    // system is required to be the same across all networks, it is possible 
                                    // that the field names are different, so the route id field names are not compared here
                                    {
                                        fromMeasureFieldName = evnt.FromMeasureFieldName;
                                        toMesaureFieldName = evnt.ToMeasureFieldName;
                                        routeIdFieldName = evnt.RouteIdFieldName;
                                        toRouteIdFieldName = evnt.ToRouteIdFieldName;

                                        //event Dates
                                        m_strEventFromDateFieldName = evnt.FromDateFieldName;
                                        m_strEventToDateFieldName = evnt.ToDateFieldName; 
                                        m_strEventIdFieldName = evnt.EventIdFieldName;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    //If we can not do the above, give filtered list of numeric field.
                    IFeatureClass ipFeatClass = eventDataset as IFeatureClass;
                    // Fields are listed for any feature class, with or without metadata. The
                    // metadata names are only passed to the helper alongside the candidates. A
                    // dataset that is not a feature class gets no field lists and no checkbox
                    // changes.
                    if (ipFeatClass != null)
                    {
                        IFields ipFields = ipFeatClass.Fields;

                        Dictionary<int, string> ipCandidateToMeasureFields = new Dictionary<int, string>();
                        Dictionary<int, string> ipCandidateDateFields = new Dictionary<int, string>();


                        // Candidates are keyed by field index. Numeric and ObjectID fields become
                        // measure candidates unless named shape_length or shape_area in any case.
                        // Date fields go to a separate dictionary, and every other type is
                        // skipped.
                        for (int i = 0; i < ipFields.FieldCount; i++)
                        {
                            IField ipField = ipFields.get_Field(i);

                            //esriFieldType: esriFieldTypeBlob, esriFieldTypeDate, esriFieldTypeDouble, esriFieldTypeGeometry, esriFieldTypeGlobalID, esriFieldTypeGUID, esriFieldTypeInteger, esriFieldTypeOID, esriFieldTypeRaster, esriFieldTypeSingle, esriFieldTypeSmallInteger, esriFieldTypeString, esriFieldTypeXML

                            //filter out numeric fields for misc meausres
                            string sFieldName = ipField.Name;
                            if (ipField.Type == esriFieldType.esriFieldTypeSmallInteger || ipField.Type == esriFieldType.esriFieldTypeSingle || ipField.Type == esriFieldType.esriFieldTypeDouble || ipField.Type == esriFieldType.esriFieldTypeInteger
                                || ipField.Type == esriFieldType.esriFieldTypeOID)
                            {
                                if (string.Compare(ipField.Name, "shape_length", true) != 0 && string.Compare(ipField.Name, "shape_area", true) != 0)
                                    ipCandidateToMeasureFields.Add(i, sFieldName);
                            }
                            else if (ipField.Type == esriFieldType.esriFieldTypeDate)
                            { 
                                ipCandidateDateFields.Add(i, ipField.Name);
                            }
                        }

                        //Populate the cbx in the control.
                        RevResourceControlHelper.UpdateEventPropertiesControl(this._revEventPropertiesControl, ipCandidateToMeasureFields, ipCandidateDateFields, ipFeatClass, fromMeasureFieldName, toMesaureFieldName, routeIdFieldName, toRouteIdFieldName);
                        // Line events enable all the searches, except that Find Invalid Measures
                        // stays disabled while Overlaps or Gaps is checked, the same rule the two
                        // checkbox handlers keep.
                        if (ipFeatClass.ShapeType == esriGeometryType.esriGeometryLine || ipFeatClass.ShapeType == esriGeometryType.esriGeometryPolyline) // line events
                        {
                            this.chkFindOrphans.Enabled = true;
                            this.chkFindOverlaps.Enabled = true;
                            this.chkFindGaps.Enabled = true;
                            if (chkFindOverlaps.Checked == false && chkFindGaps.Checked == false)
                            {
                                this.chkFindInvalidMeasures.Enabled = true;
                            }
                            else
                            {
                                this.chkFindInvalidMeasures.Enabled = false;
                            }
                            m_strEventType = ReviewerDesktopDotNet.EventLineType;
                        }

                        // Point and multipoint events disable the overlaps and gaps searches.
                        // Shape types matched by neither branch leave every enabled state as it
                        // was.
                        if (ipFeatClass.ShapeType == esriGeometryType.esriGeometryPoint || ipFeatClass.ShapeType == esriGeometryType.esriGeometryMultipoint) // point events
                        {
                            this.chkFindOrphans.Enabled = true;
                            this.chkFindInvalidMeasures.Enabled = true;
                            this.chkFindOverlaps.Enabled = false;
                            this.chkFindGaps.Enabled = false;
                            m_strEventType = ReviewerDesktopDotNet.EventPointType;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Populate the combo box of Route Id Field for Route Feature Class
        /// </summary>
        private void PopulateRouteSourceRouteId()
        {
            // With metadata present, the route id, line id and line order names come from the
            // network whose persisted feature class name matches the route. Every route change
            // also refills the route id combo and resets the tolerance.
            IRevResource ipResource = _routeSourceControl.GetResource();
            if (ipResource != null)
            {
                IRevResource ipRevResourceRoute = new RevFeatureClassResourceClass();
                ipRevResourceRoute.Resource = (ipResource.Resource as IFeatureClass);

                IDataset Dataset = ipResource.Resource as IDataset;                
                if (Dataset != null)
                {
                    string strRouteIdFieldName = "";
                    ITable ipMetadataTable = null;

                    string strRouteFCName = Dataset.Name;

                    //Clean the route name for the same reason as above
                    int iLastIndexFCName = strRouteFCName.LastIndexOf(".");
                    if (-1 < iLastIndexFCName && iLastIndexFCName + 1 < strRouteFCName.Length)
                    {
                        strRouteFCName = strRouteFCName.Substring(iLastIndexFCName + 1);
                    }
               
                    //check metadata to populate Route ID Field Name
                    //check if M is enabled
                    if (MetadataExist(Dataset, out ipMetadataTable) && ipMetadataTable != null)
                    {
                        Lrs ipLrs = GetMetadataInforFromMetadataTable(ipMetadataTable);
                        if (ipLrs != null)
                        {
                            //get network infor
                            List<Network> networks = ipLrs.Networks;
                            foreach (Network net in networks)
                            {                                
                                string strRouteFeatClsssName = net.PersistedFeatureClassName;
                                if (strRouteFCName.Equals(strRouteFeatClsssName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    strRouteIdFieldName = net.PersistedFeatureClassRouteIdFieldName;
                                    m_strRouteLineIdFieldName = net.LineIdFieldName;
                                    m_strRouteLineOrderFieldName = net.LineOrderFieldName;

                                    break;
                                }
                            }
                            //Two metadata, with the same RouteID name, one is event metadata, the other is Route Feature Class Metadata
                            //the data source for Event and Route are from different location, we need to populate Event Properties G1171.1 ES22287: RevInvalid Measure: Event - RID issue
                            if (this._eventSourceControl != null)
                            {
                                IRevResource eventResource = this._eventSourceControl.GetResource();
                                if (eventResource != null)
                                {
                                    IDataset ipEventDataset = eventResource.Resource as IDataset;
                                    // Workspaces are compared by connection string. When they
                                    // differ, the event fields are refilled from the route's
                                    // metadata, because the event's own lookup searches only the
                                    // event's workspace. An event in the same workspace already
                                    // got this metadata through its own lookup.
                                    string strEventWorkspaceName = (((ipEventDataset.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString);
                                    string strRouteWorkspaceName = (((Dataset.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString);
                                    if (strEventWorkspaceName != strRouteWorkspaceName) 
                                        this.PopulateEventProperties(ipLrs);
                                }
                            }
                        }
                    }

                    //If we can not do the above, give filtered list of numeric field.
                    IFeatureClass ipFeatClass = Dataset as IFeatureClass;
                    if (ipFeatClass != null)
                    {
                        IFields ipFields = ipFeatClass.Fields;

                        // Route id candidates are numeric and ObjectID fields other than
                        // shape_length and shape_area, plus every string field, kept in field
                        // order without duplicates.
                        List<string> ipCandidateRouteName = new List<string>();

                        for (int i = 0; i < ipFields.FieldCount; i++)
                        {
                            IField ipField = ipFields.get_Field(i);

                            //esriFieldType: esriFieldTypeBlob, esriFieldTypeDate, esriFieldTypeDouble, esriFieldTypeGeometry, esriFieldTypeGlobalID, esriFieldTypeGUID, esriFieldTypeInteger, esriFieldTypeOID, esriFieldTypeRaster, esriFieldTypeSingle, esriFieldTypeSmallInteger, esriFieldTypeString, esriFieldTypeXML

                            //filter out numeric fields for misc meausres
                            string sFieldName = ipField.Name;
                            if (ipField.Type == esriFieldType.esriFieldTypeSmallInteger || ipField.Type == esriFieldType.esriFieldTypeSingle || ipField.Type == esriFieldType.esriFieldTypeDouble || ipField.Type == esriFieldType.esriFieldTypeInteger
                                || ipField.Type == esriFieldType.esriFieldTypeOID)
                            {
                                if (string.Compare(ipField.Name, "shape_length", true) != 0 && string.Compare(ipField.Name, "shape_area", true) != 0)
                                {
                                    if (!ipCandidateRouteName.Contains(sFieldName)) ipCandidateRouteName.Add(sFieldName);
                                }
                            }
                            else if (ipField.Type == esriFieldType.esriFieldTypeString)
                            {
                                if (!ipCandidateRouteName.Contains(sFieldName)) ipCandidateRouteName.Add(sFieldName);
                            }
                        }

                        //Populate the cbx in the control.
                        RevResourceControlHelper.UpdateRouteSourceControl(this._routeSourceControl, ipCandidateRouteName, strRouteIdFieldName);

                        // Each route change overwrites the tolerance box with the route's M
                        // tolerance. ParseRevCheckConfig applies a saved tolerance after this
                        // call, so a loaded value replaces it.
                        IGeoDataset ipGeoDataset = ipFeatClass as IGeoDataset; 
                        if (ipGeoDataset != null)
                        {
                            ISpatialReference spatialRef = ipGeoDataset.SpatialReference;
                            double mTolerance = GetMTolerance(spatialRef);
                            this.txtTolerance.Text = mTolerance.ToString(String.Format("0.##################################################"));
                        }                       
                    }                                       
                }
            }
        }


        /// <summary>
        /// returns the mTolerance value of the spatial reference
        /// </summary>
        /// <param name="ipSR"></param>
        /// <returns></returns>
        private double GetMTolerance(ISpatialReference ipSR)
        {
            // Returns 0 when the spatial reference lacks the tolerance interface or its M
            // tolerance is NaN. A negative value is clamped: -0.001 becomes 0, while 0.001 stays
            // 0.001.
            ISpatialReferenceTolerance ipSRTol = ipSR as ISpatialReferenceTolerance;
            if (ipSRTol != null)
            {
                if (ipSRTol.MToleranceValid != esriSRToleranceEnum.esriSRToleranceIsNaN)
                {
                    double mseTol = ipSRTol.MTolerance;
                    if (mseTol < 0) mseTol = 0;
                    return mseTol;
                }
                else
                {
                    return 0; // invalid mTolerance
                }
            }
            else
            {
                return 0; // unable to retrieve tolerance information. Return 0 for no tolerance
            }
        }

        /// <summary>
        /// returns whether a metadata table exists.
        /// </summary>
        /// <param name="ipDataset"></param>
        /// <param name="ipMetadataTable"></param>
        /// <returns></returns>
        private bool MetadataExist(IDataset ipDataset, out ITable ipMetadataTable)
        {
            // Opens the Lrs_Metadata table in the dataset's workspace and returns true only when
            // the open gives back a table. A null workspace, or any exception from the open, gives
            // false with the out table left null.
            bool bExist = false;
            ipMetadataTable = null;

            IWorkspace ipWSOrObject = ipDataset.Workspace;

            if (ipWSOrObject != null)
            {
                IGeodatabaseUtilities ipGeoUtil = new GeodatabaseUtilitiesClass();

                try
                {
                    ipMetadataTable = ipGeoUtil.Workspace_OpenTable(ipWSOrObject, m_c_sLrsMetadata);
                    bExist = ipMetadataTable != null;
                }
                catch (Exception) //ibTableFound == false
                {
                    return false;
                }
            }
            return bExist;
        }

        /// <summary>
        /// get metadata information from metadata table
        /// </summary>
        /// <param name="ipLrsMetadataTable"></param>
        /// <returns></returns>
        private Lrs GetMetadataInforFromMetadataTable(ITable ipLrsMetadataTable)
        {
            // Scans every row. Each row with a non-null Metadata value is deserialized into Lrs,
            // so the last such row wins. A null Metadata value in any row returns null at once,
            // and a table without that field returns null after the scan. A deserialization error
            // is rethrown to the caller.
            Lrs ipLrs = null;
                       
            ICursor ipCursor = ipLrsMetadataTable.Search(null, false);
            IRow ipRow = ipCursor.NextRow();
            while (ipRow != null)
            {
                //Get the Metadata and Convert it to as string 

                int iFieldIdx = ipLrsMetadataTable.Fields.FindField("Metadata");
                if (iFieldIdx != -1)
                {
                    object o = ipRow.get_Value(iFieldIdx);
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        // The blob value is exported to a byte array, which feeds the
                        // XmlSerializer through a memory stream.
                        var vari = (IMemoryBlobStreamVariant)o;
                        object obj;
                        vari.ExportToVariant(out obj);
                        // Grab the byte array returned to us from the ExportToVariant method
                        byte[] byteData = (byte[])obj;
                        IXMLStream ipXmlStream = new XMLStreamClass();
                        using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(byteData))
                        {
                            SYSDES.XmlSerializer metaXMLSerializer = new SYSDES.XmlSerializer(typeof(Lrs));
                            try
                            {
                                ipLrs = (Lrs)metaXMLSerializer.Deserialize(memoryStream);                                
                            }
                            catch (Exception)
                            {
                                throw;
                                //metadata has been changed somehow and can't be deserialized
                            }
                        }
                    }

                }
                ipRow = ipCursor.NextRow();
            }            
            return ipLrs;
        }

        /// <summary>
        /// Checking Overlaps forces Invalid Measures on and locks it. Unchecking Overlaps unlocks
        /// it only when Gaps is also unchecked. Example: check Overlaps, check Gaps, then uncheck
        /// Overlaps; Invalid Measures stays locked until Gaps is unchecked, and it remains checked
        /// afterwards.
        /// </summary>
        private void chkFindOverlaps_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkFindOverlaps.Checked)
            {
                if (!this.chkFindInvalidMeasures.Checked)
                    this.chkFindInvalidMeasures.Checked = true;
                this.chkFindInvalidMeasures.Enabled = false;
            }
            else
            {
                if (!this.chkFindGaps.Checked)
                {
                    this.chkFindInvalidMeasures.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same as the Overlaps handler with the roles of Gaps and Overlaps swapped. Together the
        /// two handlers keep Invalid Measures locked while either box is checked.
        /// </summary>
        private void chkFindGaps_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkFindGaps.Checked)
            {
                if (!this.chkFindInvalidMeasures.Checked)
                    this.chkFindInvalidMeasures.Checked = true;
                this.chkFindInvalidMeasures.Enabled = false;
            }
            else
            {
                if (!this.chkFindOverlaps.Checked)
                {
                    this.chkFindInvalidMeasures.Enabled = true;
                }
            }
        }
     


    }
}
