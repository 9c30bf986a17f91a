/*
 * Implements a property page that builds a composite check from an ordered list of child checks
 * and saves it as one check configuration. The constructor creates one prototype of each check
 * class registered in a component category and turns them into "add check" submenu items.
 * Initialize binds the first supported resource type's dataset control, whose resource is pushed
 * into every child check. The context menu appends checks through each check's own property page
 * dialog, and also edits or removes them. The list lives in m_CheckBindings, whose order
 * GetRevCheckConfig saves as numbered RuleGUID_n, Config_n and ParameterKey_n parameters.
 * ParseRevCheckConfig reads Config_0, Config_1 and so on back into that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Properties;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using IResourceRegistry = ESRI.Production.Engine.IResourceRegistry;
using RegistryHelper = ESRI.Reviewer.Engine.RegistryHelper;
using IRevResourceContainer = ESRI.Production.Engine.IRevResourceContainer;
using reviewerResourceType = ESRI.Production.Engine.reviewerResourceType;
using RevTableResourceClass = ESRI.Production.Engine.RevTableResourceClass;
using RevUtilsClass = ESRI.Production.Engine.RevUtilsClass;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  /// <summary>
  /// ComVisible(false) keeps this form and its members from being exposed to COM clients.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
    internal class RevCompositeCheckForm : BaseReviewerPropertyPageForm
    {
        #region Member Variables

        private System.ComponentModel.IContainer components = null;
        private Button m_btnMoveDown;
        private Button m_btnMoveUp;
        private MenuItem m_AddCheckMenuItem = new MenuItem();
        private ContextMenu m_clsContextMenu = new ContextMenu();
        private Label m_lblBuildAComposite;
        private ListBox m_lstChecks;
        private GroupBox grpReviewStatus;
        private TextBox m_txtRevStatus;

        /// <summary>
        /// Check name to prototype check, filled once in the constructor; a second class reporting
        /// an already used name makes Add throw, so that class is skipped and gets no menu item.
        /// </summary>
        private Dictionary<string, IRevCheck> m_DictChecks = null;
        /// <summary>
        /// The dataset control chosen in Initialize for the first resource type; its resource is
        /// what every appended, opened or re-targeted child check validates. Stays null when no
        /// such control exists.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl = null;
        /// <summary>
        /// Gate for the context menu: until a resource has been seen, either in Initialize or
        /// through the dataset control's text change, the menu opens empty.
        /// </summary>
        private bool m_bResourceSet = false;
        /// <summary>
        /// Shared helper used to write the readonly flag, notes, severity and parameters into child
        /// check configs.
        /// </summary>
        private ICheckConfigHelper m_ipConfigHelper = null;
        /// <summary>
        /// Ordered list of CheckWrapper items shown in the list box; its order is the numbering
        /// used when the composite config is saved.
        /// </summary>
        private BindingSource m_CheckBindings = new BindingSource();
        /// <summary>
        /// Registered resources taken from the composite config in ParseRevCheckConfig and assigned
        /// into every child config, so that parsed, appended and opened checks resolve resources
        /// against the same registry.
        /// </summary>
        private IResourceRegistry m_ipRegistry = null;
        /// <summary>
        /// True only when the selected resource is a table and not a feature class; it limits which
        /// checks can be added and picks the resource wrapper type.
        /// </summary>
        private bool m_bIsTableResource = false;
        #endregion

        #region Constructors

        /// <summary>
        /// Builds the UI, discovers the available check classes, and wires the list box to the
        /// binding source and context menu.
        /// </summary>
        public RevCompositeCheckForm()
        {
            InitializeComponent();

            // The pixel at (1,1) is taken as the background color; MakeTransparent clears every
            // pixel of that exact color in the button image.
            var bmp = (Bitmap)m_btnMoveUp.Image;
            Color clrKey = bmp.GetPixel(1, 1);
            bmp.MakeTransparent(clrKey);

            var bmpDown = (Bitmap)m_btnMoveDown.Image;
            Color clrKeyDown = bmpDown.GetPixel(1, 1);
            bmpDown.MakeTransparent(clrKeyDown);

            // The dictionary and helper must exist before the category loop below fills them.
            m_DictChecks = new Dictionary<string, IRevCheck>();
            m_ipConfigHelper = new CheckConfigHelperClass();

            m_AddCheckMenuItem.Text = ReviewerDesktopDotNet.AddCheckCaption;

            try
            {
                // Classes registered under this category id are instantiated below and offered as
                // child checks.
                Guid revCheckCatid = new Guid("76267655-36CF-4214-AB65-3DFA79540877");
                IRevComponentCategoryEnum categEnum = RevCategoryManager.GetCLSIDsInCategory(revCheckCatid);
                categEnum.Reset();
                while (categEnum.MoveNext())
                {
                    Guid enumCLSID = categEnum.Current;
                    object thisObj = null;

                    try
                    {
                        // A class that fails to create, or is not an IRevCheck, leaves revCheck
                        // null; the Name access then throws and the empty catch skips that class.
                        thisObj = RegistryHelper.CreateObjectFromCLSID(enumCLSID);

                        var revCheck = thisObj as IRevCheck;
                        m_DictChecks.Add(revCheck.Name, revCheck);

                        // The menu item carries the prototype check; AppendCheck_Click reads its
                        // ID and PropertyPage to make a fresh instance rather than reusing the
                        // prototype.
                        var checkMenuItem = new CheckContextMenuItem(revCheck.Name, revCheck);
                        checkMenuItem.Click += this.AppendCheck_Click;

                        m_AddCheckMenuItem.MenuItems.Add(checkMenuItem);
                    }
                    catch (Exception)
                    { }
                }
            }
            catch (Exception)
            {}

            // Both move buttons start disabled; ListChanged enables them once the list holds two
            // or more checks.
            m_btnMoveDown.Enabled = false;
            m_btnMoveUp.Enabled = false;

            // The menu contents are rebuilt on every popup, so they follow the current resource
            // and selection.
            m_clsContextMenu.Popup += this.ContextMenu_Show;

            // Replaces the BindingSource made by the field initializer; a Type as DataSource gives
            // an empty list typed for CheckWrapper items.
            m_CheckBindings = new BindingSource();
            m_CheckBindings.DataSource = typeof(CheckWrapper);
            m_CheckBindings.ListChanged += m_CheckBindings_ListChanged;

            // With no DisplayMember set, the list box shows each wrapper's ToString, i.e. the name
            // generated from the check's config.
            m_lstChecks.DataSource = m_CheckBindings;
            m_lstChecks.ContextMenu = m_clsContextMenu;

            m_lstChecks.SelectedIndexChanged += m_lstChecks_SelectedIndexChanged;

            VisibleChanged += RevCompositeCheckForm_VisibleChanged;

        }

        /// <summary>
        /// Each time the form becomes visible, the down button is placed 5 pixels under the up
        /// button, e.g. up at Y=40 with height 24 puts down at Y=69, replacing the bottom-of-list
        /// position set in ResizeControls.
        /// </summary>
        void RevCompositeCheckForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                m_btnMoveDown.Location = new Point(m_btnMoveUp.Location.X,
                    m_btnMoveUp.Location.Y + m_btnMoveUp.Height + 5);
            }
        }

        void m_lstChecks_SelectedIndexChanged(object sender, EventArgs e)
        {
            //leave the move buttons as they are if the number of items in the list is 0 or 1
            if (m_lstChecks.Items.Count <= 1) 
                return;

            // With two or more items, clearing the selection (index -1) disables both buttons; any
            // real selection enables both, and the click handlers themselves refuse moves past
            // either end.
            m_btnMoveDown.Enabled = m_lstChecks.SelectedIndex >= 0;
            m_btnMoveUp.Enabled = m_lstChecks.SelectedIndex >= 0;
        }

        /// <summary>
        /// Runs on every add, remove, swap and reset; enabling depends only on the count, e.g. 1
        /// item disables both buttons and 2 items enables both, whatever is selected.
        /// </summary>
        void m_CheckBindings_ListChanged(object sender, ListChangedEventArgs e)
        {
            m_btnMoveDown.Enabled = m_lstChecks.Items.Count > 1;
            m_btnMoveUp.Enabled = m_lstChecks.Items.Count > 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        ~RevCompositeCheckForm()
        {
            // Finalizer path: only the base disposal runs, since components is released only when
            // disposing is true.
            Dispose(false);
        }

        #endregion

        #region Overridden Class Methods

        // 
        //Method for initializing the resource controls
        //
        public override void Initialize(object ipUnknown)
        {
        // Set before base initialization; UpdateControls later replaces it with a value derived
        // from the form height.
        iMinHeight_GrpCheckDesc = 388;

          base.Initialize(ipUnknown);

         //Create Dataset controls based on the resoruce types supported by the form
          string strResourceType = null;
          // The enum is shared with GetResourceFilters, so it is reset and only its first resource
          // type is used; the form handles a single dataset control.
          m_ipResourceTypeEnum.Reset();

          try
          {
            m_ipResourceTypeEnum.Next(out strResourceType);

            if (strResourceType != null)
            {
              // If no control is registered for that type, or it is not an IRevDatasetControl,
              // nothing is bound and m_ipRevDatasetControl stays null.
              IRevDatasetControl controlUsed = m_ipResourceControls[strResourceType] as IRevDatasetControl;

              if (controlUsed != null)
              {
                controlUsed.GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOC + " 1";
                controlUsed.LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOCwSub;

                // Stored for later use and subscribed so that changing the dataset re-targets all
                // listed child checks.
                m_ipRevDatasetControl = controlUsed;

                (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += RevCompositeCheckForm_RevDatasetControl_TextChanged;

                try
                {
                  // A resource already present when the page opens makes the context menu usable
                  // at once and sets the table flag used to filter checks.
                  IRevResource ipRevResource = controlUsed.GetResource();

                  if (ipRevResource != null)
                  {
                    m_bResourceSet = true;
                    m_bIsTableResource = IsTableResource(ipRevResource);
                  }
                }
                catch (Exception)
                {}
              }
            }
          }
          catch (Exception)
          {
          }

          // Order matters: ResizeControls places the composite controls and records the status
          // group's position in iLeftPos, iTopPos and iHeight, which UpdateControls reads to place
          // the notes group.
          ResizeControls();
            UpdateControls();

            m_lblBuildAComposite.Text = ReviewerDesktopDotNet.BuildCompCheckCaption;
            grpReviewStatus.Text = ReviewerDesktopDotNet.ErrorDescriptionCaption;
        }

        //
        //This method initializes the basepanel and any additional sub-panels that would be required in the extended classes
        //
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(RevCompositeCheckForm));
            this.m_btnMoveDown = new System.Windows.Forms.Button();
            this.m_btnMoveUp = new System.Windows.Forms.Button();
            this.m_lblBuildAComposite = new System.Windows.Forms.Label();
            this.m_lstChecks = new System.Windows.Forms.ListBox();
            this.grpReviewStatus = new System.Windows.Forms.GroupBox();
            this.m_txtRevStatus = new System.Windows.Forms.TextBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpReviewStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.m_btnMoveDown);
            this.basePanel.Controls.Add(this.m_btnMoveUp);
            this.basePanel.Controls.Add(this.m_lblBuildAComposite);
            this.basePanel.Controls.Add(this.m_lstChecks);
            this.basePanel.Controls.Add(this.grpReviewStatus);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpReviewStatus, 0);
            this.basePanel.Controls.SetChildIndex(this.m_lstChecks, 0);
            this.basePanel.Controls.SetChildIndex(this.m_lblBuildAComposite, 0);
            this.basePanel.Controls.SetChildIndex(this.m_btnMoveUp, 0);
            this.basePanel.Controls.SetChildIndex(this.m_btnMoveDown, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpNotes
            // 
            resources.ApplyResources(this.m_grpNotes, "m_grpNotes");
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Composite_Check;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            resources.ApplyResources(this.m_txtCheckTitle, "m_txtCheckTitle");
            // 
            // m_btnMoveDown
            // 
            resources.ApplyResources(this.m_btnMoveDown, "m_btnMoveDown");
            this.m_btnMoveDown.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Rev_Comp_Move_Down3;
            this.m_btnMoveDown.Name = "m_btnMoveDown";
            this.m_btnMoveDown.UseVisualStyleBackColor = true;
            this.m_btnMoveDown.Click += new System.EventHandler(this.m_btnMoveDown_Click);
            // 
            // m_btnMoveUp
            // 
            resources.ApplyResources(this.m_btnMoveUp, "m_btnMoveUp");
            this.m_btnMoveUp.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Rev_Comp_Move_Up3;
            this.m_btnMoveUp.Name = "m_btnMoveUp";
            this.m_btnMoveUp.UseVisualStyleBackColor = true;
            this.m_btnMoveUp.Click += new System.EventHandler(this.m_btnMoveUp_Click);
            // 
            // m_lblBuildAComposite
            // 
            resources.ApplyResources(this.m_lblBuildAComposite, "m_lblBuildAComposite");
            this.m_lblBuildAComposite.Name = "m_lblBuildAComposite";
            // 
            // m_lstChecks
            // 
            this.m_lstChecks.FormattingEnabled = true;
            resources.ApplyResources(this.m_lstChecks, "m_lstChecks");
            this.m_lstChecks.Name = "m_lstChecks";
            this.m_lstChecks.DoubleClick += new System.EventHandler(this.OpenCheck_Click);
            // 
            // grpReviewStatus
            // 
            resources.ApplyResources(this.grpReviewStatus, "grpReviewStatus");
            this.grpReviewStatus.Controls.Add(this.m_txtRevStatus);
            this.grpReviewStatus.Name = "grpReviewStatus";
            this.grpReviewStatus.TabStop = false;
            // 
            // m_txtRevStatus
            // 
            resources.ApplyResources(this.m_txtRevStatus, "m_txtRevStatus");
            this.m_txtRevStatus.Name = "m_txtRevStatus";
            // 
            // RevCompositeCheckForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "RevCompositeCheckForm";
            this.basePanel.ResumeLayout(false);
            this.basePanel.PerformLayout();
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpReviewStatus.ResumeLayout(false);
            this.grpReviewStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        //
        //This method builds the RevCheckConfig file to be saved
        //
        public override IRevCheckConfig GetRevCheckConfig()
        {
            // Result stays null when any step below fails, so callers never receive a partly
            // filled config.
            IRevCheckConfig ipRevCheckConfig = null;

            //Create and return RevCheckConfig file with any additional parameters that would be required
            //for the specific check that the form uses
            var helper = new CheckConfigHelperClass();
            try
            {
                // The base fills the common parts; a new empty config is used if it returns
                // nothing.
                ipRevCheckConfig = base.GetRevCheckConfig();

                if (ipRevCheckConfig == null)
                    ipRevCheckConfig = new RevCheckConfigClass();

                var strRevStatus = m_txtRevStatus.Text;

                // The error description text is saved under RevStatus, the key ParseRevCheckConfig
                // reads back.
                ipRevCheckConfig.SetParameter("RevStatus", strRevStatus);

                // Numbering starts at 0 and follows list order, e.g. three checks produce
                // RuleGUID_0..2, Config_0..2 and ParameterKey_0..2.
                var index = 0;

                var strRuleKey = "RuleGUID_";

                var strConfig = "Config_";

                var strParamKey = "ParameterKey_";

                foreach (CheckWrapper wrapper in m_CheckBindings)
                {
                    // IRevCheck2 is needed for the rule GUID and parameter key; a check without it
                    // yields null and the resulting exception makes the whole method return null.
                    var ipRevCheck = wrapper.Check as IRevCheck2;

                    var strRuleKeyI = strRuleKey + index;

                    var strConfigNameI = strConfig + index;

                    var strParamKeyI = strParamKey + index;

                    // Each child contributes its root rule GUID, its full config object and its
                    // parameter key under the same index.
                    ipRevCheckConfig.SetParameter(strRuleKeyI, ipRevCheck.QualityControlCheck.RootRuleNode.Rule.GUID);
                    ipRevCheckConfig.SetParameter(strConfigNameI, ipRevCheck.Config);
                    ipRevCheckConfig.SetParameter(strParamKeyI, ipRevCheck.ParameterKey);

                    index++;
                }
            }
            catch (Exception ex)
            {
                // Any failure discards the config and is logged rather than rethrown.
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for Composite check", ex);
            }
            return ipRevCheckConfig;
        }

        //
        //This method parses the Check Config for the current CompositeCheck and populates the UI controls
        //with the values.
        //
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                //Clear composite checks from the form and disposes the items
                m_CheckBindings.SuspendBinding();
                //Disposing and clearing the current items in the list of checks
                foreach (CheckWrapper wrapper in m_CheckBindings)
                {
                    // Each old wrapper only drops its own references when disposed; the list is
                    // then emptied before the new checks are loaded.
                    wrapper.Dispose();
                }
                m_CheckBindings.Clear();
                // The composite's registry is kept so that every child config parsed below, and
                // checks added later, share it.
                m_ipRegistry = ipRevCheckConfig.ResourceCollection.RegisteredResources;

                //Parse the current RevCheckConfig and get the parameters to show in UI
                if (ipRevCheckConfig != null)
                {
                    //parse base class' resources
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    var helper = new CheckConfigHelperClass();
                    //Let's grab the parameters such as RevStatus etc first
                    string strCheckTitle = null;
                    // An explicit CheckTitle wins; otherwise a name is derived from the config by
                    // the helper.
                    if (!string.IsNullOrEmpty(ipRevCheckConfig.CheckTitle))
                    {
                        strCheckTitle = ipRevCheckConfig.CheckTitle;
                    }
                    else
                    {
                        strCheckTitle = helper.GetCheckNameFromCheckConfig(ipRevCheckConfig);
                    }

                    m_txtCheckTitle.Text = strCheckTitle;

                    //Get the Error Description (RevStatus)
                    if (helper.GetParameterFromCheckConfig("", "RevStatus", ipRevCheckConfig) != null)
                    {
                        // The text box changes only when RevStatus exists, so a config without it
                        // leaves the previous text in place.
                        m_txtRevStatus.Text = helper.GetParameterFromCheckConfig("", "RevStatus", ipRevCheckConfig).ToString();
                    }

                    var utils = new RevUtilsClass();
                    // Child checks are read from Config_0 upward and loading stops at the first
                    // missing or non-config entry, null check or exception, e.g. Config_0,
                    // Config_1 and Config_3 load only two checks.
                    var indexToCheck = 0;

                    var strConfig = "Config_";

                    while (true)
                    {
                        // Post-increment builds the key from the current index and then advances
                        // it for the next pass.
                        var strConfigCheck = strConfig + indexToCheck++;
                        try
                        {
                            var checkConfig = ipRevCheckConfig.GetParameter(strConfigCheck) as IRevCheckConfig;

                            if (checkConfig == null)
                                break;

                            // The child config gets the composite's registry before it is turned
                            // into a check, so its resources resolve against it.
                            checkConfig.ResourceCollection.RegisteredResources = m_ipRegistry;

                            var check = utils.GetRevCheckFromConfig(checkConfig);

                            if (check == null)
                                break;

                            m_CheckBindings.Add(new CheckWrapper(check));
                        }
                        catch (Exception)
                        {
                            //we've reached an exception
                            break;
                        }
                    }
                }

                // Binding is resumed and reset once after all adds, so the list box redraws a
                // single time.
                m_CheckBindings.ResumeBinding();
                m_CheckBindings.ResetBindings(false);
            }
            catch (Exception)
            {
                // Parse failures are only logged; the form keeps whatever was loaded before the
                // failure.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for Composite Check");
            }
        }


        #region Unsused Methods
        //
        //Method to update the PictureBox with the CheckImage, not used/implemented.
        //
        protected override void SetImage()
        {
        }
        #endregion


        //
        //Helper method that would return the QACreator and QA Check names for the check that the form uses
        //
        protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
        {
            // On success the list holds the composite check's ID at index 0 and its Name at index
            // 1; any failure returns null.
            IList<string> revCheckDetails = null;
            try
            {
                revCheckDetails = new List<string>(2);
                var check = new RevCompositeCheckClass() as IRevCheck;
                revCheckDetails.Add(check.ID);
                revCheckDetails.Add(check.Name);
            }
            catch (Exception)
            {
                revCheckDetails = null;
            }

            return revCheckDetails;
        }

        //
        //Helper method that would return the dictionary of ResourceControlFilters used, one for each ResourceType
        //
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            // Holds at most one entry: the first resource type mapped to a standalone table
            // filter.
            IDictionary<string, IResourceControlFilter> dictControlFilters =
                new Dictionary<string, IResourceControlFilter>();

            // Reset is required because Initialize has already advanced the same shared enum.
            m_ipResourceTypeEnum.Reset();

            string strResourceType = null;

            try
            {
                IResourceControlFilter resourceControlFilter1 =
                    new StandaloneTableResourceControlFilter();
                m_ipResourceTypeEnum.Next(out strResourceType);

                // If the enum yields no type, an empty dictionary is returned; an exception
                // returns null.
                if (strResourceType != null)
                {
                    //table 
                    dictControlFilters.Add(strResourceType, resourceControlFilter1);

                }

            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", ex);
                dictControlFilters = null;
            }


            return dictControlFilters;
        }

        //
        //Override of the ResizeControls method from the base class providing the implmentation to resize the controls
        //used in the specific class
        //
        protected override void ResizeControls()
        {
            // Layout is computed only after a dataset control and panel children exist; exceptions
            // leave whatever positions were already set.
            var iWidth = -1;
            if (m_ipRevDatasetControl != null)
            {
                iWidth = (m_ipRevDatasetControl as Control).Width;
            }

            if (basePanel != null && basePanel.Controls.Count > 0)
            {
                try
                {
                    // The dataset control sits 15 pixels below the title group, aligned with its
                    // left edge.
                    if (m_ipRevDatasetControl != null)
                    {
                        (m_ipRevDatasetControl as Control).Left = grpBoxTitle.Left;
                        (m_ipRevDatasetControl as Control).Top = grpBoxTitle.Bottom + 15;
                    }

                    iLeftPos = (m_ipRevDatasetControl as Control).Left;
                    iTopPos = (m_ipRevDatasetControl as Control).Top;
                    iHeight = (m_ipRevDatasetControl as Control).Height;

                    // Controls are stacked downward: label 3 px under the dataset control, list 5
                    // px under the label, status group 10 px under the list. For example, a
                    // dataset control at Top 60 with Height 100 puts the label at Top 163.
                    m_lblBuildAComposite.Left = iLeftPos + 5;
                    m_lblBuildAComposite.Top = iTopPos + iHeight + 3;

                    m_lstChecks.Left = m_lblBuildAComposite.Left;
                    m_lstChecks.Top = m_lblBuildAComposite.Bottom + 5;

                    grpReviewStatus.Left = m_lblBuildAComposite.Left;
                    grpReviewStatus.Top = m_lstChecks.Bottom + 10;

                    // The up button is aligned with the list's top and the down button with its
                    // bottom, both 2 px right of the list.
                    m_btnMoveUp.Top = m_lstChecks.Top;
                    m_btnMoveUp.Left = m_lstChecks.Right + 2;

                    m_btnMoveDown.Top = m_lstChecks.Bottom - m_btnMoveDown.Height;
                    m_btnMoveDown.Left = m_lstChecks.Right + 2;

                    // The status group's position and height are recorded as the anchor from which
                    // UpdateControls stacks the notes group.
                    iLeftPos = grpReviewStatus.Left;
                    iTopPos = grpReviewStatus.Top;
                    iHeight = grpReviewStatus.Height;
                }
                catch (Exception)
                {}
            }

        }
        /// <summary>
        /// Positions the notes and description groups after the base layout and sizes the form to
        /// fit them; returns false when an exception occurs.
        /// </summary>
        protected virtual Boolean UpdateControls()
        {
            // Raised while the layout below changes control positions and sizes, and lowered at
            // the end of the method.
            m_blnIgnoreEvent = true;

            try
            {
                base.UpdateControls();


                // The notes group goes 2 px under the status group recorded by ResizeControls;
                // iNotesHeight is the bottom edge of the notes group.
                m_grpNotes.Left = iLeftPos;
                m_grpNotes.Top = iTopPos + iHeight + 2;
                var iNotesHeight = m_grpNotes.Top + m_grpNotes.Height;

                //resize the check description to move the delete button to the top of the form
                iMinHeight_GrpCheckDesc = this.Height - 60;  // -60 to account for the EsriPageforms at the bottom of the form
                // When the notes group reaches lower than the description group's minimum, the
                // description group is stretched down to the notes group's bottom.
                if (iNotesHeight - (m_grpCheckDescription.Top - basePanel.Top) > iMinHeight_GrpCheckDesc)
                {
                    m_grpCheckDescription.Height = iNotesHeight - m_grpCheckDescription.Top;
                }

                // If the panel is shorter than the notes bottom, the panel is widened by 20 and
                // the description group matches the panel height (less 8 when above the minimum).
                // Otherwise the panel is widened by 5 and the description group keeps the minimum
                // height.
                if (basePanel.Height < iNotesHeight)
                {
                    if (basePanel.Controls.Count > 0)
                    {
                        basePanel.Width += 20;
                    }

                    if (basePanel.Height > iMinHeight_GrpCheckDesc)
                    {
                        m_grpCheckDescription.Height = basePanel.Height - 8;
                    }
                    else
                    {
                        m_grpCheckDescription.Height = basePanel.Height;
                    }

                    m_grpCheckDescription.Left = basePanel.Width + 15;
                }
                else
                {
                    basePanel.Width += 5;
                    m_grpCheckDescription.Left = basePanel.Width + 5;
                    m_grpCheckDescription.Height = iMinHeight_GrpCheckDesc;
                }

                // The form ends 5 px right of the description group, e.g. panel 400 wide and tall
                // enough becomes 405, the description moves to Left 410, and with width 250 the
                // form becomes 665 wide.
                Width = m_grpCheckDescription.Right + 5;

            }
            catch (Exception ex)
            {
                // The error is logged only when the logger can write; the method then reports
                // failure through its return value.
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("Update Resource Controls", "Unable to update controls " + ex.Message);
                }
                return false;
            }

            m_blnIgnoreEvent = false;

            return true;
        }
        #endregion

        #region Control Events

        private void m_btnMoveUp_Click(object sender, EventArgs e)
        {
            // Moving up needs an index of at least 1, e.g. index 2 of 4 swaps items 1 and 2 and
            // selects index 1; index 0 or -1 does nothing.
            var iSelIndex = m_lstChecks.SelectedIndex;

            //if the ist has only one item or we are on the first item currently we cant move up
            if ((0 < iSelIndex) && (m_lstChecks.Items.Count > iSelIndex))
            {
                //move the item in the binding list
                m_CheckBindings.SuspendBinding();

                var temp = m_CheckBindings[iSelIndex] as CheckWrapper;

                m_CheckBindings[iSelIndex] = m_CheckBindings[iSelIndex - 1];

                m_CheckBindings[iSelIndex - 1] = temp;

                m_CheckBindings.ResumeBinding();

                m_CheckBindings.ResetBindings(false);

                //set the selected index to the new position of the item
                m_lstChecks.SelectedIndex = iSelIndex - 1;
            }

        }

        private void m_btnMoveDown_Click(object sender, EventArgs e)
        {
            // Moving down needs a selection before the last item, e.g. index 1 of 4 swaps items 1
            // and 2 and selects index 2; index 3 of 4 does nothing.
            var iSelIndex = m_lstChecks.SelectedIndex;

            //if the ist has only one item or we are on the last item currently we cant move down
            if ((-1 < iSelIndex) && (m_lstChecks.Items.Count > iSelIndex) && (m_lstChecks.Items.Count - 1 > iSelIndex))
            {
                //move the item in the binding list
                m_CheckBindings.SuspendBinding();

                var temp = m_CheckBindings[iSelIndex] as CheckWrapper;

                m_CheckBindings[iSelIndex] = m_CheckBindings[iSelIndex + 1];

                m_CheckBindings[iSelIndex + 1] = temp;

                m_CheckBindings.ResumeBinding();

                m_CheckBindings.ResetBindings(false);

                //set the selected index to the new position of the item
                m_lstChecks.SelectedIndex = iSelIndex + 1;
            }
        }

        /// <summary>
        /// When the dataset control's text changes, the new resource is taken and every listed
        /// check is re-targeted to validate it.
        /// </summary>
        void RevCompositeCheckForm_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            // The flag is raised before the resource is read, so the context menu opens even when
            // the control yields no resource.
            m_bResourceSet = true;

            var resource = m_ipRevDatasetControl.GetResource();

            m_bIsTableResource = IsTableResource(resource);

            if (0 < m_lstChecks.Items.Count)
            {
                //change the resources on all the checks in the check bindings
                if (resource != null)
                {
                    foreach (CheckWrapper wrapper in m_CheckBindings)
                    {
                        var check = wrapper.Check;
                        // A check's primary type is the first type its resource enum returns, so
                        // the enum is reset before Next.
                        check.ResourceTypeEnum.Reset();
                        string resType;
                        var supportedTypePrimary = (reviewerResourceType) check.ResourceTypeEnum.Next(out resType);

                        // A check whose primary type matches the resource gets it directly; any
                        // other check gets a new table resource over the same object, carrying the
                        // current filter set.
                        if (supportedTypePrimary == resource.ResourceType)
                        {
                            check.Config.ResourceCollection.ResourceToValidate = resource;
                        }
                        else
                        {
                            IRevResource tableResource = new RevTableResourceClass();

                            tableResource.Resource = resource.Resource as ITable;
                             
                            (tableResource as IRevResourceContainer).AddFilterSet((resource as IRevResourceContainer).CurrentFilterSet);

                            check.Config.ResourceCollection.ResourceToValidate = tableResource;
                        }
                    }
                }
                
                // Names are generated from each check's config, so the list is reset to redraw
                // them after the resources change.
                m_CheckBindings.ResetBindings(false);
            }
        }

        private void ContextMenu_Show(object sender, EventArgs eArgs)
        {
            // Cleared on every popup because the Edit and Delete items are re-added each time; the
            // persistent add-check submenu is re-added below.
            m_clsContextMenu.MenuItems.Clear();

            // Without a known resource the menu stays empty, so no check can be added, edited or
            // removed.
            if (m_bResourceSet)
            {
                //
                //validate if the item context menu has checks that can be added to the list
                //
                for (var i = 0; i < m_AddCheckMenuItem.MenuItems.Count; i++)
                {
                    var checkMenu = m_AddCheckMenuItem.MenuItems[i] as CheckContextMenuItem;

                    if (checkMenu != null)
                    {
                        var ipEnum = checkMenu.RevCheck.ResourceTypeEnum;
                        ipEnum.Reset();

                        string strResourceType;
                        var resourceTypePrimary = (reviewerResourceType) ipEnum.Next(out strResourceType);

                        // With a table resource only checks whose primary type is a table resource
                        // stay enabled; with any other resource every check is enabled.
                        if (m_bIsTableResource)
                        {
                            m_AddCheckMenuItem.MenuItems[i].Enabled = resourceTypePrimary ==
                                                                      reviewerResourceType.esriTableResource;
                        }
                        else
                        {
                            m_AddCheckMenuItem.MenuItems[i].Enabled = true;
                        }
                    }
                }

                m_clsContextMenu.MenuItems.Add(m_AddCheckMenuItem);



                //check if there are checks in the listbox that can be modified
                if (-1 < m_lstChecks.SelectedIndex && m_lstChecks.Items.Count > m_lstChecks.SelectedIndex)
                {
                    EventHandler eventHandler = this.OpenCheck_Click;

                    m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.EditCheckCaption, eventHandler);

                    eventHandler = this.RemoveCheck_Click;

                    m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.DeleteCheckCaption, eventHandler);
                }
            }

        }

        //on clicking a sub menu item launch a configuration object and the property page to launch a check configuration dialog
        private void AppendCheck_Click(object sender, EventArgs eArgs)
        {
            // The sender is the prototype's menu item; a fresh check and property page are created
            // from its CLSIDs so each list entry is its own instance.
            var menuitem = sender as CheckContextMenuItem;

            if (menuitem != null)
            {
                //create a new RevCheckConfig and CheckProperties for the current check
                var ipCurCheck = menuitem.RevCheck;

                // Both ID and PropertyPage must be GUID strings; the Guid constructor throws on
                // any other format.
                var clsidCheck = new Guid(ipCurCheck.ID);

                var clsidPropPage = new Guid(ipCurCheck.PropertyPage);

                //create the RevCheck and the ReviewerPropertyPage objects
               object ipProgIDCheckObject = null;
               object ipProgIDPageObject = null;

                try
                {
                    // Creation failures are rethrown wrapped with the property page's CLSID and
                    // ProgID.
                    ipProgIDPageObject = RegistryHelper.CreateObjectFromCLSID(clsidPropPage);
                    ipProgIDCheckObject = RegistryHelper.CreateObjectFromCLSID(clsidCheck);
                }
                catch (Exception ex)
                {
                    throw new Exception("Unable to create instance of object [CLSID: '" + clsidPropPage.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(clsidPropPage), ex);
                }

                var ipRevPropPage = ipProgIDPageObject as IReviewerPropertyPage;
                var ipRevCheck = ipProgIDCheckObject as IRevCheck;

                //Set the ExtensionApptication and ResourceCollection on the RevCheck
                ipRevCheck.ApplicationHook = m_ipApp;

                // The new check's config shares the composite's registry before any resource is
                // assigned.
                ipRevCheck.Config.ResourceCollection.RegisteredResources = m_ipRegistry;

                var ipSourceResource = m_ipRevDatasetControl.GetResource();
                if (ipSourceResource != null)
                {
                    //Set appropriate Resource on the RevCheck
                    ipRevCheck.ResourceTypeEnum.Reset();
                    string strResourceType;
                    // The check's primary type decides whether the source resource can be shared
                    // as is.
                    var resourceTypePrimary = (reviewerResourceType) ipRevCheck.ResourceTypeEnum.Next(out strResourceType);

                    if (resourceTypePrimary == ipSourceResource.ResourceType)
                    {
                        ipRevCheck.Config.ResourceCollection.ResourceToValidate = ipSourceResource;
                    }
                    else
                    {

                        //we need to create a new IRevResource 
                        IRevResource ipResource = null;
                        
                        // A mismatched check gets a resource built from the source object: a table
                        // resource for a table source, otherwise a feature class resource, each
                        // carrying the source's current filter set.
                        if (m_bIsTableResource)
                        {
                            ipResource = new RevTableResourceClass();
                            ipResource.Resource = ipSourceResource.Resource as ITable;
                        }
                        else
                        {
                            ipResource = new RevFeatureClassResourceClass();
                            ipResource.Resource = ipSourceResource.Resource as IFeatureClass;
                        }

                        (ipResource as IRevResourceContainer).AddFilterSet((ipSourceResource as IRevResourceContainer).CurrentFilterSet);
                        ipRevCheck.Config.ResourceCollection.ResourceToValidate = ipResource;
                    }
                }

                //Also add parameters to tell the Check that it's being invoked as part of a Composite Check and can only be 
                //viewed in the Readonly mode
                var strParamKey = (ipRevCheck as IRevCheck2).ParameterKey;

                // The flag is stored under the check's own parameter key with value true.
                m_ipConfigHelper.AddParameterToCheckConfig(strParamKey,
                                                           "CompositeCheckReadonlyMode",
                                                           ipRevCheck.Config, true);

                #region Grab Notes

                // Notes are copied only when there is text; severity is copied whenever the notes
                // group exists.
                if (m_grpNotes != null && m_grpNotes.NotesText != null)
                {
                    m_ipConfigHelper.SetCheckNotesToCheckConfig(ipRevCheck.Config, m_grpNotes.NotesText);
                }

                if (m_grpNotes != null)
                {
                    m_ipConfigHelper.SetCheckSeverityToCheckConfig(ipRevCheck.Config, m_grpNotes.NotesSeverity);
                }

                #endregion

                #region Grab Check Title

                if (m_txtCheckTitle != null)
                {
                    // The composite's title is pushed into the child config only when it is not
                    // empty.
                    if (!string.IsNullOrEmpty(m_txtCheckTitle.Text))
                    {
                        ipRevCheck.Config.CheckTitle = m_txtCheckTitle.Text;
                    }
                }
                #endregion

                // The page is verified after the check has been fully prepared; a page that is not
                // an IReviewerPropertyPage throws.
                if (ipRevPropPage == null)
                {
                    throw new Exception("Unable to retrieve property page for " + clsidPropPage.ToString());
                }

                // The page receives a set holding only this check; when it does not apply, no
                // dialog opens and nothing is added.
                var ipObjects = new SetClass();
                ipObjects.Add(ipRevCheck);

                if (ipRevPropPage.Applies(ipObjects))
                {
                    ipRevPropPage.SetObjects(ipObjects);

                    IDialog ipCreateCheckDialog = new CreateCheckPropertyPageDialog();

                    (ipCreateCheckDialog as ICreateCheckPropertyPageDialog).PropertyPage = ipRevPropPage;

                    ipCreateCheckDialog.DialogText = ipRevCheck.Name + " Properties";

                    ipCreateCheckDialog.DoModal(Handle.ToInt32());

                    // Only a confirmed dialog adds the check, appended at the end so its saved
                    // index equals its list position.
                    if (!ipCreateCheckDialog.WasCanceled)
                    {
                        try
                        {
                            m_CheckBindings.Add(new CheckWrapper(ipRevCheck));
                            m_CheckBindings.ResetBindings(false);
                        }
                        catch (Exception)
                        {
                            //shouldn't happen
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removing shifts later items down, e.g. removing index 1 of 3 makes the former third
        /// check save as Config_1.
        /// </summary>
        private void RemoveCheck_Click(object sender, EventArgs eArgs)
        {
            if (-1 < m_lstChecks.SelectedIndex && m_lstChecks.Items.Count > m_lstChecks.SelectedIndex)
            {
                m_CheckBindings.RemoveAt(m_lstChecks.SelectedIndex);
                m_CheckBindings.ResetBindings(false);
            }
        }

        /// <summary>
        /// Also runs on list double-click; it re-applies registry, application, resource, readonly
        /// flag, notes, severity and title to the selected check before showing its property page.
        /// </summary>
        private void OpenCheck_Click(object sender, EventArgs eArgs)
        {
            if (-1 < m_lstChecks.SelectedIndex && m_lstChecks.Items.Count > m_lstChecks.SelectedIndex)
            {
                try
                {
                    var ipRevCheckWrapper = m_CheckBindings[m_lstChecks.SelectedIndex] as CheckWrapper;

                    var ipCurCheck = ipRevCheckWrapper.Check;

                    if (ipCurCheck != null)
                    {
                        ipCurCheck.Config.ResourceCollection.RegisteredResources = m_ipRegistry;
                        //Set the ExtensionApptication and ResourceCollection on the RevCheck
                        ipCurCheck.ApplicationHook = m_ipApp;

                        var strCheckName = ipCurCheck.Name;

                        //assign the resource if any is available in the check
                        var ipSourceResource = m_ipRevDatasetControl.GetResource();

                        if (ipSourceResource != null)
                        {
                            //Set appropriate Resource on the RevCheck
                            ipCurCheck.ResourceTypeEnum.Reset();
                            string strResourceType;
                            var resourceTypePrimary = (reviewerResourceType) ipCurCheck.ResourceTypeEnum.Next(out strResourceType);

                            if (resourceTypePrimary == ipSourceResource.ResourceType)
                            {
                                ipCurCheck.Config.ResourceCollection.ResourceToValidate = ipSourceResource;
                            }
                            else
                            {

                                //we need to create a new IRevResource 
                                IRevResource ipResource = null;
                                
                                // Same wrapping rule as in AppendCheck_Click: table source gives a
                                // table resource, otherwise a feature class resource, each with
                                // the source's current filter set.
                                if (m_bIsTableResource)
                                {
                                    ipResource = new RevTableResourceClass();
                                    ipResource.Resource = ipSourceResource.Resource as ITable;
                                }
                                else
                                {
                                    ipResource = new RevFeatureClassResourceClass();
                                    ipResource.Resource = ipSourceResource.Resource as IFeatureClass;
                                }

                                (ipResource as IRevResourceContainer).AddFilterSet((ipSourceResource as IRevResourceContainer).CurrentFilterSet);
                                ipCurCheck.Config.ResourceCollection.ResourceToValidate = ipResource;
                            }
                        }

                        //insert the readonly key parameter
                        var strParamKey = (ipCurCheck as IRevCheck2).ParameterKey;

                        m_ipConfigHelper.AddParameterToCheckConfig(strParamKey,
                                                                    "CompositeCheckReadonlyMode",
                                                                    ipCurCheck.Config, true);

                        #region Grab Notes

                        if (m_grpNotes != null && m_grpNotes.NotesText != null)
                        {
                            m_ipConfigHelper.SetCheckNotesToCheckConfig(ipCurCheck.Config, m_grpNotes.NotesText);
                        }

                        if (m_grpNotes != null)
                        {
                            m_ipConfigHelper.SetCheckSeverityToCheckConfig(ipCurCheck.Config, m_grpNotes.NotesSeverity);
                        }
                        #endregion

                        #region Grab Check Title

                        if (m_txtCheckTitle != null)
                        {
                            if (!string.IsNullOrEmpty(m_txtCheckTitle.Text))
                            {
                                ipCurCheck.Config.CheckTitle = m_txtCheckTitle.Text;
                            }
                        }
                        #endregion

                        //create an instance of the property page it's associated with
                        var clsidPropPage = new Guid(ipCurCheck.PropertyPage);

                        object ipProgIDPageObject = null;

                        // Only the property page is created here; the existing check instance is
                        // what the page edits.
                        try
                        {
                            ipProgIDPageObject = RegistryHelper.CreateObjectFromCLSID(clsidPropPage);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Unable to create instance of object [CLSID: '" + clsidPropPage.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(clsidPropPage), ex);
                        }

                        var ipRevPropPage = ipProgIDPageObject as IReviewerPropertyPage;

                        // This exception, like any other in this handler, ends in the empty catch
                        // below, so no dialog appears and nothing is reported.
                        if (ipRevPropPage == null)
                        {
                            throw new Exception("Unable to retireve property page for " + clsidPropPage.ToString());
                        }

                        var ipObjects = new SetClass();
                        ipObjects.Add(ipCurCheck);

                        // The page gets a set holding only the selected check and opens modally
                        // over this form only if it applies.
                        if (ipRevPropPage.Applies(ipObjects))
                        {
                            ipRevPropPage.SetObjects(ipObjects);

                            IDialog ipCreateCheckDialog = new CreateCheckPropertyPageDialog();

                            (ipCreateCheckDialog as ICreateCheckPropertyPageDialog).PropertyPage = ipRevPropPage;
                            ipCreateCheckDialog.DialogText = ipCurCheck.Name + " Properties";
                            ipCreateCheckDialog.DoModal(Handle.ToInt32());
                        }
                    }
                }
                catch (Exception)
                { }
            }

        }
        #endregion

        /// <summary>
        /// A feature class object can also be an ITable, so the feature class test runs first. For
        /// example, a feature class gives false, a standalone table gives true, and a null resource
        /// or resource object gives false.
        /// </summary>
        private bool IsTableResource(IRevResource ipResource)
        {
            if (ipResource == null || ipResource.Resource == null)
                return false;

            var ipObj = ipResource.Resource;

            var blnIsFC = ipObj is IFeatureClass;
            var blnIsTbl = ipObj is ITable;

            if (blnIsFC)
            {
                return false;
            }
            if (blnIsTbl)
            {
                return true;
            }

            return false;
        }

        #region Helper Model Classes

        /// <summary>
        /// List item for the binding source: holds one child check and produces its display name
        /// from the check's config.
        /// </summary>
        private class CheckWrapper : IDisposable
        {
            #region Member Variables

            private IRevCheck m_ipCheck = null;
            /// <summary>
            /// Utility object used to generate the display name from the wrapped check's config.
            /// </summary>
            private IRevUtils ipUtils = null;

            #endregion

            #region Constructors

            public CheckWrapper(IRevCheck ipCheck)
            {
                m_ipCheck = ipCheck;
                ipUtils = new RevUtilsClass();
            }

            ~CheckWrapper()
            {
                Dispose(false);
            }
            #endregion

            #region Properties

            /// <summary>
            /// Errors in name generation are caught here, shown in a message box and replaced by
            /// the unknown-check caption.
            /// </summary>
            public string Name
            {
	            get
	            {
                    string strName;
                    try
                    {
                        strName = ipUtils.CreateCheckName(m_ipCheck.Config);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        strName = ReviewerDesktopDotNet.UnknownCheckCaption;
                    }
                    return strName;
	            }
            }

            /// <summary>
            /// This is the text the list box shows; unlike Name it does not catch errors from name
            /// generation.
            /// </summary>
            public override string ToString()
            {
                return ipUtils.CreateCheckName(m_ipCheck.Config);
            }

            public IRevCheck Check
            {
                get { return m_ipCheck; }
            }
            #endregion
            #region IDisposable implementation
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Both paths drop the check and utility references; nothing extra is released when
            /// bDisposing is true.
            /// </summary>
            protected virtual void Dispose(bool bDisposing)
            {
                if (bDisposing)
                {
                    
                }
                m_ipCheck = null;
                ipUtils = null;
            }
            #endregion
        }
        #endregion

    }
}
