using System;
using System.Collections.Generic;
using System.Drawing;
using ESRI.Production.Desktop;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Editor;
using ESRI.Production.Reviewer.Desktop.Common;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Desktop.CheckPropertyPages;


namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages{
    /// <summary>
    /// Base Reviewer check property page form - the BaseReviewerCheckPropertyPage which
    /// derives from the Production BasePropertyCheckPropertyPage is used by this form.
    /// This form is based on the Infragistics base form but does not use the AppStylist
    /// component
    /// </summary>
    [ComVisible(false)]
    public class BaseReviewerPropertyPageForm : BasePropertyPageForm, IReviewerPropertyPageForm
    {
        #region protected members
        /// <summary>
        /// The application hook
        /// </summary>
        protected IApplication m_ipApp;

        /// <summary>
        /// The currently active document
        /// </summary>
        protected IMxDocument m_ipMxDoc;
        
        /// <summary>
        /// The resources types enumerator of the reviewer check. Initialized when
        /// Initialize is called for this page
        /// </summary>
        protected IResourceTypeEnum m_ipResourceTypeEnum;

        /// <summary>
        /// The reviewer check configuration that is associated with this reviewer
        /// check page
        /// </summary>
        protected IRevCheckConfig m_ipRevCheckConfig;
        
        /// <summary>
        /// The reviewer check property page helper object initialized in the constructor to initialize the call back for
        /// the IReviewerPropertyPageForm interface
        /// </summary>
        protected IReviewerCheckPropertyPageHelper m_ipReviewerPropertyPageHelper = null;

        /// <summary>
        /// The resource controls which can be used to set resources that are needed
        /// to configure the current reviewer check, initialized when Initialize of the
        /// property page form is called
        /// </summary>
        protected IDictionary<string, IRevResourceControl> m_ipResourceControls = null;

        /// <summary>
        /// Use to ignore events from some of the controls on the form
        /// </summary>
        protected bool m_blnIgnoreEvent = false;

        /// <summary>
        /// Boolean to keep track if the base panel width is increased if the VerticalScroll
        /// for the Panel gets displayed
        /// </summary>
        protected bool m_blnBasePanelWidthAdjusted = false;

        #endregion

        #region internal members
        /// <summary>
        /// The base panel which accomodates all the necessary controls that form the base of the UI
        /// </summary>
        public Panel basePanel;

        /// <summary>
        /// The reviewer control which accepts the notes and allows the user to select the severity of the check
        /// </summary>
        protected RevNotesControl m_grpNotes;
        #endregion
        #region private members

        /// <summary>
        /// A private group component that holds the components 
        /// </summary>
        protected System.ComponentModel.IContainer bb;

        /// <summary>
        /// The Check description group box
        /// </summary>
        protected System.Windows.Forms.GroupBox m_grpCheckDescription;
        
        /// <summary>
        /// The check picture box which is placed in the check description group
        /// </summary>
        protected System.Windows.Forms.PictureBox m_PicBox;

        /// <summary>
        /// The check description label which is placed in the check description group
        /// </summary>
        protected System.Windows.Forms.Label m_lblCheckDescription;

        /// <summary>
        /// The group box that holds the Check name and title edit controls.
        /// </summary>
        protected System.Windows.Forms.GroupBox grpBoxTitle;

        /// <summary>
        /// The Check title edit control.
        /// </summary>
        protected System.Windows.Forms.TextBox m_txtCheckTitle;

        /// <summary>
        /// Read-only check description rich text box
        /// </summary>
        protected System.Windows.Forms.RichTextBox m_rtxtDescription;

        /// <summary>
        /// The left position of the first control
        /// </summary>
        protected int iLeftPos = -1;

        /// <summary>
        /// The top position of the first control
        /// </summary>
        protected int iTopPos = -1;

        /// <summary>
        /// The height of the first control
        /// </summary>
        protected int iHeight = -1;

        protected int iMinHeight_GrpCheckDesc = 288;

        protected string sParamKey; // Track QA check parameter identification
        #endregion

        protected int iResourceControlGrpBoxWidth = 269;
        /// <summary>
        /// Simple constructor that would Initialize the base reviewer form and the reviewer property page helper
        /// </summary>
        public BaseReviewerPropertyPageForm()
        {   
            InitializeComponent();

            if(base.DesignMode)
                return;

            // In the designer the helper is never created, so Initialize, Apply and IsValidConfig
            // can be used only at run time.
            m_ipReviewerPropertyPageHelper = new ESRI.Production.Desktop.ReviewerCheckPropertyPageHelperClass();
        }

        /// <summary>
        /// Destructor for the reviewer property form
        /// </summary>
        ~BaseReviewerPropertyPageForm()
        {
            // The finalizer path skips disposing the components and resource controls, and only
            // drops the references held by this form.
            Dispose(false);
        }

        #region IPropertyPageFormImplementation
        /// <summary>
        /// Implementation detail for the Initialize method of Production BasePropertyPageForm.
        /// This methJod is called from the BaseReviewerPropertyPage Activate method. This method
        /// does the following:
        ///     a. Adds the Notes control to the base panel
        ///     b. Gets the IRevCheck from the argument. Based on the implementation the argument could
        ///        be either of type IRevCheck (or other types), so the passed argument is cast as an 
        ///        IRevCheck interface type
        /// By default the resource keys are retrieved from the IRevCheck.Config.ResourceTypeEnum
        /// to construct the IRevResourceControl
        /// </summary>
        /// <param name="ipUnknown"></param>
        public override void Initialize(Object ipUnknown)
        {
            #region 1
            // The notes control joins the panel before any resource control, so the stacking in
            // AddResourceControls never measures from it; UpdateControls later moves it below the
            // last resource control.
            basePanel.Controls.Add(m_grpNotes);
            #endregion

            bool bSucceeded = false;

            IRevCheck ipRevCheck = (ipUnknown as IRevCheck);

            if (ipRevCheck == null)
            {
                PLTSLogger.LogException(new Exception("Unable to get IRevCheck. IRevCheck is NULL"));
                return;
            }

            // Track QA check parameter
            if (ipRevCheck is IRevCheck2 && (ipRevCheck as IRevCheck2).ParameterKey != null)
            {
                sParamKey = (ipRevCheck as IRevCheck2).ParameterKey;
            }

            #region 2
            m_ipRevCheckConfig = ipRevCheck.Config;
            #endregion

            #region 3
            //Set the property page helper Initialize callback interface on the check property page
            m_ipReviewerPropertyPageHelper.ContainingForm = (this as IReviewerPropertyPageForm);
            #endregion

            #region 4
            m_ipResourceTypeEnum = ipRevCheck.ResourceTypeEnum;
            #endregion

            #region 5
            m_ipApp = (ipRevCheck.ApplicationHook as IApplication);
            #endregion

            #region 6
            // Without an application hook the page stops here, before any resource controls are
            // built. Title, notes and description then stay unpopulated.
            if (m_ipApp == null)
            {
                PLTSLogger.LogException(new Exception("Unable to get application hook from IRevCheck. Application Hook is NULL"));
                return;
            }
            #endregion

            #region 7
            m_ipMxDoc = (m_ipApp.Document as IMxDocument);
            #endregion

            ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Trace("BaseReviewerPropertyPageForm for : " + ipRevCheck.Name);
            #region 8
            //Need to cull out the resource keys from the RevCheck.ResourceTypeEnum and construct the resource controls
            bSucceeded = AddResourceControls();
            if (!bSucceeded)
            {
                PLTSLogger.LogException(new Exception("Error adding resource controls to BaseReviewerPropertyPageForm"));
                return;
            }
            #endregion

            #region 9
            m_ipReviewerPropertyPageHelper.Initialize(ipUnknown);
            #endregion

            #region 10
            bSucceeded = false;
            m_lblCheckDescription.Text = ipRevCheck.Description;
            m_rtxtDescription.Text = ipRevCheck.Description;
            // The width flag persists on the instance, so it is reset before each layout pass
            // here; otherwise a previous page's scroll bar adjustment would carry over.
            m_blnBasePanelWidthAdjusted = false; // Ensure tracking boolean is reset for every reviewer check property page that is opened
            bSucceeded = UpdateControls();
            #endregion
            if(!bSucceeded)
            {
                PLTSLogger.LogException(new Exception("Error while trying to re-position alll resource controls"));
                return;
            }
        }

        /// <summary>
        /// Implementation detail for the Apply method of Production BasePropertyPageForm
        /// This method can be overriden by the form implementations
        /// </summary>
        /// <param name="ipUnknown"></param>
        public override void Apply(Object ipUnknown)
        {
            m_ipReviewerPropertyPageHelper.Apply(ipUnknown);
        }

        /// <summary>
        /// A destructor that would release all the controls and free-up memory
        /// This method could be overriden in the derived forms
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (bb!= null)
                {
                    bb.Dispose();
                    bb = null;
                }

                if (m_ipResourceControls != null)
                {
                    ICollection<string> ipResCollection = m_ipResourceControls.Keys;
                    if (ipResCollection != null)
                    {
                        foreach (string strResourceKey in ipResCollection)
                        {
                            if (m_ipResourceControls[strResourceKey] != null)
                                ((IDisposable)m_ipResourceControls[strResourceKey]).Dispose();
                        }
                    }
                }
            }

            m_ipResourceTypeEnum = null;
            m_ipResourceControls = null;
            m_ipMxDoc = null;
            m_ipApp = null;

            try
            {
                if (m_ipReviewerPropertyPageHelper != null)
                {
                    if (m_ipReviewerPropertyPageHelper.ContainingForm != null)
                    {
                        object temp = m_ipReviewerPropertyPageHelper.ContainingForm;
                        m_ipReviewerPropertyPageHelper.ContainingForm = null;
                    }
                }

                m_ipReviewerPropertyPageHelper = null;

                //Call the base Disposal method
                base.Dispose(disposing);
                GC.SuppressFinalize(this);
            }
            catch (Exception)
            {
                //Just releasing COM controls - your probably do not need to log anything
            }
        }
        #endregion

        /// <summary>
        /// Implementation detail for initializing the form controls
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseReviewerPropertyPageForm));
            this.basePanel = new System.Windows.Forms.Panel();
            this.grpBoxTitle = new System.Windows.Forms.GroupBox();
            this.m_txtCheckTitle = new System.Windows.Forms.TextBox();
            this.m_grpCheckDescription = new System.Windows.Forms.GroupBox();
            this.m_PicBox = new System.Windows.Forms.PictureBox();
            this.m_rtxtDescription = new System.Windows.Forms.RichTextBox();
            this.m_lblCheckDescription = new System.Windows.Forms.Label();
            this.m_grpNotes = new ESRI.Production.Reviewer.Desktop.CheckPropertyPages.RevNotesControl();
            this.basePanel.SuspendLayout();
            this.grpBoxTitle.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.Add(this.grpBoxTitle);
            this.basePanel.Name = "basePanel";
            this.basePanel.TabStop = true;
            // 
            // grpBoxTitle
            // 
            this.grpBoxTitle.Controls.Add(this.m_txtCheckTitle);
            resources.ApplyResources(this.grpBoxTitle, "grpBoxTitle");
            this.grpBoxTitle.Name = "grpBoxTitle";
            this.grpBoxTitle.TabStop = false;
            // 
            // m_txtCheckTitle
            // 
            resources.ApplyResources(this.m_txtCheckTitle, "m_txtCheckTitle");
            this.m_txtCheckTitle.Name = "m_txtCheckTitle";
            // 
            // m_grpCheckDescription
            // 
            this.m_grpCheckDescription.Controls.Add(this.m_PicBox);
            this.m_grpCheckDescription.Controls.Add(this.m_rtxtDescription);
            this.m_grpCheckDescription.Controls.Add(this.m_lblCheckDescription);
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            this.m_grpCheckDescription.Name = "m_grpCheckDescription";
            this.m_grpCheckDescription.TabStop = false;
            // 
            // m_PicBox
            // 
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            this.m_PicBox.Name = "m_PicBox";
            this.m_PicBox.TabStop = false;
            // 
            // m_rtxtDescription
            // 
            this.m_rtxtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtxtDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.m_rtxtDescription, "m_rtxtDescription");
            this.m_rtxtDescription.Name = "m_rtxtDescription";
            this.m_rtxtDescription.ReadOnly = true;
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            this.m_lblCheckDescription.Name = "m_lblCheckDescription";
            // 
            // m_grpNotes
            // 
            this.m_grpNotes.AllowDrop = true;
            resources.ApplyResources(this.m_grpNotes, "m_grpNotes");
            this.m_grpNotes.Name = "m_grpNotes";
            this.m_grpNotes.NotesSeverity = 5;
            this.m_grpNotes.NotesText = "";
            // 
            // BaseReviewerPropertyPageForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.m_grpCheckDescription);
            this.Controls.Add(this.basePanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseReviewerPropertyPageForm";
            this.SizeChanged += new System.EventHandler(this.BaseReviewerPropertyPageForm_SizeChanged);
            this.basePanel.ResumeLayout(false);
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Implementation called by the sub classes from their Initialize methods to
        /// add the resource controls to the basepanel of the form
        /// </summary>
        /// <returns></returns>
        protected virtual bool AddResourceControls()
        {
            bool bSucceeded = false;
            try
            {
                #region 1
                //Iterate thru. the resource types enum and add the required resource controls

                if (m_ipResourceTypeEnum != null)
                {
                    int iDatasetCount = 0;
                    IRevResourceControl ipResourceControl = null;

                    // Get a count of the number of Dataset-type controls
                    m_ipResourceTypeEnum.Reset();
                    string sResourceKey = null;
                    reviewerResourceType xEnumResourceType = (reviewerResourceType)m_ipResourceTypeEnum.Next(out sResourceKey);
                    // Next returns the resource type and hands back the key through its out
                    // parameter. A null or empty key ends the walk, so a resource with an empty
                    // key and any resource after it get no control.
                    while (sResourceKey != null && !sResourceKey.Equals(""))
                    {
                        // The dictionary is created only once a key is seen. If the enumerator
                        // yields no key at all, it stays null, the Keys access below throws, and
                        // the catch makes this method return false.
                        if (m_ipResourceControls == null)
                            m_ipResourceControls = new Dictionary<string, IRevResourceControl>();

                        switch (xEnumResourceType)
                        {
                            case reviewerResourceType.reviewerFeatureworkspace:
                                ipResourceControl = new RevWorkspaceControl();
                                // Dictionary.Add throws on a repeated key, which aborts the whole
                                // method through the catch, so each resource key must be unique
                                // within the enumerator.
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                break;

                            case reviewerResourceType.reviewerRasterdataset:
                                ipResourceControl = new RevDatasetControl(xEnumResourceType);
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                iDatasetCount++;
                                break;

                            case reviewerResourceType.reviewerTable:
                                ipResourceControl = new RevDatasetControl(xEnumResourceType);
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                iDatasetCount++;
                                break;

                            case reviewerResourceType.reviewerLayer:
                                // Layers use the same dataset control as rasters and tables, and
                                // they count toward the dataset total that decides the numbered
                                // group box titles.
                                ipResourceControl = new RevDatasetControl();
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                iDatasetCount++;
                                break;

                            case reviewerResourceType.reviewerGeodatabase:
                                ipResourceControl = new RevGeoNetworkControl();
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                break;

                            case reviewerResourceType.reviewerRelationshipClass:
                                ipResourceControl = new RevRelationshipClassControl();
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                break;

                            case reviewerResourceType.reviewerTopologyTable:
                                ipResourceControl = new RevListControl();
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                break;

                            case reviewerResourceType.reviewerTopology:
                                ipResourceControl = new RevTopologyControl();
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                break;

                            case reviewerResourceType.reviewerFolder:
                                ipResourceControl = new RevFolderResourceControl();
                                m_ipResourceControls.Add(sResourceKey, ipResourceControl);
                                break;

                            default:
                                ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Log("Add Resource Controls Method ", "No resource controls addded for resource  " + sResourceKey);
                                break;
                        }
                        xEnumResourceType = (reviewerResourceType)m_ipResourceTypeEnum.Next(out sResourceKey);
                    }

                    // Count up for groupbox title assignment
                    int iCountup = 1;

                    // The filters are looked up by the same keys as the controls. Every key in the
                    // dictionary must have a filter entry, or the indexer throws and this method
                    // returns false.
                    IDictionary<string, IResourceControlFilter> iResourceFilter = GetResourceFilters();

                    ICollection<string> iResControlCollection = m_ipResourceControls.Keys;
                    foreach (string sRCKey in iResControlCollection)
                    {
                        ipResourceControl = m_ipResourceControls[sRCKey];

                        #region 2
                        //Initialize the RevResourceControl with this property page form and the filter
                        ipResourceControl.Initialize(m_ipApp, iResourceFilter[sRCKey]);
                        #endregion

                            // There is more than one dataset control in the Resource TypeEnum
                        if (iDatasetCount > 1 && ipResourceControl is IRevDatasetControl)
                        {
                            (ipResourceControl as IRevDatasetControl).GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFC + " " + iCountup;
                            iCountup++;
                        }

                        #region 3
                        //Place and or Align the resource control in the basePanel
                        (ipResourceControl as System.Windows.Forms.Control).Enabled = true;
                        (ipResourceControl as System.Windows.Forms.Control).Left = basePanel.Left + 6;

                        // iTopPos at -1 marks the first control placed. It sits 3 pixels below the
                        // title box, and the description box is aligned with the title box's top.
                        if (iTopPos == -1)
                        {
                            iTopPos = basePanel.Top + 1;
                            (ipResourceControl as System.Windows.Forms.Control).Top = grpBoxTitle.Top + grpBoxTitle.Height + 3;
                            m_grpCheckDescription.Top = grpBoxTitle.Top;
                        }
                        else
                            (ipResourceControl as System.Windows.Forms.Control).Top = basePanel.Controls[basePanel.Controls.Count - 1].Top + basePanel.Controls[basePanel.Controls.Count - 1].Height + 3;

                        basePanel.Controls.Add(ipResourceControl as Control);
                        // This moves the new control to the end of the collection. Both the
                        // stacking above and the iLeftPos, iTopPos and iHeight capture below rely
                        // on Controls[Count - 1] being the control placed most recently.
                        basePanel.Controls.SetChildIndex(ipResourceControl as Control, basePanel.Controls.Count - 1);
                        #endregion
                    }

                    #region 4
                    grpBoxTitle.Left = basePanel.Left + 6;

                    // These record the bottom-most resource control, so UpdateControls can put the
                    // notes control 2 pixels beneath it.
                    iLeftPos = basePanel.Controls[basePanel.Controls.Count - 1].Left;
                    iTopPos = basePanel.Controls[basePanel.Controls.Count - 1].Top;
                    iHeight = basePanel.Controls[basePanel.Controls.Count - 1].Height;

                    // This is a default only; ParseRevCheckConfig overwrites it with the stored
                    // severity.
                    m_grpNotes.NotesSeverity = 5;
                    #endregion

                    bSucceeded = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log("Add Resource Controls", "Unable to add resource controls to reviewer form: " + ex.Message);
            }
            return bSucceeded;
        }

        /// <summary>
        /// Method called by derived forms to apply the check configuration image needed
        /// by the reviewer form - current this is specific to a single reviewer check configuration
        /// </summary>
        /// <param name="sImageName"></param>
        protected void ApplyImageString(string sImageName)
        {
            try
            {
                System.Reflection.Assembly assem = System.Reflection.Assembly.GetExecutingAssembly();
                string compName = "ESRI.Production.Reviewer.Desktop.Icons." + sImageName;
                System.IO.Stream stream = assem.GetManifestResourceStream(compName);
            }
            catch (System.Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Implementation that is called by derived classes to update the form controls during the
        /// Initialize is called from the property page. This method handles various sizing functionalities
        /// including aligning the notes control, check description group box and the panel that holds
        /// the resource controls so that the overall form can be sized to a optimum size in the property page
        /// </summary>
        protected virtual bool UpdateControls()
        {
            // Suppresses the SizeChanged handler while this method changes Height and Width, so
            // ResizeControls does not run against a half-finished layout.
            m_blnIgnoreEvent = true;
            try
            {
                // The form height is capped at 150 pixels below the primary screen's working area,
                // and the description box at 175. For example, a working area 1040 high gives a
                // form of 890 and a box of 865.
                if (Screen.PrimaryScreen.WorkingArea.Size.Height - 150 < this.Height)
                {
                    this.Height = Screen.PrimaryScreen.WorkingArea.Size.Height - 150;
                    this.m_grpCheckDescription.Height = Screen.PrimaryScreen.WorkingArea.Size.Height - 175; // bind box heights to the height of the form
                }

                // The panel takes the description box's height so both columns line up. A panel
                // shorter than its content then shows a vertical scroll bar.
                this.basePanel.Height = this.m_grpCheckDescription.Height;

                m_grpNotes.Left = iLeftPos;
                // iTopPos and iHeight come from AddResourceControls, which must succeed first;
                // otherwise they are still -1.
                m_grpNotes.Top = iTopPos + iHeight + 2;

                int iTempHeight = m_grpNotes.Top + m_grpNotes.Height;

                // The description box's minimum height follows the form, always 60 pixels shorter
                // than it.
                iMinHeight_GrpCheckDesc = this.Height - 60;

                // When the notes control's bottom, measured from the description box's offset
                // within the panel, goes beyond the minimum, the description box is stretched down
                // to the notes control's bottom.
                if ((iTempHeight - (m_grpCheckDescription.Top - basePanel.Top)) > iMinHeight_GrpCheckDesc)
                {
                    m_grpCheckDescription.Height = iTempHeight - m_grpCheckDescription.Top;
                }

                // The content is taller than the panel, so a scroll bar will show. The panel is
                // widened so the scroll bar does not cover the controls.
                if (this.basePanel.Height < iTempHeight)
                {
                    if (this.basePanel.Controls.Count > 0)
                    {
                        //IF the base panel width is changed once when the scroll bar begins to show then it should not be changed anymore
                        if (m_blnBasePanelWidthAdjusted)
                        {
                            this.basePanel.Width = this.basePanel.Width + 8;
                        }
                        else if (this.basePanel.Width < 400)
                        {
                            this.basePanel.Width = this.basePanel.Width + SystemInformation.VerticalScrollBarWidth + 2;
                        }
                        m_blnBasePanelWidthAdjusted = true;
                    }

                    // The description box follows the panel height less 8, but never drops below
                    // the minimum computed above.
                    if (this.basePanel.Height > iMinHeight_GrpCheckDesc)
                    {
                        this.m_grpCheckDescription.Height = this.basePanel.Height - 8;
                    }
                    else
                    {
                        this.m_grpCheckDescription.Height = iMinHeight_GrpCheckDesc;
                    }
                    this.m_grpCheckDescription.Left = this.basePanel.Right + 5;
                }
                else
                {
                    // Without a scroll bar, a panel narrower than 284 gets 8 extra pixels once per
                    // call.
                    if (this.basePanel.Width < 284)
                    {
                        this.basePanel.Width = this.basePanel.Width + 8;
                    }
                    this.m_grpCheckDescription.Left = this.basePanel.Right + 5;
                    this.m_grpCheckDescription.Height = iMinHeight_GrpCheckDesc;
                }
                // The form ends 5 pixels right of the description box. The box itself always
                // starts 5 pixels right of the panel.
                this.Width = m_grpCheckDescription.Right + 5;
                this.m_grpNotes.Width = grpBoxTitle.Width + 5;

                #region Align Check Image and Check description

                m_PicBox.Top = 23;
                m_lblCheckDescription.Top = m_PicBox.Bottom + 3;
                m_lblCheckDescription.Width = m_PicBox.Width;
                m_lblCheckDescription.Height = m_grpCheckDescription.Height - m_lblCheckDescription.Top - 5;

                // This shrinks the label in steps of 3 until its bottom clears the group box's
                // bottom by more than 5 pixels.
                while (m_lblCheckDescription.Bottom >= (m_grpCheckDescription.Bottom - 5))
                {
                    m_lblCheckDescription.Height -= 3;
                }

                m_PicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                // Centers the picture horizontally inside the description box. The label then
                // shares its left edge and width.
                m_PicBox.Left = (this.m_grpCheckDescription.Width - m_PicBox.Width) / 2;

                m_lblCheckDescription.Left = m_PicBox.Left;

                // The read-only rich text box covers exactly the label's area and shows the same
                // description text.
                m_rtxtDescription.Location = m_lblCheckDescription.Location;
                m_rtxtDescription.Size = m_lblCheckDescription.Size;
                #endregion

            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log("Update Resource Controls", "Unable to update controls " + ex.Message);
                return false;
            }

            m_blnIgnoreEvent = false;
            return true;

        }

        #region protected virtual methods
        /// <summary>
        /// Called by the base UpdateControls to set the check image on the check description 
        /// image box. This method must be overriden in the derived class
        /// </summary>
        protected virtual void SetImage()
        {
            throw new System.NotImplementedException("SetImage() method must be overriden in the derived form");
        }

        /// <summary>
        /// Called from the AddResourceControls method which creates and initial
        /// resource controls and places these on the base panel. BaseReviewer retrieve
        /// the various resources. This method to be overriden to provide the filter interface for
        /// the resource controls
        /// </summary>
        /// <returns></returns>
        protected virtual IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            throw new System.NotImplementedException("GetResourceFilters() method must be overriden");
        }

        protected virtual IList<string> GetRevCheckDetails()
        {
            throw new System.NotImplementedException("GetRevCheckDetails method must be overriden");
        }
        #endregion

        #region interface IReviewerResourceCheckPropertyPageForm
        /// <summary>
        /// This method is called by the Reviewer Check Property page Apply method on the derived check property page
        ///  which in-turn would be invoked by the HelpPropertyPageHelper Apply method, which is initialized in the constructor
        ///  of this BaseReviwerPropertyPageForm. This method does the following (en-gros):
        ///    a. Resets the m_ipRevCheckConfig
        ///    b. Gets the strings associated for the check name and checkGUID
        ///    c. Gets the Severity and Notes from the notes control
        ///    d. Sets the check details like CheckNotes, Severity, CheckName and CheckTitle in the m_ipRevCheckConfig
        ///    e. Gets a reset on the ResourceTypeEnum. This steps is repeated because in steps later the enum is iterated
        ///       over to set the resources based on order - the new order in this form is not as specified in the 
        ///       Check.config - so this steps is repeated
        ///    f. Iterate over the ResourceTypeEnum, set the resource on the control or the resource collection - the steps
        ///       so that the resource to validate is always set first
        ///    g. Returns the IRevCheckConfig to the derived property page Apply method
        /// </summary>
        /// <returns></returns>
        public virtual IRevCheckConfig GetRevCheckConfig()
        {
            IRevResourceControl ipRevResourceControl = null;

            #region variable declarations

            //Variables
            string sResourceKey = null;
            string sCheckNotes = null;
            string sCheckGUID = null;
            string sCheckTitle = null;
            int iCheckSeverity = 5;
            #endregion

            #region a
            //Code for a
            ICheckConfigHelper ipCheckHelper = new CheckConfigHelperClass();
            IRevCheckConfig ipRevCheckConfig = m_ipRevCheckConfig;
            // All parameters are cleared and then rewritten onto the same config object received
            // in Initialize. The object returned is that same instance, not a copy.
            ipRevCheckConfig.RemoveAllParameters();
            #endregion

            #region b
            //Code for b
            IList<string> iList = GetRevCheckDetails();
            #endregion

            #region c
            //Code for c
            sCheckNotes = m_grpNotes.NotesText.Trim();
            iCheckSeverity = m_grpNotes.NotesSeverity;
            sCheckTitle = m_txtCheckTitle.Text.Trim();
            #endregion

            #region d
            //Code for d
            try
            {
                ipCheckHelper.SetCheckGUIDFromCheckConfig(ipRevCheckConfig, iList[0]);
                ipCheckHelper.SetCheckNameFromCheckConfig(ipRevCheckConfig, iList[1]);
                if (sCheckNotes != null)
                    ipCheckHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, sCheckNotes);
                else
                    ipCheckHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, "");
                ipCheckHelper.SetCheckSeverityToCheckConfig(ipRevCheckConfig, iCheckSeverity);
                // An empty title leaves the config's existing CheckTitle in place rather than
                // clearing it.
                if (!string.IsNullOrEmpty(sCheckTitle))
                    ipRevCheckConfig.CheckTitle = sCheckTitle;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            #endregion

            #region e
            //Code for e
            m_ipResourceTypeEnum.Reset();
            #endregion

            #region f
            //Code for f
            m_ipResourceTypeEnum.Next(out sResourceKey);

            // Resources are assigned in enumerator order. The first control that returns a
            // non-null resource becomes ResourceToValidate, and each later one is stored as a
            // secondary resource under its key.
            bool bFirstEvaluation = true;
            while (sResourceKey != null && !sResourceKey.Equals(""))
            {
                // Every key from the enumerator must have a control. A key that got no control,
                // such as one with an unhandled resource type, throws here, and nothing in this
                // method catches it.
                if (!m_ipResourceControls.TryGetValue(sResourceKey, out ipRevResourceControl))
                    throw new Exception("Unable to access RevResource control for the associated resource key " + sResourceKey);
                if (ipRevResourceControl != null)
                {
                    IRevResource ipRevResource = ipRevResourceControl.GetResource();
                    if (ipRevResource != null)
                    {
                        if (bFirstEvaluation)
                        {
                            bFirstEvaluation = false;
                            ipRevCheckConfig.ResourceCollection.ResourceToValidate = ipRevResource;
                        }

                        else
                            ipRevCheckConfig.ResourceCollection.SetSecondaryResource(sResourceKey, ipRevResource);
                    }
                }

                m_ipResourceTypeEnum.Next(out sResourceKey);
            }
            #endregion

            #region g
            return ipRevCheckConfig;
            #endregion
        }

        /// <summary>
        /// This method is called from the Activate method of the derived form from the BaseReviewerPropertyPage
        /// See steps below:
        ///     a. Iterate thru. the resource controls to cull out the resource key and see if it matches
        ///        in the Check config to see if there is an associated resource with this resource key
        ///     b. Get the notes associated with the check and set it on the Notes control
        /// </summary>
        /// <param name="ipRevCheckConfig"></param>
        public virtual void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            IRevResourceControl ipResourceControl = null;
            IRevResource ipResourceToValidate = null;
            IRevResource ipRevSecondaryRes = null;
            bool bIsReadOnly = false;
            string sResourceKey = null;
            string sCheckNotes = null;
            string sCheckTitle = null;
            int iCheckSeverity = 5;

            try
            {
                if (ipRevCheckConfig == null)
                    return;

                #region a
                //Code for a
                ICheckConfigHelper ipCheckHelper = new CheckConfigHelperClass();

                // Each read is guarded separately, so a missing notes, severity or title value
                // keeps its default (null, 5 or null) and does not stop the rest of the parse.
                try
                {
                    sCheckNotes = ipCheckHelper.GetCheckNotesFromCheckConfig(ipRevCheckConfig);
                }
                catch
                {
                }

                try
                {
                    iCheckSeverity = ipCheckHelper.GetCheckSeverityFromCheckConfig(ipRevCheckConfig);
                }
                catch
                {
                }

                try
                {
                    if (!string.IsNullOrEmpty(ipRevCheckConfig.CheckTitle))
                        sCheckTitle = ipRevCheckConfig.CheckTitle;
                }
                catch
                {
                }

                try
                {
                    // This is read with the parameter key captured in Initialize. If the parameter
                    // is absent or cannot be read, the page stays editable.
                    object retObj = ipCheckHelper.GetParameterFromCheckConfig(sParamKey, "CompositeCheckReadonlyMode", ipRevCheckConfig);
                    if (retObj == null)
                        bIsReadOnly = false;
                    else
                        bIsReadOnly = (bool)retObj;

                    
                }
                catch
                {
                    bIsReadOnly = false;
                }

                IRevResourceCollection ipRevCollection = ipCheckHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
                if (ipRevCollection != null)
                {
                    ipResourceToValidate = ipRevCollection.ResourceToValidate;

                    m_ipResourceTypeEnum.Reset();
                    int iResourceType = (int)m_ipResourceTypeEnum.Next(out sResourceKey);
                    // This is a do-while, so the first key is used before it is checked. An
                    // enumerator with no resources hands a null key to TryGetValue, and the outer
                    // catch swallows the result.
                    do
                    {
                        m_ipResourceControls.TryGetValue(sResourceKey, out ipResourceControl);

                        if (ipResourceControl != null)
                        {
                            // The primary resource is matched by resource type, not by key. The
                            // first control whose type matches gets it; clearing
                            // ipResourceToValidate sends any later control of the same type down
                            // the secondary path.
                            if (ipResourceToValidate != null && iResourceType == (int)ipResourceToValidate.ResourceType)
                            {// This is the primary resource - it was not passed in to identify the resource.
                                ipResourceControl.SetResource(ipResourceToValidate);
                                if (bIsReadOnly)
                                {
                                    (ipResourceControl as Control).Enabled = false;
                                    grpBoxTitle.Enabled = false;
                                }
                                ipResourceToValidate = null;
                            }
                            else
                            {
                                ipRevSecondaryRes = ipRevCollection.GetSecondaryResource(sResourceKey);
                                ipResourceControl.SetResource(ipRevSecondaryRes);
                            }
                        }

                        iResourceType = (int)m_ipResourceTypeEnum.Next(out sResourceKey);
                    } while (sResourceKey != null && !sResourceKey.Equals(""));
                }
                #endregion

                #region b
                //Code for b
                if (sCheckNotes != null && sCheckNotes != "")
                {
                    m_grpNotes.NotesText = sCheckNotes;
                }
                m_grpNotes.NotesSeverity = iCheckSeverity;
                if (bIsReadOnly) // Because we want this to remain independant
                    m_grpNotes.Enabled = false;

                if (sCheckTitle != null && sCheckTitle != "")
                {
                    m_txtCheckTitle.Text = sCheckTitle;
                }
                #endregion
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Called by the HelpPropertyPageHelpers
        /// </summary>
        /// <returns></returns>
        public bool IsValidConfig()
        {
            try
            {
                // Validation is delegated entirely to the helper. Any exception counts as an
                // invalid configuration.
                if (m_ipReviewerPropertyPageHelper.FormValidate())
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                PLTSLogger.Log("Form Validate", "Unable to validate config");
                return false;
            }
        }
        #endregion

        /// <summary>
        /// The flag is set by UpdateControls and around the width change in ResizeControls, so
        /// changes made in code do not start another layout pass.
        /// </summary>
        private void BaseReviewerPropertyPageForm_SizeChanged(object sender, EventArgs e)
        {
            if (!m_blnIgnoreEvent)
                ResizeControls();
        }

        protected virtual void ResizeControls()
        {
            
            if (this.DesignMode)
                return;
            if (this.basePanel.Controls.Count > 0)
            {
                // Every panel child, including the title box and the notes control, gets the width
                // and left edge of the first child in the collection.
                int iControlWidth = basePanel.Controls[0].Width;
                int iControlLeft = basePanel.Controls[0].Left;

                for (int i = 1; i < this.basePanel.Controls.Count; i++)
                {
                    basePanel.Controls[i].Width = iControlWidth;
                    basePanel.Controls[i].Left = iControlLeft;
                }
            }

            // A visible scroll bar pushes the description box 10 pixels further right than when it
            // is hidden.
            if (this.basePanel.VerticalScroll.Visible)
                this.m_grpCheckDescription.Left = this.basePanel.Width + 15;
            else
                this.m_grpCheckDescription.Left = this.basePanel.Width + 5;

            #region Align Check Image and Check description
            if (this.m_grpCheckDescription.Controls.Count > 0)
            {
                this.m_PicBox.Left = 5;
                m_lblCheckDescription.Left = 5;
                m_PicBox.Width = m_grpCheckDescription.Width - 10;

                m_lblCheckDescription.Top = m_PicBox.Bottom + 6; // Move it down a little if we change the size #121230
                m_lblCheckDescription.Width = m_PicBox.Width;
            }
            #endregion

            // Setting Width raises SizeChanged; the flag keeps this method from calling itself
            // again.
            m_blnIgnoreEvent = true;
            this.Width = m_grpCheckDescription.Right + 5;
            m_blnIgnoreEvent = false;

            //Resize the PageForm - The page form container must be reserved by default to ensure enough space for the reviewer check page
            if (this.Parent != null)
                this.Parent.Width = this.Width + 5;

            #region Align the image and the text so that they are in the same place
            m_rtxtDescription.Location = m_lblCheckDescription.Location;
            m_rtxtDescription.Size = m_lblCheckDescription.Size;
            #endregion
        }
    }
}
