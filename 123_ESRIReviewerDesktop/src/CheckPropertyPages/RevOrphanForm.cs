/*
 * Builds the property page form for an orphan check. A primary dataset control chooses the dataset
 * to validate, and a list control chooses additional related layers. AddResourceControls takes
 * resource types from the base enumerator in order and gives each control the filter stored under
 * its type, so that order decides which control gets which filter. GetRevCheckConfig writes the
 * form's state into the shared check configuration. ParseRevCheckConfig does the reverse and
 * rebuilds the secondary list from the numbered secondary resources. Whenever the primary dataset
 * text changes, the secondary list is synced again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Reviewer;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Properties;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    internal class RevOrphanForm : BaseReviewerPropertyPageForm
    {
        #region "members"

        /// <summary>
        /// Holds the additional layers list; GetRevCheckConfig reads its resource as a container,
        /// and each item becomes a numbered secondary resource.
        /// </summary>
        private RevListControl _secResourceControl = null;
        /// <summary>
        /// Holds the single dataset the check validates; its resource becomes the configuration's
        /// ResourceToValidate.
        /// </summary>
        private RevDatasetControl _priResourceControl = null;
        /// <summary>
        /// Shows _tipInfo over the layer tree when the mouse enters a disabled node, and hides it
        /// otherwise.
        /// </summary>
        Infragistics.Win.UltraWinToolTip.UltraToolTipManager _toolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
        /// <summary>
        /// Carries the check-error resource text shown for disabled nodes; it is built once per
        /// form and reused on every hover.
        /// </summary>
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _tipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(ReviewerDesktopDotNet.SRCheckError,
            Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.True);

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the form to be associated with an existing RevOrphanCheck configuration.
        /// </summary>
        public RevOrphanForm()
            : base()
        {
            this.InitializeComponent();
            // Set before UpdateControls runs, so the first refresh already sees the list control
            // out of compact mode.
            _secResourceControl.CompactMode = false;

            // Refreshes the base form's controls once both resource controls exist and are wired.
            this.UpdateControls();            
        }

        ~RevOrphanForm()
        {
            // The finalizer passes false, so bk is not touched here and only the base cleanup
            // runs.
            this.Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // bk is disposed only on an explicit Dispose call, never from the finalizer.
                if (bk != null)
                    bk.Dispose();
            }
            base.Dispose(disposing);
            // GC.SuppressFinalize to take this object off the finalization queue 
            // and prevent finalization code for this object from executing a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Creates both resource controls, adds them to basePanel and applies localized layout from
        /// the form's resources. Each SetChildIndex call to 0 pushes the earlier one back, so the
        /// final order is _secResourceControl, grpBoxTitle, then _priResourceControl. The primary
        /// control's TextChanged event is wired here to keep the secondary list in step.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevOrphanForm));
            this._secResourceControl = new RevListControl();
            this._priResourceControl = new RevDatasetControl();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this._secResourceControl);
            this.basePanel.Controls.Add(this._priResourceControl);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this._priResourceControl, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            this.basePanel.Controls.SetChildIndex(this._secResourceControl, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            //         
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Orphan;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // _secResourceControl
            // 
            this._secResourceControl.GroupBoxText = ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.RevListControlAdditionalFCsCaption;
            resources.ApplyResources(this._secResourceControl, "_secResourceControl");
            this._secResourceControl.Name = "_secResourceControl";
            // 
            // _priResourceControl
            // 
            resources.ApplyResources(this._priResourceControl, "_priResourceControl");
            this._priResourceControl.CheckFullDatabase = false;
            this._priResourceControl.DatasetName = "";
            this._priResourceControl.GroupBoxTitle = global::ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFC;
            this._priResourceControl.LabelDatasetCaption = global::ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCwSub;
            this._priResourceControl.LabelWhereClause = global::ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.WhereClauseCaption;
            this._priResourceControl.Name = "_priResourceControl";
            this._priResourceControl.TextWhereClause = "";
            this._priResourceControl.RevDatasetControl_TextChanged += new EventHandler(_priResourceControl_RevDatasetControl_TextChanged);
            // 
            // RevOrphanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevOrphanForm";
            this.basePanel.ResumeLayout(false);
            this.basePanel.PerformLayout();
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Overriden (BaseForm) methods

        /// <summary>
        /// Lays the controls out top to bottom. The primary control sits 3 pixels under the title
        /// box and the secondary 3 pixels under the primary. Afterwards iTopPos and iHeight
        /// describe the secondary control. Example: a title box at Top 10 with Height 40 puts the
        /// primary at 53; with a primary height of 100, the secondary lands at 156.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            // Must come before the positioning below, which reads iLeftPos and grpBoxTitle's
            // position.
            base.Initialize(ipUnknown);

            this._priResourceControl.Left = this.iLeftPos + 5;
            this._priResourceControl.Top = grpBoxTitle.Top + grpBoxTitle.Height + 3;
            this.iTopPos = this._priResourceControl.Top;
            this.iHeight = this._priResourceControl.Height;

            this._secResourceControl.Left = this.iLeftPos + 5;
            this._secResourceControl.Top = this.iTopPos + this.iHeight + 3;
            this.iTopPos = this._secResourceControl.Top;
            this.iHeight = _secResourceControl.Height;
                        
            //// uncheck child nodes if parent node is also unchecked.
            Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler afterNodeChangedEventHandle = (sender, e) =>
            {
                // category node is of custom type ReviewerInfragisticsLayerListNode
                ReviewerInfragisticsLayerListNode treeNode = e.TreeNode as ReviewerInfragisticsLayerListNode;
                // When a group layer node changes, each enabled child takes the parent's checked
                // state, so unchecking the parent unchecks its children; disabled children keep
                // their own state.
                if (treeNode.IsGroupLayer == true)
                {
                    for (int i = 0; i < treeNode.Nodes.Count; i++)
                    {
                        if (treeNode.Nodes[i].Enabled == true)
                        {
                            treeNode.Nodes[i].CheckedState = treeNode.CheckedState;
                        }
                            
                    }
                    
                }
            };
            _secResourceControl.AfterCheck(afterNodeChangedEventHandle, overrideEvent: true);

            //// Display error message if mouse hovers over a disabled check box
            Infragistics.Win.UIElementEventHandler EnterDisableElementHandle = (sender, e) =>
            {
                // Uses the hovered element's top-left corner as the point for finding the tree
                // node under it.
                System.Drawing.Point mousePoint = new System.Drawing.Point(e.Element.Rect.X, e.Element.Rect.Y);
                Infragistics.Win.UltraWinTree.UltraTreeNode tempNode = _secResourceControl.LayerItems.Control.GetNodeFromPoint(mousePoint);
                // Only disabled nodes show the tool tip; entering any other element, or empty
                // space with no node, hides it.
                if(tempNode != null && tempNode.Enabled == false)
                {
                    _toolTipManager.SetUltraToolTip(_secResourceControl.LayerItems.Control, _tipInfo);
                    _toolTipManager.ShowToolTip(_secResourceControl.LayerItems.Control);
                }
                else
                {
                    _toolTipManager.HideToolTip();
                }
            };
            _secResourceControl.OnMouseEnterElement(EnterDisableElementHandle, overrideEvent: true);
            
            // Runs again now that both handlers are attached and the controls are positioned.
            UpdateControls();

            //// In this case, since we dont have any group box for resource controls, explicitly setting the Notes group box x position
            this.m_grpNotes.Left = _secResourceControl.Left;            
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Returns true once both controls are initialized. A failure, such as a resource type
        /// missing from the filter dictionary or a null dictionary, is logged when the logger
        /// allows and gives false.
        /// </summary>
        protected override bool AddResourceControls()
        {
            bool bRetVal = false;

            try
            {
                IDictionary<string, IResourceControlFilter> resourceFilters = this.GetResourceFilters();

                // Reset is needed because GetResourceFilters walks the same enumerator; the first
                // type feeds the primary control and the second feeds the secondary.
                this.m_ipResourceTypeEnum.Reset();

                string resType;

                reviewerResourceType rt = (reviewerResourceType)(this.m_ipResourceTypeEnum.Next(out resType));
                IResourceControlFilter resourceFilter = resourceFilters[resType];
                this._priResourceControl.Initialize(m_ipApp, resourceFilter);

                rt = (reviewerResourceType)(this.m_ipResourceTypeEnum.Next(out resType));
                resourceFilter = resourceFilters[resType];
                this._secResourceControl.Initialize(m_ipApp, resourceFilter);
                
                //for any new buddy controls the check box labels and resource groubox left locations has to
                //updated based on new buddy control left value
                this.grpBoxTitle.Left = this.basePanel.Left + 6;

                // The last child of basePanel supplies the left, top and height values that the
                // later positioning starts from.
                this.iLeftPos = this.basePanel.Controls[this.basePanel.Controls.Count - 1].Left;
                this.iTopPos = this.basePanel.Controls[this.basePanel.Controls.Count - 1].Top;
                this.iHeight = this.basePanel.Controls[this.basePanel.Controls.Count - 1].Height;

                // The default severity is 5; ParseRevCheckConfig overwrites it from a loaded
                // configuration.
                this.m_grpNotes.NotesSeverity = 5;

                bRetVal = true;
            }
            catch (Exception e)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log("Add Resource Controls", "Unable to add resource controls to reviewer form: " + e.Message);
            }
            return bRetVal;
        }

        // Parse configuration information from the user interface.
        public override IRevCheckConfig GetRevCheckConfig()
        {

            ICheckConfigHelper checkConfigHelper = new CheckConfigHelperClass();
            
            // Works on the form's own configuration object: its parameters are cleared and
            // rewritten, and the same object is returned.
            IRevCheckConfig ipRevCheckConfig = this.m_ipRevCheckConfig;

            // Clearing first stops parameters from an earlier call from piling up.
            ipRevCheckConfig.RemoveAllParameters();

            // Populate parameters
            IList<string> ckStrings = this.GetRevCheckDetails();
            string strTitle = this.m_txtCheckTitle.Text.Trim();
            string strNotes = string.IsNullOrEmpty(this.m_grpNotes.NotesText) ? "" : this.m_grpNotes.NotesText;
            int severity = this.m_grpNotes.NotesSeverity;

            try
            {
                // ckStrings holds the check ID at index 0 and the name at index 1, as
                // GetRevCheckDetails builds them. If that method returned null, the indexing
                // throws, and the empty catch leaves the name, notes, severity and title
                // unwritten.
                checkConfigHelper.SetCheckGUIDFromCheckConfig(ipRevCheckConfig, ckStrings[0]);
                checkConfigHelper.SetCheckNameFromCheckConfig(ipRevCheckConfig, ckStrings[1]);
                checkConfigHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, strNotes);
                checkConfigHelper.SetCheckSeverityToCheckConfig(ipRevCheckConfig, severity);

                // A blank title leaves the configuration's existing CheckTitle in place.
                if (!string.IsNullOrEmpty(strTitle))
                    ipRevCheckConfig.CheckTitle = strTitle;
            }
            catch (Exception)
            { }

            IRevResourceControl ipResourceControl = null;

            ipResourceControl = this._priResourceControl;
            if (ipResourceControl != null)
            {

                // A null resource leaves ResourceToValidate as it was.
                IRevResource resource = ipResourceControl.GetResource();

                // Add resources
                if (resource != null)
                    ipRevCheckConfig.ResourceCollection.ResourceToValidate = resource;
                
            }

            ipResourceControl = this._secResourceControl;
            if (ipResourceControl != null)
            {
                IRevResource resource = ipResourceControl.GetResource();

                // Add resources
                if (resource != null)
                {
                    IRevResourceContainer revResourceContainer = resource as IRevResourceContainer;

                    if (null != (revResourceContainer as IRevResourceContainer))
                    {
                        revResourceContainer.Reset();

                        // Each secondary resource is keyed by this prefix plus a counter starting
                        // at 2, so three selected layers become "Orphan Check Parameter 2", "3"
                        // and "4"; ParseRevCheckConfig reads them back through the key
                        // enumeration.
                        string resourceName = "Orphan Check Parameter ";

                        int index = 2;

                        IRevResource nextResource = revResourceContainer.Next() as IRevResource;
                        while (nextResource != null)
                        {
                            ipRevCheckConfig.ResourceCollection.SetSecondaryResource((resourceName + index.ToString()), nextResource);

                            nextResource = revResourceContainer.Next() as IRevResource;

                            index++;
                        }
                    }
                }
            }

            try
            {
                // If storing this flag throws, the method returns null instead of the
                // configuration.
                checkConfigHelper.AddParameterToCheckConfig("", "UseAdditionalResources", ipRevCheckConfig, (object)_secResourceControl.UseAdditionalResources);
            }
            catch (Exception)
            {
                ipRevCheckConfig = null;
            }
                                                                    
            return ipRevCheckConfig;
        }

        // Update the user interface from configuration information.
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            // Clears the secondary tree, then applies the primary resource, the secondary
            // resources, notes, title and severity in that order. An exception that escapes the
            // inner handlers is logged, and the form keeps whatever was applied before it.
            try
            {
                if (this._secResourceControl != null)
                {
                    ((IRevListControl)this._secResourceControl).InitializeTree(typeof(ReviewerInfragisticsLayerListNode), true);
                    // Unchecking every node first stops layers from a previous configuration from
                    // staying selected.
                    RevResourceControlHelper.SetCheckedStateOnAllNodes(this._secResourceControl, System.Windows.Forms.CheckState.Unchecked);
                }

                // With a null configuration, only the tree reset above takes effect.
                if (ipRevCheckConfig != null)
                {
                    ICheckConfigHelper checkConfigHelper = new CheckConfigHelperClass();

                    IRevResourceCollection resourceCollection = checkConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);

                    if (resourceCollection != null)
                    {
                        IRevResourceControl ipPrimaryResourceControl;
                        IRevResourceControl ipSecondardResourceControl;

                        ipPrimaryResourceControl = this._priResourceControl;
                        if (ipPrimaryResourceControl != null)
                        {
                            IRevResource primaryResource = resourceCollection.ResourceToValidate;
                            if (primaryResource != null)
                                ipPrimaryResourceControl.SetResource(primaryResource);
                        }

                        ipSecondardResourceControl = this._secResourceControl;
                        if (ipSecondardResourceControl != null)
                        {
                            IRevListResource listResource = new RevListResourceClass();
                            IEnumBSTR resourceKeys = resourceCollection.SecondaryResourceKeys;
                            resourceKeys.Reset();

                            string key = resourceKeys.Next();
                            // Key enumeration stops at the first null or empty key; every non-null
                            // resource found before then is gathered into one list resource.
                            while (!string.IsNullOrEmpty(key))
                            {
                                IRevResource resource = resourceCollection.GetSecondaryResource(key);
                                if (resource != null)
                                    listResource.AddResource(resource);

                                key = resourceKeys.Next();
                            }

                            // With no secondary resources, the list control keeps the unchecked
                            // state set above.
                            if (listResource.Count > 0)
                            {
                                ipSecondardResourceControl.SetResource(listResource as IRevResource);
                                // Syncs the secondary list again against the primary selection,
                                // after both are set.
                                RevResourceControlHelper.UpdateSecondaryResourceControl(_priResourceControl, _secResourceControl);
                            }
                        }
                    }

                    try
                    {
                        string strNotes = checkConfigHelper.GetCheckNotesFromCheckConfig(ipRevCheckConfig);
                        if (!string.IsNullOrEmpty(strNotes))
                            this.m_grpNotes.NotesText = strNotes;
                    }
                    catch (Exception)
                    {}

                    try
                    {
                        // Check out the custom check title
                        string title = ipRevCheckConfig.CheckTitle;
                        if (!string.IsNullOrEmpty(title))
                            this.m_txtCheckTitle.Text = title;
                    }
                    catch (Exception)
                    {}

                                        
                    // Severity falls back to 5 when it cannot be read from the configuration.
                    int severity = 5;
                    try
                    {
                        severity = checkConfigHelper.GetCheckSeverityFromCheckConfig(ipRevCheckConfig);
                    }
                    catch (Exception)
                    { /*Do nothing*/ }
                    this.m_grpNotes.NotesSeverity = severity;

                    // The notes group is enabled here, once a non-null configuration has been
                    // applied.
                    this.m_grpNotes.Enabled = true;
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse Check Config for RevOrphanCheck");
            }
        }

        /// <summary>
        /// Left empty because the image is assigned in InitializeComponent.
        /// </summary>
        protected override void SetImage()
        {
            //no-op
        }

        /// <summary>
        /// Creates an orphan check object only to read its ID and then its name, in that order;
        /// returns null if creating it or reading it throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> arrCheckStr = null;

            try
            {
                arrCheckStr = new List<string>(2);

                IRevCheck ipRevCheck = new RevOrphanCheckClass() as IRevCheck;

                arrCheckStr.Add(ipRevCheck.ID);
                arrCheckStr.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                arrCheckStr = null;
            }

            return arrCheckStr;
        }

        /// <summary>
        /// Maps the first two resource types from the enumerator to filters. The first, for the
        /// validated dataset, gets line and polyline filters. The second, for the related layers,
        /// gets point, line, polyline and polygon filters. A null type is skipped, and any
        /// exception yields null, which makes AddResourceControls fail.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> resourceFilters = new Dictionary<string, IResourceControlFilter>();

            this.m_ipResourceTypeEnum.Reset();

            string resType = null;

            try
            {
                this.m_ipResourceTypeEnum.Next(out resType);
                if (resType != null)
                {       
                    //Input feature layer                                      
                    IResourceControlFilter resFilter = new AllTrueResourceControlFilter();
                    resFilter.AddResourceControlFilter(new LineResourceControlFilter());
                    resFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                    resourceFilters.Add(resType, resFilter);
                }

                resType = null;
                this.m_ipResourceTypeEnum.Next(out resType);
                if (resType != null)
                {                    
                    //Related feature layer 
                    IResourceControlFilter resFilter = new AllTrueResourceControlFilter();
                    resFilter.AddResourceControlFilter(new PointResourceControlFilter());
                    resFilter.AddResourceControlFilter(new LineResourceControlFilter());
                    resFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                    resFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

                    resourceFilters.Add(resType, resFilter);
                }
            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Exception occurred while creating resource control filters for RevMultiPartPolygonCheck Form", e);
                resourceFilters = null;
            }

            return resourceFilters;
        }

        #endregion

        #region Private event handlers

        /// <summary>
        /// Any edit to the primary dataset text syncs the secondary list again.
        /// </summary>
        private void _priResourceControl_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            RevResourceControlHelper.UpdateSecondaryResourceControl(_priResourceControl, _secResourceControl);
        }

        #endregion
    }
}
