/*
 * Implements the server side of a toolbar web control. It keeps its items, buddy controls, four
 * item styles and layout settings in a state manager or in view state. At render time it writes
 * the toolbar markup plus startup JavaScript that builds client objects for the toolbar, its items
 * and its group. Toolbars that share a Group share a current tool: a rendered hidden field carries
 * it to the client, LoadPostData reads it back on postback, and per-page caches in the state
 * manager hold the group's toolbar list and current tool. SaveViewState and LoadViewState exchange
 * an eight-part state, either through the page's view state or through state manager keys when
 * session state is enabled. OnLoad must run before rendering, because rendering depends on the
 * browser details it records.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.RenderingEngine;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;

//! <media name="74d479e1-9cc8-477c-9a3b-65e15b879637" path="Toolbar_Overview.JPG" />
//! <media name="95b4fc08-8e7f-4f5f-b2ef-1b423854cf20" path="Toolbar.png" />
//! <media name="68c59caa-735a-462d-bd00-60e1434bc52c" path="Toolbar.gif" />

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
    /// </summary>
    //! <exclude />

    //! <include file="ToolbarBase.xml" path="Documentation/Toolbar[@name='ToolbarBase']/*" />

    [ClientScriptResourceAttribute("ESRI.ADF.UI.Toolbar", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.Toolbar.release.js")] //! <exclude />
    public abstract class ToolbarBase : WebControl, IPostBackDataHandler
    {
        /// <summary>
        /// Created on first access by the ToolbarItems and BuddyControls getters. SaveViewState and
        /// TrackViewState read these fields directly, so a collection never touched in a request
        /// stays null and adds no state.
        /// </summary>
        private ToolbarItemCollection m_toolbarItems;
        private BuddyControlCollection m_buddyControls;
        /// <summary>
        /// Item styles for the four visual states, also created lazily by their getters with
        /// defaults from getDefaultStyle. A null field is skipped when saving and when tracking
        /// state.
        /// </summary>
        private System.Web.UI.WebControls.Style m_defaultStyle = null;
        private System.Web.UI.WebControls.Style m_hoverStyle = null;
        private System.Web.UI.WebControls.Style m_selectedStyle = null;
        private System.Web.UI.WebControls.Style m_disabledStyle = null;
        /// <summary>
        /// Set by InitBrowserVars during OnLoad; until then they hold false and the enum default.
        /// RenderRuntime uses them to choose the font-size bump and whether to print the
        /// no-JavaScript message.
        /// </summary>
        private bool m_isJavaScriptSupported = false;
        private BrowserName m_browserName;

        /// <summary>
        /// Subclasses return the type of control the toolbar drives. RenderRuntime compares only
        /// its Name with Map and PageLayoutBase to choose the prefix for built-in client actions.
        /// The link demand makes the immediate caller's assembly carry the strong name with the
        /// given public key.
        /// </summary>
        [StrongNameIdentityPermissionAttribute(SecurityAction.LinkDemand, PublicKey =
            "0x002400000480000094000000060200000024000052534131000400000100010041065b94dc132e619" +
            "58fbba7776eb6434f6d70188e10baabb35827bff47c049cdd908697e7a02952bf0d988d1f7115262428e" +
            "00c6b3602f952cffa86997382259687b0f314e7f43c3e2a7dd06ab3be5cd3f5616f44297dc4b49e5c3dc" +
            "48d1b55f205276b322d1f79736a7bc437ec1d3357f94ad308d242f9398b23106fcb56bb")]
        //! <exclude />
        public abstract System.Type GetBuddyControlType();

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/Constructor/*' />
        protected ToolbarBase()
        {
            //setting the default width and height when the control is first initialized.
            if (this.Width.Value < 1)
                this.Width = 400;

            // As with the width above, a height below one pixel means unset and becomes 50, so a
            // fresh control is 400 by 50. RenderRuntime draws nothing when either size is 1 or
            // less, and getItemDimensions divides these sizes among the items.
            if (this.Height.Value < 1)
                this.Height = 50;

            // Every persisted setting of this class goes through StateManager, so it must exist
            // before any property getter or setter runs. It is built over this control's own
            // ViewState bag.
            if (StateManager == null)
                StateManager = new StateManager(this, ViewState);
        }

        #region Protected Properties

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        [Browsable(false)]
        public override Color ForeColor
        {
            get
            {
                // Overridden only to carry Browsable(false), which hides the inherited member from
                // the property grid. Reads and writes pass straight to the base control, as in the
                // overrides below.
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        [Browsable(false)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        [Browsable(false)]
        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        [Browsable(false)]
        public override bool EnableViewState
        {
            get
            {
                return base.EnableViewState;
            }
            set
            {
                base.EnableViewState = value;
            }
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        [Browsable(false)]
        public override System.Web.UI.WebControls.FontInfo Font
        {
            get 
            {
                return base.Font;
            }
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        [Browsable(false)]
        public override string ToolTip
        {
            get
            {
                return base.ToolTip;
            }
        }
        #endregion

        #region Public Properties

        //! <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/ToolbarStyle/*' />
        [ResCategoryAttribute("WebControlCategoryAppearance")]
        [ResDescriptionAttribute("ToolbarStyle")]
        [NotifyParentProperty(true)]
        [DefaultValue(ToolbarStyle.ImageAndText)]
        public ToolbarStyle ToolbarStyle
        {
            get
            {
                // Settings like this one are stored under a short key in the state manager. A
                // missing key yields the declared default, here ImageAndText; Orientation,
                // TextPosition and Alignment below follow the same pattern with keys orn, txp and
                // aln.
                object val = this.StateManager.GetProperty("ts");
                return (val != null) ? (ToolbarStyle)val : ToolbarStyle.ImageAndText;
            }
            set
            {
                this.StateManager.SetProperty("ts", value);
            }
        }
        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            if (!this.DesignMode)
            {
                // At run time the outer div clips overflowing items unless the page already set
                // its own overflow style. The designer view is left unclipped.
                if (this.Style[HtmlTextWriterStyle.Overflow] == null)
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "hidden");
                }
            }
            base.RenderBeginTag(writer);
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/Orientation/*' />
        [ResCategoryAttribute("WebControlCategoryAppearance")]
        [ResDescriptionAttribute("ToolbarOrientation")]
        [PersistenceModeAttribute(PersistenceMode.Attribute)]
        [DefaultValue(Orientation.Horizontal)]
        public Orientation Orientation
        {
            get
            {
                object val = this.StateManager.GetProperty("orn");
                return (val != null) ? (Orientation)val : Orientation.Horizontal;
            }
            set
            {
                this.StateManager.SetProperty("orn", value);
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/TextPosition/*' />
        [ResCategoryAttribute("WebControlCategoryAppearance")]
        [ResDescriptionAttribute("TextPosition")]
        [PersistenceModeAttribute(PersistenceMode.Attribute)]
        [DefaultValue(TextPosition.Bottom)]
        public TextPosition TextPosition
        {
            get
            {
                object val = this.StateManager.GetProperty("txp");
                return (val != null) ? (TextPosition)val : TextPosition.Bottom;
            }
            set
            {
                this.StateManager.SetProperty("txp", value);
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/Alignment/*' />
        [ResCategoryAttribute("WebControlCategoryAppearance")]
        [ResDescriptionAttribute("ToolbarAlignment")]
        [PersistenceModeAttribute(PersistenceMode.Attribute)]
        [DefaultValue(Alignment.Center)]
        public Alignment Alignment
        {
            get
            {
                object val = this.StateManager.GetProperty("aln");
                return (val != null) ? (Alignment)val : Alignment.Center;
            }
            set
            {
                this.StateManager.SetProperty("aln", value);
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/ToolbarItemDefaultStyle/*' />
        [ResCategoryAttribute("WebControlCategoryAppearance")]
        [ResDescriptionAttribute("ToolbarItemDefaultStyle")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        public System.Web.UI.WebControls.Style ToolbarItemDefaultStyle
        {
            get
            {
                // Created on first read with the Default look from getDefaultStyle. If view-state
                // tracking has already begun, tracking is started on the new style so that later
                // changes are recorded in saved state.
                if (m_defaultStyle == null)
                {
                    m_defaultStyle = getDefaultStyle("Default");
                    if (IsTrackingViewState)
                        ((IStateManager)m_defaultStyle).TrackViewState();
                }
                return m_defaultStyle;
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/ToolbarItemHoverStyle/*' />
        [ResCategoryAttribute("WebControlCategoryAppearance")]
        [ResDescriptionAttribute("ToolbarItemHoverStyle")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        public System.Web.UI.WebControls.Style ToolbarItemHoverStyle
        {
            get
            {
                // Same lazy pattern as the default style, starting from the Hover defaults of bold
                // italic text on white.
                if (m_hoverStyle == null)
                {
                    m_hoverStyle = getDefaultStyle("Hover");
                    if (IsTrackingViewState)
                        ((IStateManager)m_hoverStyle).TrackViewState();
                }
                return m_hoverStyle;
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/ToolbarItemSelectedStyle/*' />
        [ResCategoryAttribute("WebControlCategoryAppearance")]
        [ResDescriptionAttribute("ToolbarItemSelectedStyle")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        public System.Web.UI.WebControls.Style ToolbarItemSelectedStyle
        {
            get
            {
                // Same lazy pattern, starting from the Selected defaults of bold text on white.
                if (m_selectedStyle == null)
                {
                    m_selectedStyle = getDefaultStyle("Selected");
                    if (IsTrackingViewState)
                        ((IStateManager)m_selectedStyle).TrackViewState();
                }
                return m_selectedStyle;
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/ToolbarItemDisabledStyle/*' />
        [ResCategoryAttribute("WebControlCategoryAppearance")]
        [ResDescriptionAttribute("ToolbarItemDisabledStyle")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        public System.Web.UI.WebControls.Style ToolbarItemDisabledStyle
        {
            get
            {
                // Same lazy pattern, starting from the Disabled defaults of gray text on white.
                if (m_disabledStyle == null)
                {
                    m_disabledStyle = getDefaultStyle("Disabled");
                    if (IsTrackingViewState)
                        ((IStateManager)m_disabledStyle).TrackViewState();
                }
                return m_disabledStyle;       
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/BuddyControls/*' />
        [ResCategoryAttribute("WebControlCategoryBuddyControls")]
        [ResDescriptionAttribute("BuddyControls")]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BuddyControlCollection BuddyControls
        {
            get
            {
                if (m_buddyControls == null)
                {
                    // Parent links the collection back to this toolbar, and tracking starts at
                    // once if the control is already tracking, as with the styles.
                    m_buddyControls = new BuddyControlCollection();
                    m_buddyControls.Parent = this;
                    if (IsTrackingViewState)
                        ((IStateManager)m_buddyControls).TrackViewState();
                }
                return m_buddyControls;
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/ToolbarItems/*' />
        [ResCategoryAttribute("WebControlCategoryData")]
        [ResDescriptionAttribute("ToolbarItems")]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Editor(typeof(ToolbarCollectionEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolbarItemCollection ToolbarItems
        {
            get
            {
                // Same lazy creation as BuddyControls. A BuddyControlType change in the designer
                // can set the field back to null, after which this getter builds an empty
                // collection.
                if (m_toolbarItems == null)
                {
                    m_toolbarItems = new ToolbarItemCollection();
                    m_toolbarItems.Parent = this;
                    if (IsTrackingViewState)
                        ((IStateManager)m_toolbarItems).TrackViewState();
                }
                return m_toolbarItems;
            }
        }

        //! <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/BuddyControlType/*' />
        [ResCategoryAttribute("WebControlCategoryBuddyControls")]
        [ResDescriptionAttribute("BuddyControlType")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public BuddyControlType BuddyControlType
        {
            get
            {
                object val = this.StateManager.GetProperty("bct");
                // With no stored value the getter returns Map.
                return (val != null) ? (BuddyControlType)val : ESRI.ArcGIS.ADF.Web.UI.WebControls.BuddyControlType.Map;
            }
            set
            {
                // In the designer, changing the type while items or buddies exist asks for
                // confirmation. On Yes the value is stored and both collections are dropped, so
                // their getters rebuild them empty. On any other answer the stored type stays as
                // it was.
                if (DesignMode)
                {
                    if (ToolbarItems.Count > 0 || BuddyControls.Count > 0)
                    {
                        ToolbarChangeBuddyType d = new ToolbarChangeBuddyType();
                        if (d.ShowDialog() == DialogResult.Yes)
                        {
                            this.StateManager.SetProperty("bct", value);
                            m_toolbarItems = null;
                            m_buddyControls = null;
                        }
                        return;
                    }
                }
                this.StateManager.SetProperty("bct", value);
            }
        }

        /// <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/CurrentTool/*' />
        [ResCategoryAttribute("WebControlCategoryData")]
        [Editor(typeof(CurrentToolEditor), typeof(UITypeEditor))]
        [ResDescriptionAttribute("CurrentTool")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string CurrentTool
        {
            get
            {
                object val = this.StateManager.GetProperty("ct");
                // A missing entry reads as the empty string, which RenderRuntime and LoadPostData
                // treat as no current tool.
                return (val != null) ? val as string : "";
            }
            set
            {
                this.StateManager.SetProperty("ct", value);
            }
        }

        //! <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/Group/*' />
        [ResCategoryAttribute("WebControlCategoryData")]
        [ResDescriptionAttribute("ToolbarGroup")]
        [Editor(typeof(ToolbarGroupEditor), typeof(UITypeEditor))]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string Group
        {
            get
            {
                string val = this.StateManager.GetProperty("gp") as string;
                // A blank or whitespace group falls back to ClientID plus "_Group", so a toolbar
                // with ClientID Toolbar1 and no group forms the one-member group Toolbar1_Group.
                // The group name also names the current-tool hidden field and keys the state
                // manager caches.
                if (val == null || val.Trim() == string.Empty)
                    val = ClientID + "_Group";
                return val;
            }
            set
            {
                this.StateManager.SetProperty("gp", value);
            }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected override void OnInit(EventArgs e)
        {
            Trace("Toolbar WebControl", "Begin OnInit");
            base.OnInit(e);
            // The same test guards setupControl in OnLoad. enableRefreshForPartialPostbacks is
            // called only when StateManager.IsOnPage is false or the control is in the designer.
            if (!this.StateManager.IsOnPage || this.DesignMode)
            {
                enableRefreshForPartialPostbacks();
            }
            Trace("Toolbar WebControl", "End OnInit");
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected override void OnLoad(EventArgs e)
        {
            Trace("Toolbar WebControl", "Begin OnLoad");
            base.OnLoad(e);
            // setupControl runs only under the same condition as in OnInit.
            if (!this.StateManager.IsOnPage || this.DesignMode)
            {
                setupControl();
            }
            // Runs on every load because RenderRuntime reads m_browserName and
            // m_isJavaScriptSupported. A render on a page without a prior OnLoad would see false
            // and print only the no-JavaScript heading.
            InitBrowserVars();
            Trace("Toolbar WebControl", "Begin OnLoad");
        }


        /// <summary>
        /// Drops the cached group current tool. It builds the key in the same format as
        /// GetCurrentToolForGroup (page ID, group, then "_ct"), so the next lookup rebuilds the
        /// value from the toolbars' CurrentTool properties instead of reusing an older one.
        /// </summary>
        private void setupControl()
        {
            //removing the currenttool key from the state just to be safe.
                string key = String.Format("{0}{1}_ct", this.StateManager.PageID, this.Group);
                this.StateManager.Remove(key);
            Trace("Toolbar", "End OnInit.");
        }

        /// <summary>
        /// Fills both browser fields through out parameters, using this.Page.
        /// </summary>
        private void InitBrowserVars()
        {
            Utility.GetBrowserNameAndJavaScriptSupport(this.Page, out m_browserName, out m_isJavaScriptSupported);
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                // The control renders as a div, and RenderBeginTag adds the overflow style to it.
                return HtmlTextWriterTag.Div;
            }
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Base content is written first; then exactly one of the designer or runtime renderers
            // runs.
            base.RenderContents(writer);
            if (this.DesignMode)
            {
                RenderDesigntime(writer);
                return;
            }
            RenderRuntime(writer);
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        protected override void GetDesignModeWarnings(DesignModeWarnings warnings)
        {
            // Each empty collection produces a missing-property warning. Reading these properties
            // also creates the collections if they were null.
            if (this.BuddyControls.Count == 0)
            {
                warnings.AddMissingPropertyWarning("BuddyControls");
            }
            if (this.ToolbarItems.Count == 0)
            {
                warnings.AddMissingPropertyWarning("ToolbarItems");
            }
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>

        //! <exclude />
        private void RenderDesigntime(HtmlTextWriter writer)
        {
            // The designer markup is collected in textBuilder from the helper's beginning, each
            // item's Render with the design flag true, and the helper's end, then written to the
            // page in one piece.
            StringBuilder textBuilder = new StringBuilder(512);
            HtmlTextWriter htmlWriter = new HtmlTextWriter(new StringWriter(textBuilder));
            ToolbarHelper.RenderBeginning(this, true, textBuilder);
            //Determine width and height for items
            int width, height;
            // Item cell sizes come from the control size minus separators, spaces and drop-down
            // widths; see getItemDimensions.
            getItemDimensions(out width, out height);

            foreach (ToolbarItem item in ToolbarItems)
            {
                item.Render(this, width, height, true, textBuilder);
            }
            ToolbarHelper.RenderEnd(this, true, textBuilder);
            writer.Write(textBuilder.ToString());
            // Set dynamic trace tab state
            Utility._CheckDTIsInUpdatePanel(this, writer);
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        private void RenderRuntime(HtmlTextWriter writer)
        {
            Trace("ToolbarBase", "Begin Render.");
            // On a page, the state manager's hidden fields are registered before any early return
            // below, so they are present even when no toolbar is drawn.
            if (this.StateManager.IsOnPage)
            {
                RenderUtility.RegisterHiddenFieldsList(this.Page, this.StateManager);
            }
            ToolbarItemCollection toolbarItems = ToolbarItems;

            //this means that something went wrong with the toolbar in the page load
            if (toolbarItems.Count < 1 || Width.Value <= 1 || Height.Value <= 1 || !this.Visible)
            {
                return;
            }
            if ((StateManager.IsOnPage) && (!m_isJavaScriptSupported))
            {
                // Without JavaScript support only a heading with the resource message is written,
                // and no items or scripts follow.
                writer.WriteLine(String.Format("<h3>{0}</h3>", ResourceUtility.GetStringResource("MapRenderBrowserDoesNotSupportJavaScript")));
                return;
            }

            // get the current tool for the group
            string currentToolClient = GetCurrentToolForGroup();

            // the hidden field ID used by the JS
            string hiddendFieldCurrentToolID = Group + "_current_tool";

            if (this.StateManager.IsOnPage)
            {
                // With page view state off, SaveViewState is called here. In session-state mode it
                // writes the state to the state manager keys that LoadViewState(null) reads back
                // during LoadPostData on the next postback.
                if (this.Page.EnableViewState == false)
                {
                    SaveViewState();
                }

                // The server form check cannot be done on partial callback because there is no
                // rendering into the form . The __VIEWSTATE is written directly in the result.
                // See System.Web.UI.ScriptManager.ScriptRegistrationManager.System.Web.UI.IExtenderControl.GetScriptDescriptors
                // that writes __VIEWSTATE when not in the form.
                this.Page.VerifyRenderingInServerForm(this);

                // make sure that client and server are in sync with current tool setting
                if (CurrentTool != null && CurrentTool != "" && currentToolClient != CurrentTool)
                {
                    // this would happend if we update the tool on the server and a manual refresh on the client
                    CurrentTool = "";
                }
            }
            // This builder first collects the toolbar markup from the helper and the items. Later
            // it is replaced by a fresh builder for the startup script.
            StringBuilder javaScriptBuilder = new StringBuilder();

            // Every browser except those reported as NetscapeNavigator or Other gets the font of
            // each state style raised one step.
            if (BrowserName != BrowserName.NetscapeNavigator && BrowserName != BrowserName.Other)
            {
                // For Mozilla - we auto matically increase the font size
                System.Web.UI.WebControls.Style state = null;
                for (int i = 0; i < 4; i++)
                {
                    switch (i)
                    {
                        case 0:
                            state = ToolbarItemDefaultStyle;
                            break;
                        case 1:
                            state = ToolbarItemDisabledStyle;
                            break;
                        case 2:
                            state = ToolbarItemHoverStyle;
                            break;
                        case 3:
                            state = ToolbarItemSelectedStyle;
                            break;
                    }

                    // Each named size moves up one step: XSmall to Smaller, Small to Medium,
                    // Medium to Large, Large to XLarge, XLarge to XXLarge. Smaller, the size
                    // getDefaultStyle sets, matches no case and stays as it is, as do unit sizes.
                    // The change comes after the SaveViewState call above, so the state saved
                    // there keeps the earlier sizes.
                    if (state.Font.Size == FontUnit.XSmall)
                        state.Font.Size = FontUnit.Smaller;
                    else if (state.Font.Size == FontUnit.Small)
                        state.Font.Size = FontUnit.Medium;
                    else if (state.Font.Size == FontUnit.Medium)
                        state.Font.Size = FontUnit.Large;
                    else if (state.Font.Size == FontUnit.Large)
                        state.Font.Size = FontUnit.XLarge;
                    else if (state.Font.Size == FontUnit.XLarge)
                        state.Font.Size = FontUnit.XXLarge;
                }
            }

            // Runtime markup goes through the same helper and item Render calls as the designer
            // view, with the design flag false.
            ToolbarHelper.RenderBeginning(this, false, javaScriptBuilder);
            //Determine width and height for items
            int width, height;
            getItemDimensions(out width, out height);

            foreach (ToolbarItem item in ToolbarItems)
            {
                item.Render(this, width, height, false, javaScriptBuilder);
            }
            ToolbarHelper.RenderEnd(this, false, javaScriptBuilder);
            writer.Write(javaScriptBuilder.ToString());
            int i1 = 0;

            if (this.StateManager.IsOnPage)
            {
                // The startup script is keyed per ClientID. If it is already registered in this
                // request, for example by an earlier GetHtmlContents call that also reached this
                // method, the whole client setup below is skipped.
                string dynamicScriptKey = "cs_dynamic_" + this.ClientID;
                if (this.Page.ClientScript.IsStartupScriptRegistered(dynamicScriptKey) == false)
                {
                    javaScriptBuilder = new StringBuilder();
                    BuddyControlCollection bc = BuddyControls;
                    string buddyString = "";
                    for (i1 = 0; i1 < bc.Count; i1++)
                    {
                        // A missing buddy control makes GetControl's result null, and the fallback
                        // below is used.
                        System.Web.UI.Control buddyControl = Utility.GetControl(bc[i1].Name, this.Page.Controls);
                        // The client IDs of the buddies are joined with commas, so buddies A and B
                        // give "A,B". A buddy not found in the page's controls contributes its
                        // Name instead. This string feeds the history calls, ToolbarObject and
                        // $create.
                        string buddyControlClientID = buddyControl != null ? buddyControl.ClientID : null;
                        if (buddyControlClientID == null) // could not find the control. use Name instead which works in page scenarios
                            buddyControlClientID = bc[i1].Name;
                        if (buddyString.Length > 0)
                            buddyString += string.Format(",{0}", buddyControlClientID);
                        else
                            buddyString = buddyControlClientID;
                    }
                    // CSS text of each state style, embedded in single-quoted arguments of
                    // ToolbarObject.
                    string defaultStyle = ToolbarHelper.GetCssStyle(ToolbarItemDefaultStyle);
                    string selectedStyle = ToolbarHelper.GetCssStyle(ToolbarItemSelectedStyle);
                    string hoverStyle = ToolbarHelper.GetCssStyle(ToolbarItemHoverStyle);
                    string disabledStyle = ToolbarHelper.GetCssStyle(ToolbarItemDisabledStyle);

                    javaScriptBuilder.Append("\n<script language=\"JavaScript\">\n");
                    javaScriptBuilder.Append("// Array of ToolbarItems\n");
                    // Items are registered in a page-level array named after the toolbar, such as
                    // Toolbar1_Items, and keyed by item name.
                    string arrayItemsName = this.ClientID + "_Items";
                    javaScriptBuilder.Append(String.Format("var {0} = new Array();\n", arrayItemsName));
                    string toolString = "";
                    string commandString = "";
                    string dropDownBoxString = "";
                    string onClickEvent = "";
                    string loadingString = "";
                    string disableString = "";
                    string restString = "false";
                    string currentToolValue = "";
                    string mapBackString = "";
                    string mapForwardString = "";
                    for (i1 = 0; i1 < toolbarItems.Count; i1++)
                    {
                        // At most one of these casts is non-null for a given item. Only
                        // InteractiveToolbarItem items enter the block below, so separators and
                        // spaces add no array entry.
                        Tool tool = toolbarItems[i1] as Tool;
                        Command command = toolbarItems[i1] as Command;
                        DropDownBox dropdown = toolbarItems[i1] as DropDownBox;
                        if (toolbarItems[i1] is InteractiveToolbarItem)
                        {
                            InteractiveToolbarItem interactiveItem =
                                toolbarItems[i1] as InteractiveToolbarItem;

                            // A blank action, or one equal to the resource string
                            // "WebControlNone", means no client action.
                            if (interactiveItem.ClientAction == null
                                || (interactiveItem.ClientAction.Trim() == ""
                                || interactiveItem.ClientAction ==
                                ResourceUtility.GetStringResource("WebControlNone")))
                                onClickEvent = "";
                            else if ((tool == null) || (interactiveItem.IsClientActionCustom == true))
                            {
                                // Non-tools, and tools flagged custom, use their own script, and
                                // restString true marks this in the item object. When the item is
                                // the current tool, the script is also kept in currentToolValue so
                                // that it runs once at startup.
                                onClickEvent = interactiveItem.getCustomClientScript();
                                // For language tokens to be enclosed in an anchor (<a>) element,
                                // the HTML tokenizer will not permit a line break (\n \r) within the anchor.
                                // Replace any return line break characters found here with spaces instead. 
                                onClickEvent = onClickEvent.Replace("\n", " ");
                                onClickEvent = onClickEvent.Replace("\r", " ");
                                restString = "true";
                                if (CurrentTool == interactiveItem.Name)
                                    currentToolValue = onClickEvent;
                            }
                            else
                            {
                                Type t;
                                t = GetBuddyControlType();
                                // Built-in actions are prefixed by the buddy type name. For
                                // example, a ClientAction of DragRectangle becomes
                                // MapDragRectangle for a Map buddy, or PageDragRectangle for
                                // PageLayoutBase.
                                if (t.Name == typeof(Map).Name)
                                {
                                    onClickEvent = string.Format("Map{0}", interactiveItem.ClientAction);
                                }
                                else if (t.Name == typeof(PageLayoutBase).Name)
                                {
                                    onClickEvent = string.Format("Page{0}", interactiveItem.ClientAction);
                                }
                                restString = "false";
                            }

                            // These flags are written as the bare JavaScript literals true or
                            // false in the item object.
                            loadingString = interactiveItem.ShowLoading ? "true" : "false";
                            disableString = interactiveItem.Disabled ? "true" : "false";

                            //Determine whether Command,Tool,DropDown..
                            if (tool != null)
                            {
                                // Tools, commands and drop-downs are each listed by name in their
                                // own comma-separated string. The tool and command lists go into
                                // ToolbarObject.
                                if (toolString != "")
                                    toolString += string.Format(",{0}", toolbarItems[i1].Name);
                                else
                                    toolString = toolbarItems[i1].Name;
                            }
                            else if (command != null)
                            {
                                if (commandString != "")
                                    commandString += string.Format(",{0}", toolbarItems[i1].Name);
                                else
                                    commandString = toolbarItems[i1].Name;

                                // find MapBackString/MapForwardString command IDs
                                if (onClickEvent.IndexOf("ToolbarMapBack") >= 0)
                                {
                                    mapBackString = toolbarItems[i1].Name;
                                    // The ToolbarMapBack token in the command's script becomes a
                                    // history call. With ClientID Toolbar1, buddies Map1 and item
                                    // Back it reads
                                    // $find('Toolbar1').toolbarMapHistory('Toolbar1','Map1','Back',-1).
                                    // The item name is also recorded as the back button.
                                    string btnMapBackScript = string.Format("$find('{0}').toolbarMapHistory('{0}','{1}','{2}',{3})",
                                        this.ClientID, buddyString, toolbarItems[i1].Name, -1);
                                    onClickEvent = onClickEvent.Replace("ToolbarMapBack", btnMapBackScript);
                                }
                                if (onClickEvent.IndexOf("ToolbarMapForward") >= 0)
                                {
                                    mapForwardString = toolbarItems[i1].Name;
                                    // Same replacement for ToolbarMapForward, stepping 1 instead
                                    // of -1, and the item is recorded as the forward button.
                                    string btnMapForwardScript = string.Format("$find('{0}').toolbarMapHistory('{0}','{1}','{2}',{3})",
                                        this.ClientID, buddyString, toolbarItems[i1].Name, 1);
                                    onClickEvent = onClickEvent.Replace("ToolbarMapForward", btnMapForwardScript);
                                }
                            }
                            else if (dropdown != null)
                            {
                                if (dropDownBoxString != "")
                                    dropDownBoxString += string.Format(",{0}", toolbarItems[i1].Name);
                                else
                                    dropDownBoxString = toolbarItems[i1].Name;
                            }
                            if (toolbarItems[i1] is InteractiveImageToolbarItem)
                            {
                                InteractiveImageToolbarItem interactiveImageItem = toolbarItems[i1] as InteractiveImageToolbarItem;
                                string defaultImage, hoverImage, selectedImage, disabledImage;
                                // The hover, selected and disabled images each fall back to the
                                // default image when blank. The comparisons below rely on this,
                                // since equal paths select the shared-URL branch.
                                defaultImage = interactiveImageItem.DefaultImage;
                                hoverImage = interactiveImageItem.HoverImage;
                                selectedImage = interactiveImageItem.SelectedImage;
                                disabledImage = interactiveImageItem.DisabledImage;

                                //alternate images
                                if ((hoverImage == null) || (hoverImage.Trim() == string.Empty))
                                    hoverImage = interactiveImageItem.DefaultImage;
                                if ((selectedImage == null) || (selectedImage.Trim() == string.Empty))
                                    selectedImage = interactiveImageItem.DefaultImage;
                                if ((disabledImage == null) || (disabledImage.Trim() == string.Empty))
                                    disabledImage = interactiveImageItem.DefaultImage;

                                //remove ~/ ahead of the image path
                                if ((defaultImage != null) && (defaultImage.StartsWith("~")))
                                    defaultImage = defaultImage.Remove(0, 2);
                                // The first two characters are cut whenever a path starts with a
                                // tilde, so ~/images/pan.gif becomes images/pan.gif, a path
                                // relative to the application.
                                if ((hoverImage != null) && (hoverImage.StartsWith("~")))
                                    hoverImage = hoverImage.Remove(0, 2);
                                if ((selectedImage != null) && (selectedImage.StartsWith("~")))
                                    selectedImage = selectedImage.Remove(0, 2);
                                if ((disabledImage != null) && (disabledImage.StartsWith("~")))
                                    disabledImage = disabledImage.Remove(0, 2);

                                //if we are rendering ArcGIS.images use cross-boundary suppported
                                //URLs to get them dynamically.
                                if ((defaultImage.StartsWith("esri")) &&
                                    (defaultImage.Equals(hoverImage)) &&
                                    (defaultImage.Equals(selectedImage)))
                                {
                                    // When the default, hover and selected images all name the
                                    // same built-in esri image, its resource URL is computed once
                                    // and shared by all three. The disabled image is resolved
                                    // separately.
                                    defaultImage = GetESRIImageUrl(defaultImage);
                                    hoverImage = defaultImage;
                                    selectedImage = defaultImage;
                                    //if we are rendering ArcGIS.images use cross-boundary suppported
                                    //URLs to get them dynamically.
                                    if (disabledImage.StartsWith("esri"))
                                    {
                                        disabledImage = GetESRIImageUrl(disabledImage);
                                    }
                                }
                                else
                                {
                                    // Otherwise each image starting with esri is resolved on its
                                    // own, and any other path is left as it is.
                                    if (defaultImage.StartsWith("esri"))
                                        defaultImage = GetESRIImageUrl(defaultImage);
                                    if (hoverImage.StartsWith("esri"))
                                        hoverImage = GetESRIImageUrl(hoverImage);
                                    if (selectedImage.StartsWith("esri"))
                                        selectedImage = GetESRIImageUrl(selectedImage);
                                    if (disabledImage.StartsWith("esri"))
                                        disabledImage = GetESRIImageUrl(disabledImage);
                                }
                                // Only tools carry a cursor; every other item passes an empty
                                // string as the last argument.
                                string cursor = (toolbarItems[i1] is Tool) ? ((Tool)toolbarItems[i1]).Cursor : "";
                                // The arguments are, in order: name; the default, selected, hover
                                // and disabled images; the click script in double quotes; the
                                // custom flag; the loading flag; the disabled flag; the buddy
                                // item; the postback flag; and the cursor. EnablePostBack's True
                                // or False is lower-cased into a JavaScript literal.
                                javaScriptBuilder.Append(
                                           String.Format(
                                           "{0}[\"{1}\"] = new ToolbarItemObject('{1}', '{2}', '{3}', '{4}', '{5}', \"{6}\", {7}, {8}, {9}, '{10}', {11}, '{12}');\n",
                                           arrayItemsName, interactiveImageItem.Name, defaultImage, selectedImage, hoverImage, disabledImage,
                                           onClickEvent, restString, loadingString, disableString, interactiveImageItem.BuddyItem,
                                           ((InteractiveImageToolbarItem)toolbarItems[i1]).EnablePostBack.ToString().ToLower(), cursor));
                            }
                            else if (toolbarItems[i1] is DropDownBox)
                            {
                                // Drop-downs use the same constructor with blank images and buddy
                                // item, and no cursor argument.
                                javaScriptBuilder.Append(
                                    String.Format(
                                        "{0}[\"{1}\"] = new ToolbarItemObject('{1}', '{2}', '{3}', '{4}', '{5}', \"{6}\", {7}, {8}, {9}, '{10}', {11});\n",
                                            arrayItemsName, dropdown.Name, string.Empty, string.Empty, string.Empty, string.Empty,
                                            onClickEvent, restString, loadingString, disableString, string.Empty,
                                            ((DropDownBox)toolbarItems[i1]).EnablePostBack.ToString().ToLower()));
                                // The selected value goes into a hidden field named ClientID, then
                                // item name, then Value. LoadPostData builds the same format when
                                // it reads the posted value.
                                string dropDownBoxValueID = string.Format("{0}{1}Value", this.ClientID, dropdown.Name);
                                RenderUtility.RegisterHiddenField(dropDownBoxValueID, dropdown.SelectedValue, this.Page);
                            }
                        }
                    }
                    // Every value is spliced between single quotes except the items array, which
                    // is passed by name, and the callback string, which is double-quoted.
                    javaScriptBuilder.Append("Toolbars['" + this.ClientID + "'] = new ToolbarObject('" + this.ClientID + "', '" + this.ToolbarStyle +
                        "', \n '" + defaultStyle + "', \n '" + selectedStyle + "', \n '" + hoverStyle + "', \n '" + disabledStyle +
                        "', \n '" + toolString + "', '" + commandString + "', '" + buddyString + "', " + arrayItemsName + ", '" +
                        Group + "', '" + hiddendFieldCurrentToolID + "', \"" + CallbackFunctionString + "\");\n");

                    //add tools in group
                    javaScriptBuilder.Append(@"ToolbarGroups['" + Group + "'] = new ToolbarGroupObject('" + Group + "', '" + getToolbarsInGroup(true) + "');");
                    javaScriptBuilder.Append("\n");

                    //add the record-setter JS to the map..needed at page startup
                    if (currentToolValue != "")
                    {
                        javaScriptBuilder.Append(currentToolValue);
                        javaScriptBuilder.Append("\n");
                    }
                    javaScriptBuilder.Append("Toolbars['" + this.ClientID + "'].enableClientPostBack = " +
                        "true;");
                    javaScriptBuilder.Append("\n");

                    javaScriptBuilder.Append("Toolbars['" + this.ClientID + "'].pageID = '" +
                    this.StateManager.PageID + "';");
                    javaScriptBuilder.Append("\n");
                    // Both history button names are empty strings when the toolbar has neither
                    // button.
                    javaScriptBuilder.Append("Toolbars['" + this.ClientID + "'].btnMapBack = '" +
                        mapBackString + "';");
                    javaScriptBuilder.Append("\n");
                    javaScriptBuilder.Append("Toolbars['" + this.ClientID + "'].btnMapForward = '" +
                        mapForwardString + "';");
                    javaScriptBuilder.Append("\n");

                    // lists the tools and commands that have postback disabled
                    string buttonString = String.Empty;
                    // Collects the names of tools and commands whose EnablePostBack is false,
                    // comma-separated. Drop-downs and other items are never listed.
                    for (int step1 = 0; step1 < toolbarItems.Count; step1++)
                    {
                        bool needsPostBack = false;
                        if (toolbarItems[step1] is Tool)
                            needsPostBack = !((Tool)toolbarItems[step1]).EnablePostBack;
                        else if (toolbarItems[step1] is Command)
                            needsPostBack = !((Command)toolbarItems[step1]).EnablePostBack;

                        if (needsPostBack)
                        {
                            if (buttonString.Length > 0)
                                buttonString += ",";
                            buttonString += toolbarItems[step1].Name;
                        }
                    }
                    // The property is written only when at least one item qualifies.
                    if (buttonString != null && buttonString.Trim().Length > 0)
                    {
                        javaScriptBuilder.Append("Toolbars['" + this.ClientID + "'].buttonsSupportingClientPostBack = '" +
                            buttonString + "';");
                        javaScriptBuilder.Append("\n");
                    }

                    javaScriptBuilder.Append("</script>\n");
                    // Registered under the per-ClientID key checked above, so this block runs at
                    // most once per request for each toolbar.
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), dynamicScriptKey, javaScriptBuilder.ToString());

                    // register the setup observer for this control
                    StringBuilder sb = new StringBuilder();
                    // Back and forward buttons must come as a pair. A toolbar with only one of
                    // them throws here, after the item script has already been registered.
                    if ((!string.IsNullOrEmpty(mapBackString)
                        && string.IsNullOrEmpty(mapForwardString))
                        || (!string.IsNullOrEmpty(mapForwardString)
                        && string.IsNullOrEmpty(mapBackString)))
                    { throw new Exception(ResourceUtility.GetStringResource("ExceptionMustHaveBothMapBackAndMapForwardButtons")); }
                    sb.AppendLine("Sys.Application.add_init(function() {");
                    // Builds the $create call. The buddy list A,B becomes the array ["A","B"] by
                    // replacing each comma. The map entry is the client ID of the first buddy, or
                    // null when there are none; with no buddies the array holds one empty string.
                    sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,
                        "$create(ESRI.ADF.UI.Toolbar, {{\"uniqueID\":\"{0}\",\"callbackFunctionString\":\"{1}\",\"buddies\":[\"{2}\"]}}, null, {3}, $get('{4}'));",
                        this.UniqueID, this.CallbackFunctionString, buddyString.Replace(",", "\",\""),
                        bc != null && bc.Count > 0 ? string.Format("{{\"map\":\"{0}\"}}", Utility.GetControlClientID(bc[0].Name, this.Page.Controls)) : "null", this.ClientID); // only support one map therefore use first one
                    sb.AppendLine("});");
                    // Registered with script tags added by the page, under ClientID plus _startup,
                    // so each toolbar adds it once.
                    if (!this.Page.ClientScript.IsStartupScriptRegistered(this.ClientID + "_startup"))
                        this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID+"_startup", sb.ToString(), true);
                }

                // The form-ID script is registered once per page for this control type, by
                // whichever toolbar renders first.
                if (this.Page.ClientScript.IsStartupScriptRegistered(this.GetType(), "formid") == false)
                {
                    string formName = RenderUtility.GetFormName(this.StateManager, this.Page);
                    string formScript = RenderUtility.GetScriptTag(RenderUtility.GetFormIDScript(formName));
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "formid", formScript);
                }
                // Set the hidden field for the current tool ID
                RenderUtility.RegisterHiddenField(hiddendFieldCurrentToolID, currentToolClient, this.Page);
            }
            Trace("Toolbar", "End Render.");
        }

        // GetHtmlContents call should perform just server side code.
        // Don't move the registeration code from here.
        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        public string GetHtmlContents()
        {
            StringWriter stringWriter = new StringWriter();
            HtmlTextWriter htmlTextWriter = new HtmlTextWriter(stringWriter);
            // Render writes the begin tag, the contents and the end tag into the string writer. It
            // runs RenderRuntime with all of its script and hidden-field registrations.
            Render(htmlTextWriter);
            string s = stringWriter.ToString();
            return s;
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // Adds the ClientID as the div's name attribute on top of the base attributes.
            writer.AddAttribute(HtmlTextWriterAttribute.Name, this.ClientID);
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        public virtual bool LoadPostData(string postDataKey, NameValueCollection values)
        {
            Trace("Toolbar", "Begin LoadPostData.");
            // With page view state off, LoadViewState(null) takes the state from the state
            // manager. This restores the collections and styles before the items are searched.
            if (this.StateManager.IsOnPage && this.Page.EnableViewState == false)
            {
                LoadViewState(null);
            }
            ToolbarItemCollection toolbarItems = ToolbarItems;

            // restore the current tool from the hidden field
            string currentToolValueFieldID = String.Format("{0}_current_tool", Group);
            // The field ID matches the one RenderRuntime registers, Group plus _current_tool; a
            // missing field gives null.
            string currentToolClient = values[currentToolValueFieldID] as string;
            // find the current tool on the toolbar to maek sure it is a valid one.
            ToolbarItem item = toolbarItems.Find(currentToolClient) as ToolbarItem;
            // Only a name that matches a Tool on this toolbar is kept. A command, a drop-down or
            // an unknown name clears CurrentTool. For example, a posted Zoom that is a Tool here
            // sets CurrentTool to Zoom.
            if (item != null && item is Tool)
            {
                CurrentTool = currentToolClient;
            }
            else
            {
                CurrentTool = "";
            }

            DropDownBox dropbox;
            string dropDownValueFieldID = "{0}{1}Value";
            // Each drop-down's value is read under the key made of ClientID, item name and Value,
            // which RenderRuntime registers.
            for (int i = 0; i < toolbarItems.Count; i++)
            {
                if (toolbarItems[i] is DropDownBox)
                {
                    dropbox = toolbarItems[i] as DropDownBox;
                    string dropDownBoxValueID = string.Format(dropDownValueFieldID, this.ClientID, dropbox.Name);
                    string dropDownBoxValue = values[dropDownBoxValueID];
                }
            }
            Trace("Toolbar", "End LoadPostData.");
            //returning false so that we do not raise PostData changed event. When that event 
            //is raised we do not have access to Buddy Controls 
            return false;
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        public void RaisePostDataChangedEvent()
        {
            // not used
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected override void LoadViewState(object savedState)
        {
            Trace("ToolbarBase", "Begin LoadViewState.");

            object baseState = null, buddyControlsState = null,
                toolbarItemsState = null, defaultStyleState = null,
                hoverStyleState = null, selectedStyleState = null, disabledStyleState = null, cssStyleState = null;

            // An object array is the eight-part state that SaveViewState returned. Null, or the
            // string "0" that SaveViewState returns when it saved nothing or wrote to the state
            // manager, leads to the state manager keys instead.
            if (savedState != null && savedState.GetType() != typeof(string))
            {
                object[] toolbarBaseState = (object[])savedState;
                // The slot order must match SaveViewState: base, buddies, items, then the default,
                // hover, selected and disabled styles, then the CSS style.
                if (toolbarBaseState.Length != 8) throw new ArgumentException("Invalid view state");
                baseState = toolbarBaseState[0];
                buddyControlsState = toolbarBaseState[1];
                toolbarItemsState = toolbarBaseState[2];
                defaultStyleState = toolbarBaseState[3];
                hoverStyleState = toolbarBaseState[4];
                selectedStyleState = toolbarBaseState[5];
                disabledStyleState = toolbarBaseState[6];
                cssStyleState = toolbarBaseState[7];
            }
            else
            {
                // Without session state this branch leaves every part null, so nothing is
                // restored.
                if (this.StateManager.IsSessionStateEnabled)
                {
                    baseState = this.StateManager.GetProperty("base");
                    buddyControlsState = this.StateManager.GetProperty("buddies");
                    toolbarItemsState = this.StateManager.GetProperty("tis");
                    defaultStyleState = this.StateManager.GetProperty("dss");
                    hoverStyleState = this.StateManager.GetProperty("hss");
                    selectedStyleState = this.StateManager.GetProperty("sss");
                    disabledStyleState = this.StateManager.GetProperty("disss");
                    cssStyleState = this.StateManager.GetProperty("styleState");
                }
            }

            if (baseState != null)
            {
                // Utility.LoadViewState takes the bag by ref, so the ViewState property value is
                // first held in a local variable.
                StateBag localBag = this.ViewState; // have to pass a reference
                Utility.LoadViewState(ref localBag, baseState as Hashtable, this);
            }

            // Reading BuddyControls, ToolbarItems and the style properties below creates each one
            // if needed, so the restored state always has a target.
            if (buddyControlsState != null)
            {
                ((IStateManager)BuddyControls).LoadViewState(buddyControlsState);
            }

            if (toolbarItemsState != null)
            {
                ((IStateManager)ToolbarItems).LoadViewState(toolbarItemsState);
            }

            if (defaultStyleState != null)
                Utility.LoadStyle(defaultStyleState, ToolbarItemDefaultStyle);

            if (hoverStyleState != null)
                Utility.LoadStyle(hoverStyleState, ToolbarItemHoverStyle);

            if (selectedStyleState != null)
                Utility.LoadStyle(selectedStyleState, ToolbarItemSelectedStyle);

            if (disabledStyleState != null)
                Utility.LoadStyle(disabledStyleState, ToolbarItemDisabledStyle);

            if (cssStyleState != null)
                Utility.LoadCssStyle(cssStyleState, Style);

            Trace("ToolbarBase", "End LoadViewState.");
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected override object SaveViewState()
        {
            if (this.StateManager.IsOnPage)
            {
                // While on a page, the client script block is registered on each save, whether or
                // not any state is stored.
                ScriptsRegisterer.RegisterClientScriptBlock(Page);
            }
            Trace("ToolbarBase", "Begin SaveViewState.");

            // The current size is stored in the state manager before the other parts are gathered.
            this.StateManager.SetProperty("ControlWidth", Width.Value);
            this.StateManager.SetProperty("ControlHeight", Height.Value);

            object state0 = null;
            object state1 = null;
            object state2 = null;
            object state3 = null;
            object state4 = null;
            object state5 = null;
            object state6 = null;
            object state7 = null;
            object[] myState;
            // In session-state mode the eight parts go to state manager keys and no array is
            // built.
            if (this.StateManager.IsSessionStateEnabled)
            {
                myState = null;
            }
            else
            {
                myState = new object[8];
            }
            base.SaveViewState();
            state0 = Utility.SaveViewState(this.ViewState);
            // Collections are saved only when they exist and are non-empty, and styles only when
            // they exist. Otherwise their slots stay null, which LoadViewState skips.
            if (m_toolbarItems != null && m_toolbarItems.Count > 0)
                state2 = ((IStateManager)m_toolbarItems).SaveViewState();

            if (m_buddyControls != null && m_buddyControls.Count > 0)
                state1 = ((IStateManager)m_buddyControls).SaveViewState();

            if (m_defaultStyle != null)
                state3 = Utility.SaveStyle(m_defaultStyle);

            if (m_hoverStyle != null)
                state4 = Utility.SaveStyle(m_hoverStyle);

            if (m_selectedStyle != null)
                state5 = Utility.SaveStyle(m_selectedStyle);

            if (m_disabledStyle != null)
                state6 = Utility.SaveStyle(m_disabledStyle);

            state7 = Utility.SaveCssStyle(this.Style);

            // The check looks at the base, the four styles and the CSS part. When all of them are
            // null nothing is stored and "0" is returned.
            if (state0 != null || state3 != null ||
                state4 != null || state5 != null || state6 != null || state7 != null)
            {
                if (this.StateManager.IsSessionStateEnabled)
                {
                    // These keys match the ones LoadViewState reads. Execution then reaches the
                    // "0" return, and that string makes LoadViewState read these keys.
                    this.StateManager.SetProperty("base", state0);
                    this.StateManager.SetProperty("buddies", state1);
                    this.StateManager.SetProperty("tis", state2);
                    this.StateManager.SetProperty("dss", state3);
                    this.StateManager.SetProperty("hss", state4);
                    this.StateManager.SetProperty("sss", state5);
                    this.StateManager.SetProperty("disss", state6);
                    this.StateManager.SetProperty("styleState", state7);
                }
                else
                {
                    // The slot order matches the unpacking in LoadViewState.
                    myState[0] = state0;
                    myState[1] = state1;
                    myState[2] = state2;
                    myState[3] = state3;
                    myState[4] = state4;
                    myState[5] = state5;
                    myState[6] = state6;
                    myState[7] = state7;

                    Trace("Toolbar", "End SaveViewState.");
                    return myState;
                }
            }
            Trace("ToolbarBase", "End SaveViewState - nothing to save.");
            return "0";
        }

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected override void TrackViewState()
        {
            Trace("ToolbarBase", "Begin TrackViewState.");
            base.TrackViewState();
            // Only children that already exist are tracked here. Ones created later start tracking
            // in their own getters.
            if (m_toolbarItems != null)
                ((IStateManager)m_toolbarItems).TrackViewState();

            if (m_buddyControls != null)
                ((IStateManager)m_buddyControls).TrackViewState();

            if (m_defaultStyle != null)
                ((IStateManager)m_defaultStyle).TrackViewState();

            if (m_hoverStyle != null)
                ((IStateManager)m_hoverStyle).TrackViewState();

            if (m_selectedStyle != null)
                ((IStateManager)m_selectedStyle).TrackViewState();

            if (m_disabledStyle != null)
                ((IStateManager)m_disabledStyle).TrackViewState();
            Trace("ToolbarBase", "End TrackViewState.");
        }

        #endregion Protected Methods

        #region Events

        //! <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/CommandClick/*' />
        [ResCategoryAttribute("WebControlCategoryCommandClickEvent")]
        [ResDescriptionAttribute("CommandClick")]
        public event ToolbarCommandClickEventHandler CommandClick;

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected virtual void OnCommandClick(ToolbarCommandClickEventArgs e)
        {
            Trace("Toolbar", "Begin OnCommandClick.");
            // Handlers run only when there are subscribers, with this toolbar as the sender.
            if (CommandClick != null)
                CommandClick(this, e);
            Trace("Toolbar", "End OnCommandClick.");
        }

        //! <include file='ToolbarBase.xml' path='Documentation/Toolbar[@name="ToolbarBase"]/DropDownBoxIndexChange/*' />
        [ResCategoryAttribute("WebControlCategoryDropDownBoxIndexChangeEvent")]
        [ResDescriptionAttribute("ToolbarSelectIndexChange")]
        public event ToolbarDropDownBoxIndexChangeEventHandler DropDownBoxIndexChange;

        /// <summary>
        /// This type supports the ADF infrastructure. It is not intended to be used directly from your code.
        /// </summary>
        //! <exclude />
        protected virtual void OnDropDownBoxIndexChange(ToolbarDropDownBoxIndexChangeEventArgs e)
        {
            Trace("Toolbar", "Begin OnDropDownBoxIndexChange.");
            DropDownBox sender = null;
            if (DropDownBoxIndexChange != null)
            {
                // The sender is the first item whose name equals e.DropDownBoxName, cast to
                // DropDownBox. It stays null when no item matches or the match is not a drop-down.
                for (int i = 0; i < ToolbarItems.Count; i++)
                {
                    if (e.DropDownBoxName.Equals(ToolbarItems[i].Name))
                    {
                        sender = ToolbarItems[i] as DropDownBox;
                        break;
                    }
                }
                DropDownBoxIndexChange(sender, e);
            }
            Trace("Toolbar", "End OnDropDownBoxIndexChange.");
        }
        #endregion

        #region Internal Properties

        /// <summary>
        /// Both properties return what InitBrowserVars stored during OnLoad.
        /// </summary>
        protected bool BrowserSupportsJavascript
        {
            get
            {
                return m_isJavaScriptSupported;
            }
        }

        protected BrowserName BrowserName
        {
            get
            {
                return m_browserName;
            }
        }

        #endregion

        #region internal Implementation Methods
        /// <summary>
        /// Returns the comma-separated client IDs or unique IDs of the toolbars sharing this Group.
        /// The result is cached in the state manager under the page ID, the group, "client" or
        /// "unique", and "_tbs", so page P and group G with client IDs give the key PGclient_tbs. A
        /// cached string is returned at once.
        /// </summary>
        internal string getToolbarsInGroup(bool clientIDs)
        {
            if (this.Page != null)
            {
                string key = string.Format("{0}{1}{2}_tbs", this.StateManager.PageID, this.Group, 
                    clientIDs ? "client" : "unique");
                string value = null;
                value = this.StateManager.Get(key) as string;
                if (value != null)
                    return value;

                ArrayList controlsFound = new ArrayList();
                // Searches the page for controls of this toolbar's exact runtime type, keeps those
                // whose Group equals this one, and joins their IDs with commas.
                Utility.FindControls(GetType(), this.Page.Controls, ref controlsFound);
                ToolbarBase toolbarBase;
                for (int i = 0; i < controlsFound.Count; i++)
                {
                    toolbarBase = controlsFound[i] as ToolbarBase;
                    if (toolbarBase != null)
                    {
                        if (toolbarBase.Group == this.Group)
                        {
                            string s = clientIDs ? toolbarBase.ClientID : toolbarBase.UniqueID;
                            if (value != null && value.Trim().Length > 0)
                                value += string.Format(",{0}", s);
                            else
                                value = s;
                        }
                    }
                }
                // The list is stored so that later calls for the same group and ID kind reuse it.
                this.StateManager.Add(key, value);
                return value;
            }
            // Without a page the method returns the empty string and caches nothing.
            return "";
        }

        /// <summary>
        /// Finds the group's current tool. It reads the value cached under page ID, group and
        /// "_ct", which setupControl clears; otherwise it asks each toolbar of the group in list
        /// order.
        /// </summary>
        protected internal string GetCurrentToolForGroup()
        {
            string currentTool = string.Empty;
            if (this.Page != null)
            {
                string key = string.Format("{0}{1}_ct", this.StateManager.PageID, this.Group);
                //restore currenttool from cache. This speeds up post backs
                currentTool = this.StateManager.Get(key) as string;
                if (currentTool != null)
                    return currentTool;

                // Unique IDs are used to find each toolbar in the page. The first toolbar with a
                // non-blank CurrentTool wins, so toolbars A with none and B with Pan give Pan.
                string toolbarString = getToolbarsInGroup(false);
                string[] toolbars = toolbarString.Split(',');
                ToolbarBase toolbarBase;
                foreach (string toolbar in toolbars)
                {
                    toolbarBase = Utility.FindControl(toolbar, this.Page) as ToolbarBase;
                    if (toolbarBase != null)
                    {
                        if (toolbarBase.CurrentTool != null && toolbarBase.CurrentTool.Trim() != string.Empty)
                        {
                            currentTool = toolbarBase.CurrentTool;
                            break;
                        }
                    }
                }
                // update the entry
                this.StateManager.Add(key, currentTool);
            }
            // The result is empty when no toolbar in the group has a current tool, or when there
            // is no page. An empty string is also cached, so it is returned until the key is
            // removed.
            return currentTool;
        }

        private System.Web.UI.WebControls.Style getDefaultStyle(string type)
        {
            // Every state starts from Arial at size Smaller on white. The switch adds bold and
            // italic for Hover, bold for Selected and gray text for Disabled, and any other type
            // name gets only the font settings.
            System.Web.UI.WebControls.Style style = new System.Web.UI.WebControls.Style();
            style.Font.Name = "Arial";
            style.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;

            switch (type)
            {
                case "Default":
                    style.BackColor = System.Drawing.Color.White;
                    break;
                case "Hover":
                    style.BackColor = System.Drawing.Color.White;
                    style.Font.Bold = true;
                    style.Font.Italic = true;
                    break;
                case "Selected":
                    style.BackColor = System.Drawing.Color.White;
                    style.Font.Bold = true;
                    break;
                case "Disabled":
                    style.BackColor = System.Drawing.Color.White;
                    style.ForeColor = System.Drawing.Color.Gray;
                    break;
            }
            return style;
        }

        /// <summary>
        /// Allow access to the http context.
        /// </summary>
        internal System.Web.HttpContext httpContext
        {
            get
            {
                return this.Context;
            }
        }

        /// <summary>
        /// This method is used to get width and height for the toolbar buttons.
        /// </summary>
        internal void getItemDimensions(out int width, out int height)
        {
            // Counts the items by kind. Tools and commands share the free length, while
            // separators, spaces and drop-down widths are taken off first.
            int numSeperators = 0, numSpace = 0, numTools = 0,
                numSpace2 = 0, ddWidth = 0, numDropdownbox = 0;

            ToolbarItemCollection toolbarItems = this.ToolbarItems;

            //Get number of Seperators, Spaces and Tools
            for (int i = 0; i < toolbarItems.Count; i++)
            {
                ToolbarItem item = toolbarItems[i];
                if ((item is Tool) || (item is Command))
                    numTools++;
                else if (item is Separator)
                    numSeperators++;
                else if (item is Space)
                {
                    Space space = item as Space;
                    numSpace += space.Size;
                }
                else if (item is DropDownBox)
                {
                    DropDownBox dd = item as DropDownBox;
                    numDropdownbox++;
                    ddWidth += dd.DropDownListWidth + dd.LabelWidth; //since we want the total width
                }
            }
            // Separators take 2 pixels each and each unit of Space size takes 20 pixels. For
            // example, two separators and one Space of size 1 use 24 pixels.
            int totalSpaceUsed = (numSeperators * 2) + (numSpace * 20) + numSpace2;

            //Calculate based on the Orientation
            if (this.Orientation == Orientation.Horizontal)
            {
                // Horizontal: width is the remaining width over the number of tools and commands.
                // A 400-pixel toolbar with 5 tools and 24 pixels used gives round(376 / 5) =
                // round(75.2) = 75, and height is the full height. Math.Round rounds halves to
                // even, so 74.5 gives 74.
                totalSpaceUsed += ddWidth;
                if (numTools != 0)
                {
                    width = (int)Math.Round((this.Width.Value - totalSpaceUsed) / numTools);
                }
                else
                {
                    width = 0;
                }
                height = (int)Math.Round(this.Height.Value);
            }
            else
            {
                // Vertical: drop-downs count as items but their widths are not subtracted. A
                // 300-pixel-high toolbar with 4 tools, 1 drop-down and one separator gives
                // round(298 / 5) = round(59.6) = 60, and width is the full width.
                numTools += numDropdownbox;
                if (numTools != 0)
                {
                    height = (int)Math.Round((this.Height.Value - totalSpaceUsed) / numTools);
                }
                else
                {
                    height = 0;
                }
                width = (int)Math.Round(this.Width.Value);
            }
        }

        internal string GetESRIImageUrl(string esriImage)
        {
            // In design mode the result is a file path. Otherwise it is the web resource URL of
            // the embedded image, whose name is the fixed resource prefix plus esriImage, with &n=
            // and the image name appended.
            string imageUrl = esriImage;

            if (Utility.IsDesignMode(this.Page))
            {
                //at remote design time the toolbar ships the Image urls to the 
                //Designer, where the image files are transferred to the DevEnv
                //space.
                string AdfScriptsFolder = ESRI.ArcGIS.ADF.Web.Utility.GetClientScriptsLocation(
                    ESRI.ArcGIS.ADF.Web.Utility.ScriptsLocation.Relative);

                // The relative scripts folder is prefixed with DotNet\VirtualRootDir, and its
                // forward slashes become backslashes, before it is joined with the install
                // directory and the image name.
                AdfScriptsFolder = @"DotNet\VirtualRootDir" + AdfScriptsFolder;
                AdfScriptsFolder = AdfScriptsFolder.Replace("/", @"\");

                string strArcGISInstallDir =
                            ESRI.ArcGIS.ADF.Utility.GetArcGISInstallDir();

                imageUrl = System.IO.Path.Combine(strArcGISInstallDir,
                    AdfScriptsFolder + esriImage);
            }
            else
            {
                //when not at designtime (whether running in Visual Studio 
                //locally or running at the browser), no file transfers 
                //happen and the URL to the images are returned on the 
                //same directory as the ADF scripts - completing the ADF
                //magic.
                imageUrl = this.Page.ClientScript.GetWebResourceUrl(
                    typeof(Toolbar), "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.Toolbar.ArcGIS.images." + esriImage) +
                    "&n=" + esriImage;

                //note that the "name=imageName" is appended to the 
                //normal WebResource URL because the Web Animator
                //relies on the URL without the WebResource ID.
            }
            return imageUrl;
        }
        #endregion
    }
}
