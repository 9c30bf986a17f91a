/*
 * Hosts a check's property page. Initialize takes the check, builds one resource control per key
 * from its resource enumeration into a scrolling left panel, places the notes box under them and
 * sizes a description box to the right. Derived forms supply the per-key filters and the check
 * GUID and name through overridable methods that throw here. ParseRevCheckConfig pushes a stored
 * configuration into the controls, and GetRevCheckConfig reads them back into the same config
 * object; both walk the enumeration in key order, so the first resource is the one to validate and
 * the rest are secondary. Positions and layout flags captured by AddResourceControls are read by
 * UpdateControls and the resize handler, so Initialize must run its steps in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BaseReviewerPropertyPageForm : BasePropertyPageForm, IReviewerPropertyPageForm, IRevPropertyPageForm, ESRI.Production.Desktop.IReviewerPropertyPageForm
    {
        #region DataMembers
        /// <summary>
        /// Host application taken from the check's application hook; it is passed to each resource
        /// control's Initialize.
        /// </summary>
        protected IApplication m_ipApp = null;
        // released by the derived forms in Dispose; nothing in this version assigns it
        protected IDisposable bk = null;
        protected IMxDocument m_ipMxDoc = null;
        /// <summary>
        /// Enumeration of resource type and key pairs; it is reset before every walk because
        /// AddResourceControls, GetRevCheckConfig and ParseRevCheckConfig each iterate it from the
        /// start.
        /// </summary>
        protected IResourceTypeEnum m_ipResourceTypeEnum = null;
        protected IRevCheckConfig m_ipRevCheckConfig = null;
        /// <summary>
        /// Helper that receives this form as its containing form in Initialize and performs apply
        /// and validation; Dispose clears it.
        /// </summary>
        protected ESRI.Production.Desktop.IReviewerCheckPropertyPageHelper m_ipReviewerPropertyPageHelper = null;
        /// <summary>
        /// Resource controls keyed by resource key; null until AddResourceControls meets its first
        /// key.
        /// </summary>
        protected IDictionary<string, IRevResourceControl> m_ipResourceControls = null;
        
        /// <summary>
        /// Left, top and height of the last resource control placed, captured by
        /// AddResourceControls so UpdateControls can put the notes box 2 pixels below it; iTopPos
        /// at -1 also marks that no control has been placed yet.
        /// </summary>
        protected int iLeftPos = -1;
        protected int iTopPos = -1;
        protected int iHeight = -1;
        /// <summary>
        /// UpdateControls overwrites this with the form height minus 60 before using it.
        /// </summary>
        protected int iMinHeight_GrpCheckDesc = 288;
        protected int iResourceControlGrpBoxWidth = 269;

        /// <summary>
        /// Set while the code resizes the form itself, so the SizeChanged handler does not re-enter
        /// ResizeControls.
        /// </summary>
        protected bool m_blnIgnoreEvent = false;
        
        public Panel basePanel;
        
        /// <summary>
        /// False until UpdateControls has widened the panel once for its scrollbar; later passes
        /// add only 8 pixels.
        /// </summary>
        protected bool m_blnBasePanelWidthAdjusted = false;
        protected RevNotesControl m_grpNotes;

        /// <summary>
        /// Parameter key from IRevCheck2, used by ParseRevCheckConfig to read the read-only flag;
        /// it stays null when the check supplies none.
        /// </summary>
        protected string sParamKey = null;
        #endregion

        #region Controls
        protected System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox m_grpCheckDescription;
        protected System.Windows.Forms.PictureBox m_PicBox;
        protected System.Windows.Forms.Label m_lblCheckDescription;
        protected System.Windows.Forms.GroupBox grpBoxTitle;
        protected System.Windows.Forms.TextBox m_txtCheckTitle;
        protected System.Windows.Forms.RichTextBox m_rtxtDescription;
        #endregion

        #region Constructors and Destructors
        public BaseReviewerPropertyPageForm()
        {
            InitializeComponent();
            if (DesignMode)
                return;

            // Initialize, Apply and IsValidConfig all call this helper, so they rely on it being
            // created here.
            m_ipReviewerPropertyPageHelper = new ESRI.Production.Desktop.ReviewerCheckPropertyPageHelperClass();
        }

        /// <summary>
        /// The finalizer path runs Dispose(false), which skips the resource controls but still
        /// drops the COM references.
        /// </summary>
        ~BaseReviewerPropertyPageForm()
        {
            Dispose(false);
        }
        #endregion

        #region Implement IReviewerPropertyPageForm Members
        public override void Initialize(object ipUnknown)
        {
            // The notes box joins the panel before any resource control, but it is positioned
            // later by UpdateControls rather than stacked by AddResourceControls.
            basePanel.Controls.Add(m_grpNotes);

            bool result = false;
            IRevCheck ipRevCheck = ipUnknown as IRevCheck;

            if (ipRevCheck == null)
            {
                PLTSLogger.LogException(new Exception("Unable to get IRevCheck. IRevCheck is NULL"));
                return;
            }

            // Only checks that implement IRevCheck2 and have a non-null key set sParamKey;
            // otherwise it keeps its previous value.
            if ((ipRevCheck as IRevCheck2 != null) && ((ipRevCheck as IRevCheck2).ParameterKey != null))
            {
                sParamKey = (ipRevCheck as IRevCheck2).ParameterKey;
            }

            // Each early return below logs and leaves the form partly set up. The app and resource
            // enumeration must be set before AddResourceControls, and the positions it captures
            // must exist before UpdateControls.
            m_ipRevCheckConfig = ipRevCheck.Config;
            // Set before the helper's Initialize so the helper knows which form it serves; Dispose
            // clears this back-reference.
            m_ipReviewerPropertyPageHelper.ContainingForm = this;
            m_ipResourceTypeEnum = ipRevCheck.ResourceTypeEnum;
            m_ipApp = ipRevCheck.ApplicationHook as IApplication;

            if (m_ipApp == null)
            {
                PLTSLogger.LogException(new Exception("Unable to get application hook from IRevCheck. Application Hook is NULL"));
                return;
            }

            m_ipMxDoc = m_ipApp.Document as IMxDocument;

            PLTSLogger.Trace("BaseReviewerPropertyPageForm for : " + ipRevCheck.Name);

            result = AddResourceControls();

            if (!result)
            {
                PLTSLogger.LogException(new Exception("Error adding resource controls to BaseReviewerPropertyPageForm"));
                return;
            }

            m_ipReviewerPropertyPageHelper.Initialize(ipUnknown);

            result = false;

            // The description goes to both the label and the rich text box, and UpdateControls
            // gives the two the same bounds.
            m_lblCheckDescription.Text = ipRevCheck.Description;
            m_rtxtDescription.Text = ipRevCheck.Description;  
            // Reset so the first UpdateControls pass adds a full scrollbar width to the panel
            // instead of the 8-pixel step used by later passes.
            m_blnBasePanelWidthAdjusted = false;
            result = UpdateControls();

            if (!result)
            {
                PLTSLogger.LogException(new Exception("Error while trying to re-position alll resource controls"));
                return;
            }
        }
        
        /// <summary>
        /// Hands the page object to the helper, which applies the settings; this class does no work
        /// of its own here.
        /// </summary>
        public override void Apply(object ipUnknown)
        {
            m_ipReviewerPropertyPageHelper.Apply(ipUnknown);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    components = null;
                }

                // Each non-null resource control is cast to IDisposable and disposed; the
                // dictionary itself is dropped below.
                if (m_ipResourceControls != null)
                {
                    var keys = m_ipResourceControls.Keys;

                    if (keys != null)
                    {
                        foreach (string key in keys)
                        {
                            if (m_ipResourceControls[key] != null)
                                (m_ipResourceControls[key] as IDisposable).Dispose();
                        }
                    }
                }
            }

            // These references are cleared on both paths, including the finalizer path.
            m_ipResourceTypeEnum = null;
            m_ipResourceControls = null;
            m_ipMxDoc = null;
            m_ipApp = null;
            
            try
            {
                if (m_ipReviewerPropertyPageHelper != null)
                {
                    // Breaking the helper's reference back to this form lets the two be collected
                    // independently.
                    if (m_ipReviewerPropertyPageHelper.ContainingForm != null)
                    {
                        object tempForm = m_ipReviewerPropertyPageHelper.ContainingForm;
                        m_ipReviewerPropertyPageHelper.ContainingForm = null;
                        tempForm = null;
                    }
                }

                m_ipReviewerPropertyPageHelper = null;

                // Any exception from here through SuppressFinalize is caught and ignored.
                base.Dispose(disposing);
                GC.SuppressFinalize(this);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Windows Form Designer generated code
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
            this.m_grpNotes = new RevNotesControl();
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
        #endregion

        /// <summary>
        /// Traces entry into the calling method of the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void LogMethodEntryParameters()
        {
            // StackFrame(1) skips this method's own frame and names its caller; NoInlining keeps
            // that frame in place.
            PLTSLogger.LogMethodEntry(new System.Diagnostics.StackFrame(1));
        }

        #region Virtual Methods
        /// <summary>
        /// Makes one control per key in the enumeration, stacks the controls in the left panel and
        /// records the last one's position. Returns false if anything throws, including a duplicate
        /// key, a key missing from the filters, or an enumeration with no keys, in which case the
        /// dictionary stays null.
        /// </summary>
        protected virtual bool AddResourceControls()
        {
            bool result = false;

            try
            {
                if (m_ipResourceTypeEnum != null)
                {
                    int iCount = 0;
                    string key;
                    m_ipResourceTypeEnum.Reset();
                    // Next returns the type and sets key; a null or empty key ends the
                    // enumeration.
                    reviewerResourceType resType = (reviewerResourceType)m_ipResourceTypeEnum.Next(out key);

                    while (key != null && !key.Equals(""))
                    {
                        if (m_ipResourceControls == null)
                        {
                            m_ipResourceControls = new Dictionary<string, IRevResourceControl>();
                        }

                        //Add Resource Controls
                        switch (resType)
                        {
                            case reviewerResourceType.reviewerWorkspaceResource:
                                m_ipResourceControls.Add(key, new RevWorkspaceControl());
                                break;

                            // Only the three dataset cases count toward iCount; workspace,
                            // network, relationship, list, topology and folder controls are never
                            // numbered.
                            case reviewerResourceType.reviewerGeodatabaseFeatureClassResource:
                                m_ipResourceControls.Add(key, new RevDatasetControl(resType));
                                iCount++;
                                break;

                            case reviewerResourceType.reviewerGeodatabaseObjectClassResource:
                                m_ipResourceControls.Add(key, new RevDatasetControl(resType));
                                iCount++;
                                break;

                            case reviewerResourceType.reviewerGeodatabaseTableResource:
                                m_ipResourceControls.Add(key, new RevDatasetControl());
                                iCount++;
                                break;

                            case reviewerResourceType.reviewerGeoNetworkResource:
                                m_ipResourceControls.Add(key, new RevGeoNetworkControl());
                                break;

                            case reviewerResourceType.reviewerRelationshipClassResource:
                                m_ipResourceControls.Add(key, new RevRelationshipClassControl());
                                break;

                            case reviewerResourceType.reviewerListResource: // 0x00000009
                                m_ipResourceControls.Add(key, new RevListControl());
                                break;

                            case reviewerResourceType.reviewerTopologyResource: // 0x0000000A
                                m_ipResourceControls.Add(key, new RevTopologyControl()); 
                                break;

                            case reviewerResourceType.reviewerFolderResource: // 0x0000000B
                                m_ipResourceControls.Add(key, new RevFolderResourceControl());                           
                                break;
                            // Unmatched types get no control and no dictionary entry;
                            // GetRevCheckConfig later throws for such a key, while
                            // ParseRevCheckConfig skips it.
                            default:
                                PLTSLogger.Log("Add Resource Controls Method ", "No resource controls addded for resource  " + key);
                                break;
                        }

                        resType = (reviewerResourceType)m_ipResourceTypeEnum.Next(out key);
                    }

                    int iFeatureLayerIndex = 1;
                    // The derived form's filter dictionary must hold every key used here, because
                    // the indexer below throws for a missing key.
                    var filterList = GetResourceFilters();
                    var controlList = m_ipResourceControls.Keys;

                    foreach (string strKey in controlList)
                    {
                        IRevResourceControl revControl = m_ipResourceControls[strKey];
                        IResourceControlFilter revFilter = filterList[strKey];

                        //Set properties to resource controls before adding to the controls
                        revControl.Initialize(m_ipApp, revFilter);

                        // With two or more dataset resources, each dataset control gets the
                        // caption plus a running number. For example, three feature classes get
                        // captions ending 1, 2 and 3 in key iteration order, while a single
                        // dataset control keeps its own title.
                        if (iCount > 1 && revControl is IRevDatasetControl)
                        {
                            (revControl as IRevDatasetControl).GroupBoxTitle = Desktop.ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFC + " " + iFeatureLayerIndex;
                            iFeatureLayerIndex++;
                        }

                        (revControl as Control).Enabled = true;

                        (revControl as Control).Left = basePanel.Left + 6;

                        // The first control goes 3 pixels under the title group box and pulls the
                        // description box up to the title's top; each later control goes 3 pixels
                        // below the panel's last child.
                        if (iTopPos == -1)
                        {
                            iTopPos = basePanel.Top + 1;
                            (revControl as Control).Top = grpBoxTitle.Top + grpBoxTitle.Height + 3;
                            m_grpCheckDescription.Top = grpBoxTitle.Top;
                        }
                        else
                        {
                            (revControl as Control).Top = basePanel.Controls[basePanel.Controls.Count - 1].Top + basePanel.Controls[basePanel.Controls.Count - 1].Height + 3;
                        }


                        basePanel.Controls.Add((revControl as Control));
                        // Moving the new control to the end keeps the panel's last child the
                        // latest resource control, which both the placement above and the captures
                        // below read.
                        basePanel.Controls.SetChildIndex(revControl as Control, (basePanel.Controls.Count - 1));
                    }


                    grpBoxTitle.Left = basePanel.Left + 6;

                    //Set the position of the notes control
                    iLeftPos = basePanel.Controls[basePanel.Controls.Count - 1].Left;
                    // UpdateControls reads these to place the notes box; if no resource control
                    // was added, the last child is whatever the panel already held.
                    iTopPos = basePanel.Controls[basePanel.Controls.Count - 1].Top;
                    iHeight = basePanel.Controls[basePanel.Controls.Count - 1].Height;
                    m_grpNotes.NotesSeverity = 5;

                    result = true;
                }
            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log("Add Resource Controls", "Unable to add resource controls to reviewer form: " + ex.Message);
            }

            return result;
        }

        protected void ApplyImageString(string sImageName)
        {
            try
            {
                Assembly curAssembly = Assembly.GetExecutingAssembly();
                string sImageDescription = "ESRI.Reviewer.Desktop.Icons." + sImageName;


                System.IO.Stream icoStream = curAssembly.GetManifestResourceStream(sImageDescription);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Lays out the form after the controls are added. It caps the height to the screen, places
        /// the notes box, decides whether the panel needs room to scroll, and then sizes the
        /// description box and its contents. Returns false on any exception.
        /// </summary>
        protected virtual bool UpdateControls()
        {
            m_blnIgnoreEvent = true;

            try
            {
                // Caps the form 150 pixels short of the primary screen's working area. For
                // example, a working height of 1040 and a form height of 1000 give a form of 890
                // and a description box of 865.
                if (Screen.PrimaryScreen.WorkingArea.Size.Height - 150 < this.Height)
                {
                    this.Height = Screen.PrimaryScreen.WorkingArea.Size.Height - 150;
                    m_grpCheckDescription.Height = Screen.PrimaryScreen.WorkingArea.Size.Height - 175;
                }

                basePanel.Height = m_grpCheckDescription.Height;
                
                m_grpNotes.Left = iLeftPos;
                m_grpNotes.Top = iTopPos + iHeight + 2;
                
                // Bottom edge of the notes box in panel coordinates, which is the height the
                // panel's content needs.
                int iHeightTotal = (m_grpNotes.Top + m_grpNotes.Height);

                // For example, a form height of 890 gives a minimum of 830.
                iMinHeight_GrpCheckDesc = this.Height - 60;

                // Grows the description box when the content height, less the description box's
                // offset from the panel, exceeds that minimum.
                if (iHeightTotal - (m_grpCheckDescription.Top - basePanel.Top) > iMinHeight_GrpCheckDesc)
                {
                    m_grpCheckDescription.Height = iHeightTotal - m_grpCheckDescription.Top;
                }

                // Content taller than the panel means the panel will scroll. The first pass widens
                // it by the scrollbar width plus 2 when it is under 400 pixels wide, and later
                // passes widen it by 8.
                if (basePanel.Height < iHeightTotal)
                {
                    if (basePanel.Controls.Count > 0)
                    {
                        if (m_blnBasePanelWidthAdjusted)
                        {
                            basePanel.Width = basePanel.Width + 8;
                        }
                        else
                        {
                            if (basePanel.Width < 400)
                            {
                                basePanel.Width = basePanel.Width + SystemInformation.VerticalScrollBarWidth + 2;
                            }
                        }
                        m_blnBasePanelWidthAdjusted = true;
                    }

                    if (basePanel.Height > iMinHeight_GrpCheckDesc)
                    {
                        m_grpCheckDescription.Height = (basePanel.Height - 8);
                    }
                    else
                    {
                        m_grpCheckDescription.Height = iMinHeight_GrpCheckDesc;
                    }

                    m_grpCheckDescription.Left = (basePanel.Right + 5);
                }
                else
                {
                    // Without scrolling, a panel narrower than 284 pixels gains 8, and the
                    // description box takes the minimum height.
                    if (basePanel.Width < 284)
                    {
                        basePanel.Width = basePanel.Width + 8;
                    }

                    m_grpCheckDescription.Left = (basePanel.Right + 5);
                    m_grpCheckDescription.Height = iMinHeight_GrpCheckDesc;
                }

                this.Width = m_grpCheckDescription.Right + 5;
                m_grpNotes.Width = grpBoxTitle.Width + 5;
                
                //Update picture box and label locations
                m_PicBox.Top = 23;

                m_lblCheckDescription.Top = m_PicBox.Bottom + 3;
                m_lblCheckDescription.Width = m_PicBox.Width;
                m_lblCheckDescription.Height = m_grpCheckDescription.Height - m_lblCheckDescription.Top - 5;

                //Condition to reset m_lblCheckDescription's height if it goes outside groupbox
                while (!(m_lblCheckDescription.Bottom < (m_grpCheckDescription.Bottom - 5)))
                {
                    m_lblCheckDescription.Height = m_lblCheckDescription.Height - 3;
                }
                
                m_PicBox.BorderStyle = BorderStyle.FixedSingle;
                // Centres the picture box: a group width of 300 and a picture width of 260 give a
                // left edge of 20.
                m_PicBox.Left = (m_grpCheckDescription.Width - m_PicBox.Width) / 2;
                m_lblCheckDescription.Left = m_PicBox.Left;
                
                //Size m_rtxtDescription according to the space available within the group box
                m_rtxtDescription.Location = m_lblCheckDescription.Location;
                // The read-only rich text box covers exactly the label's area.
                m_rtxtDescription.Size = m_lblCheckDescription.Size;

            }
            catch (Exception ex)
            {
                
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log("Update Resource Controls", "Unable to update controls " + ex.Message);

                return false;
            }

            m_blnIgnoreEvent = false;

            return true;
        }

        /// <summary>
        /// The base versions of these three methods throw NotImplementedException. A derived form
        /// must override GetResourceFilters and GetRevCheckDetails, because AddResourceControls and
        /// GetRevCheckConfig call them.
        /// </summary>
        protected virtual void SetImage()
        {
            throw new System.NotImplementedException("SetImage() method must be overriden in the derived form");
        }

        protected virtual IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            throw new System.NotImplementedException("GetResourceFilters() method must be overriden");
        }

        protected virtual IList<string> GetRevCheckDetails()
        {
            throw new System.NotImplementedException("GetRevCheckDetails method must be overriden");
        }
        #endregion

        #region IRevPropertyPageForm Implementation
        /// <summary>
        /// Rewrites the stored config in place from the controls and returns that same object. It
        /// clears all parameters, stores the GUID, name, notes, severity and title, then walks the
        /// resource keys.
        /// </summary>
        public virtual ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
        {
            IRevResourceControl revResCtrl = null;
            string sResourceKey = null;
            string strNotes = null;
            string strCheckTitle = null;
            int iSeverity = 5;

            ICheckConfigHelper ipCheckHelper = new CheckConfigHelperClass();

            IRevCheckConfig ipRevCheckConfig = m_ipRevCheckConfig;
            ipRevCheckConfig.RemoveAllParameters();

            // Index 0 of the derived list is stored as the check GUID and index 1 as the check
            // name; the call sits outside the try, so its exception propagates.
            IList<string> lstChkDetails = GetRevCheckDetails();

            strNotes = m_grpNotes.NotesText.Trim();
            // NotesSeverity returns -1 when no numeric item is selected, and that value is stored
            // as is.
            iSeverity = m_grpNotes.NotesSeverity;
            strCheckTitle = m_txtCheckTitle.Text.Trim();
  
            // Failures while setting these fields are caught and ignored, so the resource walk
            // below still runs.
            try
            {

                ipCheckHelper.SetCheckGUIDFromCheckConfig(ipRevCheckConfig, lstChkDetails[0]);
                ipCheckHelper.SetCheckNameFromCheckConfig(ipRevCheckConfig, lstChkDetails[1]);

                if (strNotes != null)
                {
                    ipCheckHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, strNotes);
                }
                else
                {
                    ipCheckHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, "");
                }

                ipCheckHelper.SetCheckSeverityToCheckConfig(ipRevCheckConfig, iSeverity);

                // A blank title leaves the config's existing title unchanged.
                if (!string.IsNullOrEmpty(strCheckTitle))
                {
                    ipRevCheckConfig.CheckTitle = strCheckTitle;
                }
            }
            catch(Exception)
            {
            }

            m_ipResourceTypeEnum.Reset();

            int resType = m_ipResourceTypeEnum.Next(out sResourceKey);
            bool blnFirstControl = true;

            // The first key whose control returns a non-null resource supplies the resource to
            // validate; every later one is stored as a secondary resource under its key. For keys
            // A, B and C where B's control returns null, A is validated, C is secondary and B is
            // skipped.
            while (sResourceKey != null && !sResourceKey.Equals(""))
            {
                // A key without a control throws out of this method; nothing here catches it.
                if (!m_ipResourceControls.TryGetValue(sResourceKey, out revResCtrl))
                {
                    throw new Exception("Unable to access RevResource control for the associated resource key " + sResourceKey);
                }

                if (revResCtrl != null)
                {
                    IRevResource revResource = revResCtrl.GetResource();

                    if (revResource != null)
                    {
                        if (blnFirstControl)
                        {
                            blnFirstControl = false;
                            ipRevCheckConfig.ResourceCollection.ResourceToValidate = revResource;
                        }
                        else
                        {
                            ipRevCheckConfig.ResourceCollection.SetSecondaryResource(sResourceKey, revResource);
                        }
                    } 
                   
                }

                resType = m_ipResourceTypeEnum.Next(out sResourceKey);
            }

            return ipRevCheckConfig;
        }

        /// <summary>
        /// Loads a stored config into the controls. Each value is read in its own try, so a failed
        /// read keeps its default: no notes, severity 5, no title, unlocked. Any other exception
        /// ends the method silently.
        /// </summary>
        public virtual void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            IRevResourceControl revResCtrl = null;
            IRevResource revFirstResource = null;
            IRevResource revSecondaryResource = null;
            bool blnLocked = false;
            string sResourceKey = null;
            string strNotes = null;
            string strCheckTitle = null;
            int iSeverity = 5;

            try
            {
                if (ipRevCheckConfig == null)
                    return;

                ICheckConfigHelper ipCheckHelper = new CheckConfigHelperClass();

                try
                {
                    strNotes = ipCheckHelper.GetCheckNotesFromCheckConfig(ipRevCheckConfig);
                }
                catch(Exception)
                {

                }

                try
                {
                    iSeverity = ipCheckHelper.GetCheckSeverityFromCheckConfig(ipRevCheckConfig);
                }
                catch(Exception)
                {
                    
                }

                try
                {
                    if (!string.IsNullOrEmpty(ipRevCheckConfig.CheckTitle))
                    {
                        strCheckTitle = ipRevCheckConfig.CheckTitle;
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    // A true CompositeCheckReadonlyMode parameter locks the form: the control that
                    // receives the validated resource, the title box and the notes box are
                    // disabled.
                    object obj = ipCheckHelper.GetParameterFromCheckConfig(sParamKey, "CompositeCheckReadonlyMode", ipRevCheckConfig);

                    if (obj == null)
                        blnLocked = false;
                    else
                        blnLocked = (bool)obj;
                }
                catch(Exception)
                {
                    blnLocked = false;
                }
                
                IRevResourceCollection ipRevCollection = ipCheckHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);
               
                if (ipRevCollection != null)
                {
                    revFirstResource = ipRevCollection.ResourceToValidate;

                    m_ipResourceTypeEnum.Reset();

                    int resType = m_ipResourceTypeEnum.Next(out sResourceKey);

                    do
                    {
                        // TryGetValue sets revResCtrl to null for a key without a control, so such
                        // keys are skipped.
                        if (!m_ipResourceControls.TryGetValue(sResourceKey, out revResCtrl))
                        {
                        }

                        if (revResCtrl != null)
                        {
                            // The first control whose resource type matches the validated resource
                            // receives it. Clearing revFirstResource then sends any later control
                            // of the same type its secondary resource by key; with two feature
                            // class keys A and B, A gets the validated resource and B gets
                            // GetSecondaryResource("B").
                            if (revFirstResource != null && resType == (int)revFirstResource.ResourceType)
                            { 
                                revResCtrl.SetResource(revFirstResource);                            
                                if (blnLocked == true)
                                {
                                    (revResCtrl as Control).Enabled = false;
                                    grpBoxTitle.Enabled = false;
                                }
                                revFirstResource = null;
                            }
                            else
                            {
                                revSecondaryResource = ipRevCollection.GetSecondaryResource(sResourceKey);
                                revResCtrl.SetResource(revSecondaryResource);
                            }                        
                        }

                        resType = m_ipResourceTypeEnum.Next(out sResourceKey);
                    }
                    while (sResourceKey != null && !sResourceKey.Equals(""));
                }
                
                
                // Empty notes or an empty title leave the controls' current text in place.
                if (strNotes != null && strNotes != "")
                {
                    m_grpNotes.NotesText = strNotes;
                }

                m_grpNotes.NotesSeverity = iSeverity;

                if (blnLocked == true)
                {
                    m_grpNotes.Enabled = false;
                }

                if (strCheckTitle != null && strCheckTitle != "")
                {
                    m_txtCheckTitle.Text = strCheckTitle;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when the helper reports the form valid; an exception is logged and
        /// also gives false.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                bool isFormValid = m_ipReviewerPropertyPageHelper.FormValidate();

                if (isFormValid)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Form Validate", "Unable to validate config");
                return false;
            }

            return false;
        }
        #endregion

        #region Event Handlers
        private void BaseReviewerPropertyPageForm_SizeChanged(object sender, EventArgs e)
        {
            if (!m_blnIgnoreEvent)
            {
                ResizeControls();
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Gives every panel child the width and left edge of the first child, which is the title
        /// group box added first in InitializeComponent. It then moves the description box to the
        /// panel's right, 10 pixels further when the panel's vertical scrollbar shows.
        /// </summary>
        protected virtual void ResizeControls()
        {
            if (DesignMode)
                return;

            if (basePanel.Controls.Count > 0)
            {
                int iWidth = basePanel.Controls[0].Width;
                int iLeft = basePanel.Controls[0].Left;

                for (int index = 1; index < basePanel.Controls.Count; index++)
                {
                    basePanel.Controls[index].Width = iWidth;
                    basePanel.Controls[index].Left = iLeft;
                }
            }

            if (basePanel.VerticalScroll.Visible)
            {
                m_grpCheckDescription.Left = basePanel.Width + 15;
            }
            else
            {
                m_grpCheckDescription.Left = basePanel.Width + 5;
            }

            if (m_grpCheckDescription.Controls.Count > 0)
            {
                // The picture box spans the group's width minus 10; a group width of 300 gives 290
                // starting at left 5.
                m_PicBox.Left = 5;
                m_lblCheckDescription.Left = 5;
                m_PicBox.Width = m_grpCheckDescription.Width - 10;
                m_lblCheckDescription.Top = m_PicBox.Bottom + 6;
                m_lblCheckDescription.Width = m_PicBox.Width;            
            }

            // The form's own width change is guarded so SizeChanged does not call back into this
            // method.
            m_blnIgnoreEvent = true;
            this.Width = m_grpCheckDescription.Right + 5;
            m_blnIgnoreEvent = false;

            if (this.Parent != null)
            {
                // A hosting parent is kept 5 pixels wider than the form.
                this.Parent.Width = this.Width + 5;
            }

            //Size m_rtxtDescription according to the space available within the group box
            m_rtxtDescription.Location = m_lblCheckDescription.Location;
            m_rtxtDescription.Size = m_lblCheckDescription.Size;
        }
        #endregion
    }
}
