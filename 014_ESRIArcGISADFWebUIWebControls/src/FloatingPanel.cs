using System;
using System.Collections.Specialized;
using System.Globalization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.IO;
using AjaxControlToolkit;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    #region Docs
    /// <summary>
    /// Displays content within a defined framed region on the web page.
    /// </summary>    
    /// <remarks>
    /// <para>
    /// The FloatingPanel is a web control that functions as a frame in which content can be displayed which is completely independent of all other content displayed on a web page. 
    /// It is designed to emulate a window much like OS desktop windows and offers many of the same types of functionality seen in such windows, 
    /// such as the ability to minimize, maximize, dock and close windows. 
    /// Furthermore, FloatingPanels can be dynamically hidden and shown on the web page, 
    /// allowing the subject content to pop in and out of the modal view. 
    /// </para>
    /// <para>
    /// The FloatingPanel is completely dynamic in nature, inspired by 
    /// the use of dynamic HTML (DHTML), 
    /// Javascript, and Cascading Style Sheets (CSS). 
    /// This enables Web Developers to leverage the many synergies between Javascript and ASP.NET and between DHTML and CSS. 
    /// Developers can make their Web applications both significantly more desktop-like in look and feel and more interactive as well, 
    /// since all of these technologies integrate so well together with the FloatingPanel.
    /// </para>
    /// </remarks>
    /// <example>
    /// Populate the interior of the FloatingPanel
    /// <code lang="ASPX">
    /// <![CDATA[
    /// <%--Insert the control somewhere on the ASPX page--%>
    /// <cc1:FloatingPanel ID="FloatingPanel1" runat="server" 
    ///     Height="150px" Width="150px" BorderColor="Black" BorderStyle="Solid" BorderWidth="2px" 
    ///     Docked="False" TitleBarBackgroundImage="appearance/floatingPanelBackgroundImage.gif" 
    ///     BackColor="LightGray" TitleBarHeight="20" Title="title" ShowHelp="True">
    ///     <asp:Button ID="Button2" runat="server" Text="Populate Me!" 
    ///         onclick="FloatingPanel1_RenderContents" />
    /// </cc1:FloatingPanel>
    /// ]]>
    /// </code>
    /// <code lang="C#">
    /// <![CDATA[
    /// using System;
    /// using System.Web.UI;
    /// 
    /// namespace ESRI.ADF.WebControls.Samples.FloatingPanel
    /// {
    ///     public partial class SetAReferenceDialog_Ajax : BasePage
    ///     {
    ///         protected void FloatingPanel1_RenderContents(object sender, EventArgs e)
    ///         {
    ///             FloatingPanel1.Controls.Add(
    ///                new LiteralControl("Hello World!"));
    ///         }
    ///     }
    /// }
    /// ]]>
    /// </code>
    /// </example>

    #endregion
    [ToolboxData(
        "<{0}:FloatingPanel runat=\"server\""
        + " Width=\"200px\""
        + " Height=\"200px\""
        + " Transparency=\"35\""
        + " BackColor=\"White\""
        + " TitleBarColor=\"WhiteSmoke\""
        + " TitleBarSeparatorLine=\"False\""
        + " TitleBarHeight=\"20px\""
        + " BorderColor=\"Gray\""
        + " BorderStyle=\"Solid\""
        + " BorderWidth=\"1px\""
        + " Font-Names=\"Verdana\""
        + " Font-Size=\"8pt\""
        + " ForeColor=\"Black\""
        + " Title=\"Floating Panel\"> </{0}:FloatingPanel>")]
    [ToolboxBitmap(typeof(FloatingPanel))]
    [ClientScriptResource("ESRI.ADF.UI.FloatingPanel", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.FloatingPanel.release.js")]
    [PersistChildren(true)]
    [Designer(typeof(FloatingPanelDesigner))]
    [ParseChildren(false)]
    public class FloatingPanel : CompositeControl
    {
        #region Instance Fields

        HiddenField hfHeight;
        HiddenField hfWidth;
        HiddenField hfTop;
        HiddenField hfLeft;
        HiddenField hfExpanded;
        HiddenField hfVisible;
        ContextMenu dockedContextMenu;
        /// <summary>
        /// The root path of the images for FloatingPanel's 
        /// declaration
        /// </summary>
        private string imagePath;
        /// <summary>
        /// The image for dismissing or hiding this FloatingPanel
        /// </summary>
        private string closeImage;
        /// <summary>
        /// The image for indicating the expanded state of this
        /// FloatingPanel
        /// </summary>
        private string expandedImage;
        /// <summary>
        /// The image for indicating the collapsed state of this
        /// FloatingPanel
        /// </summary>
        private string collapsedImage;
        /// <summary>
        /// The image for indicating the absence of an image over
        /// blank space.
        /// </summary>
        private string blankImage;
        /// <summary>
        /// The image for indicating undocking of this FloatingPanel
        /// </summary>
        private string undockedImage;
        /// <summary>
        /// The image for indicating docking of this FloatingPanel
        /// </summary>
        private string dockedImage;
        HelpDialog helpDialog;
        /// <summary>
        /// Declared for programmatic addition of help - this 
        /// FloatingPanel requires an ID
        /// </summary>
        protected HtmlInputButton HtmlHelpButton;

        private FloatingPanelHideEventHandler onHide;
        private FloatingPanelShowEventHandler onShow;
        private FloatingPanelCollapseEventHandler onCollapse;
        private FloatingPanelExpandEventHandler onExpand;
        private FloatingPanelContentsRenderedEventHandler onRenderContents;
        #endregion

        #region Constructors

        /// <summary>
        /// The basic constructor for a FloatingPanel.
        /// </summary>
        public FloatingPanel()
        {
            // set the default values of the image paths
            // this returns the root path of the client scripts
            imagePath = ESRI.ArcGIS.ADF.Web.Utility.GetClientScriptsLocation() + "images/";
            closeImage = imagePath + "dismiss.png";
            expandedImage = imagePath + "collapse.png";
            collapsedImage = imagePath + "expand.png";
            blankImage = imagePath + "blank.gif";
            undockedImage = imagePath + "doubleLeft.png";
            dockedImage = imagePath + "doubleRight.png";
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Indicates whether or not to show a docking button in the title bar
        /// for docking and undocking the floating panel.
        /// </summary>
        /// <value>
        /// <parameters value="true">A dock/undock button will appear in the upper-right corner of the FloatingPanel.</parameters>
        /// <parameters value="false"><b>Default</b> - No dock/undock button will appear in the upper-right corner of the FloatingPanel.</parameters>
        /// </value>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelShowDockButton")]
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public bool ShowDockButton
        {
            get
            {
                object _showDockButton = StateManager.GetProperty("showDockButton");
                // An unset state entry means false; the same null-means-default rule is used by
                // every property below.
                return _showDockButton == null ? false : (bool)_showDockButton;
            }
            set
            {
                StateManager.SetProperty("showDockButton", value);
            }
        }

        /// <summary>
        /// Indicates whether or not to show a contextmenu when the user right-clicks on the title
        /// when the floating panel is docked.
        /// </summary>
        /// <value>
        /// <parameters value="true">A context menu will appear when the user right-clicks on the title bar of the docked FloatingPanel.</parameters>
        /// <parameters value="false"><b>Default</b> - No context menu will appear over the title bar of the docked FloatingPanel.</parameters>
        /// </value>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelShowDockedContextMenu")]
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public bool ShowDockedContextMenu
        {
            get
            {
                object _showDockedContextMenu = StateManager.GetProperty("showDockedContextMenu");
                return _showDockedContextMenu == null ? false : (bool)_showDockedContextMenu;
            }
            set
            {
                StateManager.SetProperty("showDockedContextMenu", value);
            }
        }

        /// <summary>
        /// Specifies an image for the title bar background.
        /// </summary>
        /// <value>
        /// The relative URL of the image. Image is repeated to fill the background of the title bar.
        /// </value>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelTitleBarBackgroundImage")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [Themeable(true)]
        public string TitleBarBackgroundImage
        {
            get
            {
                string _titleBarBackgroundImage = StateManager.GetProperty("titleBarBackgroundImage") as string;
                return _titleBarBackgroundImage == null ? string.Empty : _titleBarBackgroundImage;
            }
            set
            {
                StateManager.SetProperty("titleBarBackgroundImage", value);
            }
        }

        /// <summary>
        /// Specifies a css class for the title bar background.
        /// </summary>
        /// <value>
        /// The name of the css class for the title bar.
        /// </value>
        /// <remarks>
        /// This value takes precedence over the <see cref="T:TitleBarBackgroundImage"/>
        /// and <see cref="T:TitleBarForeColor"/> values. The CSS Class name should be 
        /// as simple as "Class1" and not "Class1.TheClass".
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelTitleBarCssClass")]
        [NotifyParentProperty(true)]
        [Themeable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public string TitleBarCssClass
        {
            get
            {
                string _titleBarClass = StateManager.GetProperty("titleBarClass") as string;
                return (_titleBarClass == null ? string.Empty : _titleBarClass);
            }
            set
            {
                StateManager.SetProperty("titleBarClass", value);
            }
        }

        /// <summary>
        /// Indicates the transparency of the FloatingPanel.
        /// </summary>
        /// <value>
        /// <parameters value="25"><b>Default</b> - The FloatingPanel will be 75% transparent.</parameters>
        /// <parameters value="x">The FloatingPanel will be 100-x% transparent.</parameters>
        /// </value>
        /// <remarks>
        /// When the FloatingPanel is moving or resizing it, always appears 90% transparent. 
        /// In all other cases (idle, hide and show), it will appear the given percentage/value transparent.
        /// Please use the <see cref="T:ESRI.ADF.WebControls.Appearance.Transparency"/> value to set a value for 'x' that is best suited for your needs.
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelTransparency")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [DefaultValue(25)]
        public int Transparency
        {
            get
            {
                object _trans = StateManager.GetProperty("trans");
                // An unset transparency defaults to 25.
                return _trans == null ? 25 : (int)_trans;
            }
            set
            {
                StateManager.SetProperty("trans", value);
            }
        }

        /// <summary>
        /// Indicates whether or not to show a collapse/expand button in the title bar
        /// for collapsing and expanding the floating panel.
        /// </summary>
        /// <value>
        /// <parameters value="true">Expand/collapse button will appear in the upper-right corner of the FloatingPanel.</parameters>
        /// <parameters value="false">No Expand/collapse button will appear in the upper-right corner of the FloatingPanel.</parameters>
        /// </value>
        /// <remarks>
        /// This has no bearing on whether or not a floating panel is collapsible programmatically or visually.
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("ExpandCollapseButton")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool ExpandCollapseButton
        {
            get
            {
                object _expand = StateManager.GetProperty("expand");
                return _expand == null ? true : (bool)_expand;
            }
            set
            {
                StateManager.SetProperty("expand", value);
            }
        }

        /// <summary>
        /// Indicates whether or not to use separating lines in the FloatingPanel
        /// between the title bar and the body and around the panel.
        /// </summary>
        /// <value>
        /// <parameters value="true">The FloatingPanel will be displayed with separating border lines.</parameters>
        /// <parameters value="false">The FloatingPanel will not be displayed with separating border lines.</parameters>
        /// </value>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelTitleBarSeparatorLine")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool TitleBarSeparatorLine
        {
            get
            {
                object _tbsl = StateManager.GetProperty("tbsl");
                return _tbsl == null ? true : (bool)_tbsl;
            }
            set
            {
                StateManager.SetProperty("tbsl", value);
            }
        }

        /// <summary>
        /// Indicates whether or not the FloatingPanel will hide when the mouse is not hovering over the FrameLess window.
        /// </summary>
        /// <value>
        /// <parameters value="true">FrameLess window will hide when the mouse is not over it.</parameters>
        /// <parameters value="false"><b>Default</b> - FrameLess will not hide based on the mouse location, 
        /// although it transparency will be increased if the mouse is not hovering over it.</parameters>
        /// </value>
        /// <remarks>
        /// If there are editing components within the panel, do not set this to true.
        /// Doing so could prevent users from using the FloatingPanel correctly.
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelAutoHide")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        public bool AutoHide
        {
            get
            {
                object _autoHide = StateManager.GetProperty("autoHide");
                return _autoHide == null ? false : (bool)_autoHide;
            }
            set
            {
                StateManager.SetProperty("autoHide", value);
            }
        }

        /// <summary>
        /// Indicates whether or not the FloatingPanel is currently expanded.
        /// </summary>
        /// <value>
        /// <parameters value="true"><b>Default</b> - The FloatingPanel is in the expanded state.</parameters>
        /// <parameters value="false">The FloatingPanel is in the collapsed state with only the title bar visible.</parameters>
        /// </value>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelExpanded")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool Expanded
        {
            get
            {
                object _expanded = StateManager.GetProperty("expanded");
                // Convert.ToBoolean is used because this value can come from hidden-field text as
                // well as a stored boolean.
                return _expanded == null ? true : System.Convert.ToBoolean(_expanded);
            }
            set
            {
                StateManager.SetProperty("expanded", value);
            }
        }

        /// <summary>
        /// Indicates whether or not the FloatingPanel can be dragged.
        /// </summary>
        /// <value>
        /// <parameters value="true"><b>Default</b> - The FloatingPanel can be dragged by the user.</parameters>
        /// <parameters value="false">The FloatingPanel cannot be dragged by the user; its position is fixed.</parameters>
        /// </value>
        /// <remarks>
        /// Use this button to fix the position of the FloatingPanel on the webpage, 
        /// if you don't want the user to be able to change its position - it will be locked in position as-is.
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("Draggable")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool Draggable
        {
            get
            {
                object _draggable = StateManager.GetProperty("draggable");
                return _draggable == null ? true : (bool)_draggable;
            }
            set
            {
                StateManager.SetProperty("draggable", value);
            }
        }

        /// <summary>
        /// Sets whether or not the width of this FloatingPanel can be resized on the page.
        /// </summary>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelWidthResizable")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool WidthResizable
        {
            get
            {
                object _widthResizable = StateManager.GetProperty("widthResizable");
                return _widthResizable == null ? true : (bool)_widthResizable;
            }
            set
            {
                StateManager.SetProperty("widthResizable", value);
            }
        }
        /// <summary>
        /// Sets whether or not the height of this FloatingPanel can be resized on the page.
        /// </summary>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelHeightResizable")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool HeightResizable
        {
            get
            {
                object _heightResizable = StateManager.GetProperty("heightResizable");
                return _heightResizable == null ? true : (bool)_heightResizable;
            }
            set
            {
                StateManager.SetProperty("heightResizable", value);
            }
        }

        /// <summary>
        /// Indicates whether or not to show a close/dismiss button in the title bar
        /// for closing the floating panel.
        /// </summary>
        /// <value>
        /// <parameters value="true">Close/dismiss button will appear in the upper-right corner of the FloatingPanel.</parameters>
        /// <parameters value="false">No close/dismiss button will appear in the upper-right corner of the FloatingPanel.</parameters>
        /// </value>
        /// <remarks>
        /// This has no bearing on whether or not a floating panel is closable programmatically.
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("CloseButton")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool CloseButton
        {
            get
            {
                object _close = StateManager.GetProperty("close");
                return _close == null ? true : (bool)_close;
            }
            set
            {
                StateManager.SetProperty("close", value);
            }
        }

        /// <summary>
        /// Indicates the title of the FloatingPanel. 
        /// </summary>
        /// <value>
        /// DEFAULT value is the ID of the FloatingPanel control.
        /// </value>
        /// <remarks>
        /// It might be most helpful to just use the ID of the FloatingPanel control; 
        /// however, it often helps to allow the user to see a different value.
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelTitle")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        public string Title
        {
            get
            {
                string _title = StateManager.GetProperty("title") as string;
                // With no title set, the control ID is shown.
                return _title == null ? ID : _title;
            }
            set
            {
                StateManager.SetProperty("title", value);
                if (Page != null)
                {
                    // During a callback the new title is also pushed to the client object, since
                    // the page is not re-rendered.
                    if (Page.IsCallback)
                    {
                        string result = string.Format(CultureInfo.InvariantCulture, "$find('{0}').setTitle('{1}');", ClientID, (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n"));
                        CallbackResults.Add(CallbackResult.CreateJavaScript(result));
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the title bar of the FloatingPanel.
        /// </summary>
        /// <value>
        /// <IMG SRC="ESRI.Web.UI.WebControls.FloatingPanel.TitleBarColor.jpg"> 
        /// </value>
        /// <remarks>
        /// The default color is <see cref="T:Empty"/> depending
        /// on the HTML4 and CSS standard.
        /// Example: 
        /// <code lang="ASPX">
        /// <![CDATA[
        /// <%--Minimum required attributes - this sample shows
        ///     caller declaration of the FloatingPanel
        ///     on the Web Page--%>
        /// <cc:FloatingPanel id="FloatingPanel1"        
        ///     runat="server"    
        ///     Height="225px"    
        ///     Width="250"    
        ///     TitleBarHeight="20px"    
        ///     TitleBarColor="blue"/>
        ///     <%--nested contents--%>
        /// </cc>
        /// ]]>
        /// </code>
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelTitleBarColor")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [TypeConverterAttribute(typeof(WebColorConverter))]
        [DefaultValueAttribute(typeof(Color), ""),]
        public Color TitleBarColor
        {
            get
            {
                object _titleBarColor = StateManager.GetProperty("titleBarColor");
                return _titleBarColor == null ? Color.Empty : (Color)_titleBarColor;
            }
            set
            {
                StateManager.SetProperty("titleBarColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the text color of the title bar of the FloatingPanel.
        /// </summary>
        /// <value>
        /// Default value is <see cref="Color.Black"/>.
        /// </value>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelTitleBarForeColor")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [TypeConverterAttribute(typeof(WebColorConverter))]
        [ResDefaultValueAttribute(typeof(Color), "WebControlColorBlack"),]
        public Color TitleBarForeColor
        {
            get
            {
                object _titleBarForeColor = StateManager.GetProperty("titleBarForeColor");
                return (_titleBarForeColor == null ? Color.Black : (Color)_titleBarForeColor);
            }
            set
            {
                StateManager.SetProperty("titleBarForeColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the height of the Title Bar.
        /// </summary>
        /// <value>
        /// Default value is 20px.
        /// </value>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelTitleBarHeight")]
        [DefaultValue("20px")]
        [Bindable(true)]
        [Browsable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public Unit TitleBarHeight
        {
            get
            {
                object _titleBarHeight = StateManager.GetProperty("titleBarHeight");
                // An unset title bar height defaults to 20 pixels.
                return _titleBarHeight == null ? new Unit(20, UnitType.Pixel) : (Unit)_titleBarHeight;
            }
            set
            {
                StateManager.SetProperty("titleBarHeight", value);
            }
        }

        /// <summary>
        /// Indicates whether or not this FloatingPanel is currently visible.
        /// </summary>
        /// <value>
        /// <parameters value="true"><b>Default</b> - The FloatingPanel is in the visible state.</parameters>
        /// <parameters value="false">The FloatingPanel is currently hidden; neither the title bar nor the contents are visible.</parameters>
        /// </value>
        [ResCategoryAttribute("WebControlCategoryBehavior")]
        [ResDescriptionAttribute("FloatingPanelVisible")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                object _visible = StateManager.GetProperty("visible");
                return _visible == null ? true : System.Convert.ToBoolean(_visible);
            }
            set
            {
                StateManager.SetProperty("visible", value);
            }
        }

        /// <summary>
        /// Gets or sets whether or not the panel is docked to the document of the HTML file (default value
        /// is true) or <see cref="T:DockingContainerElementID"/>(if specified).
        /// </summary>
        /// <remarks>
        /// <para>
        /// <b>IMPORTANT:</b> If you want this FloatingPanel to act as I-Frame (ie. content cannot be controlled by the user), 
        /// then set this property to <i>false</i>. Otherwise, there will be a problem with scrolling.
        /// </para>
        /// </remarks>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelDocked")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool Docked
        {
            get
            {
                object _docked = StateManager.GetProperty("docked");
                return _docked == null ? true : (bool)_docked;
            }
            set
            {
                StateManager.SetProperty("docked", value);
            }
        }

        /// <summary>
        /// The ID of the element in which to dock the FloatingPanel in its docked state.
        /// </summary>
        /// <value>
        /// DEFAULT value is the empty string ("").
        /// </value>
        [ResCategoryAttribute("WebControlCategoryFloatingPanelAppearance")]
        [ResDescriptionAttribute("FloatingPanelDockingContainerElementID")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [Themeable(true)]
        public string DockingContainerElementID
        {
            get
            {
                string _dockingContainerElementID = StateManager.GetProperty("dockingContainerElementID") as string;
                return _dockingContainerElementID == null ? string.Empty : _dockingContainerElementID;
            }
            set
            {
                StateManager.SetProperty("dockingContainerElementID", value);
            }
        }

        /// <summary>
        /// Gets or sets the URL of the Help Page to be used when the help button in the Title Bar 
        /// is clicked. If this value is set, the ShowHelp property is automatically set to <i>true</i>.
        /// </summary>
        /// <remarks>
        /// If ShowHelp property is used instead of the HelpUrl property, then the HelpUrl property 
        /// defaults to the built-in HelpPage (<see cref="T:HelpPage"/>).
        /// </remarks>
        /// <seealso cref="T:ShowHelp"/>
        /// <seealso cref="T:HelpDialog.Url"/>
        [ResCategoryAttribute("WebControlCategoryBehavior")]
        [ResDescriptionAttribute("FloatingPanelHelpUrl")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [Themeable(true)]
        public string HelpUrl
        {
            get
            {
                string _helpUrl = StateManager.GetProperty("helpUrl") as string;
                return _helpUrl == null ? string.Empty : _helpUrl;
            }
            set
            {
                StateManager.SetProperty("helpUrl", value);
            }
        }

        /// <summary>
        /// Gets or sets whether or not to show the Help button in the Title Bar of the Floating Panel (which 
        /// uses the built-in <see cref="T:HelpDialog"/> class for displaying HTML content in a modal window).
        /// </summary>
        /// <seealso cref="T:HelpUrl"/>
        [ResCategoryAttribute("WebControlCategoryBehavior")]
        [ResDescriptionAttribute("FloatingPanelShowHelp")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        public virtual bool ShowHelp
        {
            get
            {
                object _showHelp = StateManager.GetProperty("showHelp");
                return _showHelp == null ? false : (bool)_showHelp;
            }
            set
            {
                StateManager.SetProperty("showHelp", value);
            }
        }

        /// <summary>
        /// Gets the HelpDialog instance used for displaying the HelpUrl content.
        /// </summary>
        [ResDescriptionAttribute("FloatingPanelHelpDialog")]
        protected HelpDialog HelpDialog
        {
            get
            {
                // The help dialog is created on first use and added as a child, so it exists only
                // when something asks for it.
                if (helpDialog == null)
                {
                    helpDialog = new HelpDialog();
                    applyPropertiesToChildFloatingPanel(helpDialog, "helpDialog");
                    // These three setters run on helpDialog and turn on its close button and
                    // resizing.
                    helpDialog.CloseButton = true;
                    helpDialog.WidthResizable = true;
                    helpDialog.HeightResizable = true;
                    Controls.Add(helpDialog);
                }
                return helpDialog;
            }
        }

        /// <summary>
        /// Gets or sets whether or not this FloatingPanel remains in the form 
        /// (ie. always contained within the web page client view).
        /// </summary>
        [DefaultValue(false)]
        [Browsable(false)]
        public virtual bool KeepInForm
        {
            get
            {
                object b = StateManager.GetProperty("keepInForm");
                return b == null ? false : (bool)b;
            }
            set
            {
                StateManager.SetProperty("keepInForm", value);
            }
        }

        /// <summary>
        /// Copies (if not a composite-inherited child of this class) the Height, Width, 
        /// TitleBarHeight, TitleBarForeColor, TitleBarColor, TitleBarCssClass, TitleBarBackgroundImage, 
        /// TitleBarSeparatorLine,
        /// Transparency, BorderWidth, BorderStyle, BorderColor, BackColor, ForeColor, 
        /// CssClass, Font, SkinID, Attributes, ControlStyle, and Style properties 
        /// from the "other" FloatingPanel to this FloatingPanel.
        /// </summary>
        /// <param name="other">The inherited or parent FloatingPanel (<i>ie. This FloatingPanel IsChildOf parent</i>).</param>
        /// <remarks>
        /// <para>
        /// This is needed for FloatingPanels that extend this class (ie <see cref="T:HelpDialog"/>) 
        /// since Compositeing FloatingPanels to this,
        /// the inherited class, control must not interfere with the parent rendering other times; 
        /// this class, which performs the documented routine, is the parent to the child, inherited FloatingPanel.
        /// </para>
        /// </remarks>
        public virtual void CopyAppearance(FloatingPanel other)
        {
            // A null source leaves this panel unchanged.
            if (other == null)
            {
                return;
            }
            // Copy ALL the properties

            Utility.CopyCssStyleCollection(other.Style, Style);

            this.BackColor = other.BackColor;
            this.BorderColor = other.BorderColor;
            this.BorderStyle = other.BorderStyle;
            this.BorderWidth = other.BorderWidth;
            this.CssClass = other.CssClass;
            object f = Utility.SaveFont(other.Font);
            Utility.LoadFont(f, this.Font);
            this.ForeColor = other.ForeColor;
            this.SkinID = other.SkinID;

            // call base class's version of the CopyBaseAttributes (singlular, not plural) to get the rest
            this.CopyBaseAttributes(other);
            this.TitleBarBackgroundImage = other.TitleBarBackgroundImage;
            this.TitleBarColor = other.TitleBarColor;
            this.TitleBarForeColor = other.TitleBarForeColor;
            this.TitleBarHeight = other.TitleBarHeight;
            this.TitleBarSeparatorLine = other.TitleBarSeparatorLine;
            this.Transparency = other.Transparency;
            this.UseDefaultWebResources = other.UseDefaultWebResources;
            this.WebResourceLocation = other.WebResourceLocation;
        }

        /// <summary>
        /// Applies certain properties onto the assumed child FloatingPanel.
        /// </summary>
        /// <param name="child">the child or decendent FloatingPanel</param>
        /// <param name="id">the ID to set for child</param>
        private void applyPropertiesToChildFloatingPanel(FloatingPanel child, string id)
        {
            child.ID = id;
            // Appearance is copied before the overrides below so the child's fixed settings win.
            child.CopyAppearance(this);
            child.Docked = false; // can't dock child
            child.Visible = false; // hide at startup 
            child.CloseButton = false; // help content is loaded when help button is clicked; cannot be directly close by user
            child.Style[HtmlTextWriterStyle.Position] = "absolute";
            child.Style[HtmlTextWriterStyle.Left] = "100px";
            child.Style[HtmlTextWriterStyle.Top] = "100px";
            // This z-index is set on this panel's style, not on the child's.
            Style[HtmlTextWriterStyle.ZIndex] = "10000";
            child.ExpandCollapseButton = false;
            child.WidthResizable = false;
            child.HeightResizable = false;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Initializes the images.
        /// </summary>
        /// <param name="e">The event data.</param>
        /// <remarks>
        /// This method initializes the images used to draw the FloatingPanel.
        /// </remarks>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Image URLs are reset here because UseDefaultWebResources is only known after
            // properties load; the constructor only gives defaults based on the client scripts
            // path.
            if (UseDefaultWebResources)
            {
                expandedImage = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.collapse.png");
                collapsedImage = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.expand.png");
                blankImage = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.blank.gif");
                undockedImage = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.doubleLeft.png");
                dockedImage = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.doubleRight.png");
                closeImage = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.dismiss.png");
            }
            else
            {
                expandedImage = imagePath + "collapse.png";
                collapsedImage = imagePath + "expand.png";
                blankImage = imagePath + "blank.gif";
                undockedImage = imagePath + "doubleLeft.png";
                dockedImage = imagePath + "doubleRight.png";
                closeImage = imagePath + "dismiss.png";
            }
        }

        /// <summary>
        /// Creates child controls
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // In the designer no hidden fields, menu or help button are made, so the run-time
            // paths that use them are guarded by DesignMode.
            if (DesignMode) return;

            hfHeight = new HiddenField();
            hfWidth = new HiddenField();
            hfTop = new HiddenField();
            hfLeft = new HiddenField();
            hfExpanded = new HiddenField();
            hfVisible = new HiddenField();
            hfHeight.ID = "hfHeight";
            hfWidth.ID = "hfWidth";
            hfTop.ID = "hfTop";
            hfLeft.ID = "hfLeft";
            hfExpanded.ID = "hfExpanded";
            hfVisible.ID = "hfVisible";

            // The menu is created only when requested; render code checks dockedContextMenu for
            // null to tell if it exists.
            if (ShowDockedContextMenu)
            {
                dockedContextMenu = new ContextMenu();
                dockedContextMenu.ID = ID + "_contextMenu";
                dockedContextMenu.UseDefaultWebResources = UseDefaultWebResources;
                dockedContextMenu.WebResourceLocation = WebResourceLocation;
                dockedContextMenu.ForeColor = Color.Black;
                dockedContextMenu.BackColor = Color.White;
                dockedContextMenu.BorderColor = Color.Silver;
                dockedContextMenu.BorderStyle = BorderStyle.Solid;
                dockedContextMenu.BorderWidth = 1;
            }

            Controls.Add(hfHeight);
            Controls.Add(hfWidth);
            Controls.Add(hfTop);
            Controls.Add(hfLeft);
            Controls.Add(hfExpanded);
            Controls.Add(hfVisible);
            if (ShowDockedContextMenu)
            {
                Controls.Add(dockedContextMenu);
            }

            // A help dialog never gets its own help button, which keeps it from creating a nested
            // help dialog.
            if (ShowHelp && !(this is HelpDialog))
            {
                HtmlHelpButton = new HtmlInputButton();
                HtmlHelpButton.Value = ResourceUtility.GetStringResource("BtnHelp");
                HelpDialog.Url = HelpUrl;
                string script = string.Format(CultureInfo.InvariantCulture, "var argument;showFloatingPanel('{0}', true, argument);", HelpDialog.ClientID);
                HtmlHelpButton.Attributes.Add("onclick", script);
            }
        }

        /// <summary>
        /// Initializes the properties.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnsureChildControls();
            // Reads back client state only on a full postback; during an async callback the hidden
            // fields are not the source of truth, and state arrives through GetCallbackResult
            // instead.
            if (Page.IsPostBack && !IsAsync)
            {
                if (hfExpanded != null)
                {
                    // A value containing a comma is skipped, so the field must hold exactly one
                    // boolean text; Convert.ToBoolean would throw on such a value.
                    String _stringValue = hfExpanded.Value;
                    if ((String.IsNullOrEmpty(_stringValue) == false) &&
                         (_stringValue.Contains(",")) == false)
                        Expanded = System.Convert.ToBoolean(hfExpanded.Value);
                }
                if (hfVisible != null)
                {
                    String _stringValue = hfVisible.Value;
                    if ((String.IsNullOrEmpty(_stringValue) == false) &&
                         (_stringValue.Contains(",")) == false)
                        Visible = System.Convert.ToBoolean(hfVisible.Value);
                }
            }

        }

        private string getHeight()
        {
            // An explicit CSS height in Style wins over the ControlStyle height.
            if (!string.IsNullOrEmpty(Style[HtmlTextWriterStyle.Height]))
                return Style[HtmlTextWriterStyle.Height];
            else
                return ControlStyle.Height.ToString();
        }

        private string getWidth()
        {
            // An explicit CSS width in Style wins over the ControlStyle width.
            if (!string.IsNullOrEmpty(Style[HtmlTextWriterStyle.Width]))
                return Style[HtmlTextWriterStyle.Width];
            else
                return ControlStyle.Width.ToString();
        }

        private void applyBorderProperties(HtmlTextWriter writer)
        {
            // Borders are drawn on the top edge only; for example a width of 2px becomes "2px 0px
            // 0px 0px", giving one separator line.
            if (!string.IsNullOrEmpty(ColorTranslator.ToHtml(ControlStyle.BorderColor)))
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderColor, ColorTranslator.ToHtml(ControlStyle.BorderColor));
            if (!string.IsNullOrEmpty(ControlStyle.BorderStyle.ToString()))
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderStyle, ControlStyle.BorderStyle.ToString());
            if (!string.IsNullOrEmpty(ControlStyle.BorderWidth.ToString()))
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, string.Format("{0} 0px 0px 0px", ControlStyle.BorderWidth.ToString()));

            // Values set directly in Style are written after the ControlStyle ones, so they take
            // precedence.
            if (!string.IsNullOrEmpty(Style[HtmlTextWriterStyle.BorderColor]))
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderColor, Style[HtmlTextWriterStyle.BorderColor]);
            if (!string.IsNullOrEmpty(Style[HtmlTextWriterStyle.BorderStyle]))
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderStyle, Style[HtmlTextWriterStyle.BorderStyle]);
            if (!string.IsNullOrEmpty(Style[HtmlTextWriterStyle.BorderWidth]))
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, string.Format("{0} 0px 0px 0px", Style[HtmlTextWriterStyle.BorderWidth]));
        }

        /// <summary>
        /// Executed after loading, but before rendering this FloatingPanel.
        /// </summary>
        /// <param name="e">The event args.</param>                
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The context menu items are built only on the first full page load; dockedContextMenu
            // exists only when ShowDockedContextMenu is true, which this check also guarantees.
            if (ShowDockedContextMenu && !Page.IsPostBack && !IsAsync)
            {
                string _moveTop = string.Empty,
                        _moveBottom = string.Empty,
                        _up = string.Empty,
                        _down = string.Empty;

                // Without default web resources the image URLs stay empty, so the menu items are
                // added with no icons.
                if (UseDefaultWebResources && !DesignMode)
                {
                    _moveTop = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.move-to-top.gif");
                    _moveBottom = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.move-to-bottom.gif");
                    _up = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.up.gif");
                    _down = Utility.GetImageResourceURL(typeof(FloatingPanel), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.down.gif");
                }

                // Clearing first keeps the four items from being added twice if this runs more
                // than once.
                dockedContextMenu.Items.Clear();
                dockedContextMenu.Items.Add(new ContextMenuItem(_moveTop, ResourceUtility.GetStringResource("FloatingPanelMoveToTop"), string.Format("javascript:esriMoveDockedFloatingPanelTop('{0}');", ClientID)));
                dockedContextMenu.Items.Add(new ContextMenuItem(_up, ResourceUtility.GetStringResource("FloatingPanelMoveUp"), string.Format("javascript:esriMoveDockedFloatingPanelUp('{0}');", ClientID)));
                dockedContextMenu.Items.Add(new ContextMenuItem(_down, ResourceUtility.GetStringResource("FloatingPanelMoveDown"), string.Format("javascript:esriMoveDockedFloatingPanelDown('{0}');", ClientID)));
                dockedContextMenu.Items.Add(new ContextMenuItem(_moveBottom, ResourceUtility.GetStringResource("FloatingPanelMoveToBottom"), string.Format("javascript:esriMoveDockedFloatingPanelBottom('{0}');", ClientID)));
            }

            // This runs on every request, including the first, so a non-empty expanded field
            // always overrides the Expanded property set in markup or code before render.
            if (!string.IsNullOrEmpty(hfExpanded.Value))
            {
                Expanded = System.Convert.ToBoolean(hfExpanded.Value);
            }

            // Each geometry field is seeded from the style only when empty, so a size or position
            // posted back by the client wins over the declared one.
            if (string.IsNullOrEmpty(hfHeight.Value))
            {
                hfHeight.Value = getHeight();
            }

            if (string.IsNullOrEmpty(hfWidth.Value))
            {
                hfWidth.Value = getWidth();
            }

            if (string.IsNullOrEmpty(hfTop.Value))
            {
                hfTop.Value = Style["top"];
            }

            if (string.IsNullOrEmpty(hfLeft.Value))
            {
                hfLeft.Value = Style["left"];
            }

            // Copying the fields back into Style makes the rendered table use the client-side size
            // and position, keeping the panel where the user left it across postbacks.
            Style[HtmlTextWriterStyle.Height] = hfHeight.Value;
            Style[HtmlTextWriterStyle.Width] = hfWidth.Value;
            Style["top"] = hfTop.Value;
            Style["left"] = hfLeft.Value;
        }

        /// <summary>
        /// Gets the HTML tag that renders this FloatingPanel.
        /// </summary>
        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Table; } }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            // Height and overflow are pulled out before the base attributes are written so they
            // land on the inner body cell and contents div rather than on the outer table; they
            // are restored right after so later code still sees them.
            string _oldStyleHeight = Style[HtmlTextWriterStyle.Height];
            Style[HtmlTextWriterStyle.Height] = null;
            Unit _oldControlStyleHeight = ControlStyle.Height;
            ControlStyle.Height = Unit.Empty;
            string _overflow = Style["overflow"];
            string _overflow_x = Style["overflow-x"];
            string _overflow_y = Style["overflow-y"];
            Style.Remove("overflow");
            Style.Remove("overflow-x");
            Style.Remove("overflow-y");
            base.AddAttributesToRender(writer);
            Style[HtmlTextWriterStyle.Height] = _oldStyleHeight;
            ControlStyle.Height = _oldControlStyleHeight;
            // Overflow values are restored only when they existed, so no empty overflow entry is
            // added to the style collection.
            if (_overflow != null)
                Style["overflow"] = _overflow;
            if (_overflow_x != null)
                Style["overflow-x"] = _overflow_x;
            if (_overflow_y != null)
                Style["overflow-y"] = _overflow_y;

            // Zero padding and spacing keep the title, body and resize cells flush against each
            // other.
            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0px");
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0px");

            // A hidden panel is still rendered with display none, so client script can show it
            // later without a round trip.
            if (!Visible)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }

            // With AutoHide the whole table shows its frame on hover and hides it again when the
            // mouse leaves.
            if (AutoHide)
            {
                writer.AddAttribute("onmouseover", string.Format("showFloatingPanelFrame('{0}');", ClientID));
                writer.AddAttribute("onmouseout", string.Format("hideFloatingPanelFrame('{0}');", ClientID));
            }
        }

        /// <summary>
        /// Renders the control as HTML
        /// </summary>
        /// <param name="writer">The object that writes the HTML markup stream sent to the client from the server.</param>
        protected override void Render(HtmlTextWriter writer)
        {
            if (DesignMode)
            {
                render(writer);
            }
            else
            {
                // Both branches do the same work; the docked state is handled by the client
                // behavior through the isDocked flag in the startup script.
                if (!Docked)
                {
                    render(writer);
                    renderFloatingPanelRenderScript(writer);
                    if (dockedContextMenu != null)
                    {
                        dockedContextMenu.RenderControl(writer);
                    }
                }
                else
                {
                    render(writer);
                    renderFloatingPanelRenderScript(writer);
                    if (dockedContextMenu != null)
                    {
                        dockedContextMenu.RenderControl(writer);
                    }
                }
            }
        }

        /// <summary>
        /// Renders the control as HTML
        /// </summary>
        /// <param name="writer">The object that writes the HTML markup stream sent to the client from the server.</param>
        private void render(HtmlTextWriter writer)
        {
            RenderBeginTag(writer);

            RenderBeginFrame(writer);

            RenderContents(writer);
            // ContentsRendered is raised after the children are written but before the frame is
            // closed, so handlers can still write markup inside the contents div.
            OnRenderContents(new FloatingPanelContentsRenderedEventArgs(writer));

            RenderEndFrame(writer);

            // Hidden fields go after the frame, inside the table, so they post back with the form
            // but are skipped by RenderChildren.
            RenderHiddenFields(writer);

            RenderEndTag(writer);

            Utility._CheckDTIsInUpdatePanel(this, writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // The help dialog URL is refreshed at render time so a HelpUrl changed after
            // CreateChildControls still reaches the dialog.
            if (ShowHelp && !string.IsNullOrEmpty(HelpUrl) && !(this is HelpDialog))
            {
                HelpDialog.Url = HelpUrl;
            }

            base.RenderContents(writer);
        }

        /// <summary>
        /// Registers the client script that creates the FloatingPanel behavior.
        /// </summary>
        /// <param name="writer">The object that writes the HTML markup stream sent to the client from the server.</param>
        private void renderFloatingPanelRenderScript(HtmlTextWriter writer)
        {
            // Create and initialize FloatingPanel Behavior
            const string CREATEFLOATINGPANELSCRIPT =
                "$create(ESRI.ADF.UI.FloatingPanel," +
                "{{\"transparency\":{1},\"callbackFunctionString\":\"{2}\"," +
                "\"expandedImage\":'{3}'," +
                "\"collapsedImage\":'{4}'," +
                "\"dockedImage\":'{5}'," +
                "\"undockedImage\":'{6}'," +
                "\"dockedContextMenuID\":'{7}'," +
                "\"dockParent\":{8}, \"forcePNG\":true, \"isDocked\":{9},\"keepInForm\":{10}}},null,null,$get(\"{0}\"));";

            if (!DesignMode)
            {
                // During an async callback the client object already exists, so only a dock
                // re-check is sent instead of a new $create.
                if (IsAsync)
                {
                    CallbackResults.Add(new CallbackResult(this, "javascript", new object[] { string.Format("$find('{0}')._checkDock();", ClientID) }));
                }
                else
                {
                    StringBuilder s = new StringBuilder();
                    s.Append("Sys.Application.add_init(function() {");

                    // The dock parent is written as a JavaScript null literal, or as a quoted
                    // element ID when one is set.
                    string _containerElementID = "null";
                    if (!String.IsNullOrEmpty(DockingContainerElementID))
                    {
                        _containerElementID = String.Format(CultureInfo.InvariantCulture, "'{0}'",
                            DockingContainerElementID);
                    }
                    // Format slot {0} is the ClientID used by $get, {1} the transparency, {2} the
                    // callback function string, {3} to {6} the four state images, {7} the context
                    // menu ID or empty, {8} the dock parent, {9} and {10} lower-case booleans for
                    // JavaScript.
                    s.AppendFormat(
                        CREATEFLOATINGPANELSCRIPT,
                        ClientID,
                        Transparency,
                        CallbackFunctionString,
                        expandedImage,
                        collapsedImage,
                        dockedImage,
                        undockedImage,
                        dockedContextMenu != null ? dockedContextMenu.ClientID : string.Empty,
                        _containerElementID,
                        Docked.ToString().ToLower(),
                        KeepInForm.ToString().ToLower());

                    if (AutoHide)
                    {
                        s.AppendFormat("hideFloatingPanelFrame('{0}');", ClientID);
                    }

                    // A collapsed panel starts transparent, matching the title row mouse-out rule
                    // that only turns transparent while the body row is hidden.
                    if (!Expanded)
                    {
                        s.AppendFormat("$find('{0}')._makeTransparent();", ClientID);
                    }

                    s.Append("});");
                    // The key includes ClientID so each panel on the page registers its own
                    // startup script instead of replacing the others.
                    Page.ClientScript.RegisterStartupScript(GetType(), ClientID + "_startup_ESRI.ArcGIS.ADF.Web.UI.WebControls.FloatingPanel", s.ToString(), true);
                }
            }
        }

        protected virtual void RenderBeginFrame(HtmlTextWriter writer)
        {
            //############################################## BEGIN TITLE ROW ##################################################################
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_Title");
            // An empty TitleBarColor translates to an empty string, so no real background color is
            // written.
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(TitleBarColor));
            // A title bar CSS class replaces the forced bold weight, letting the class decide font
            // weight.
            if (!string.IsNullOrEmpty(TitleBarCssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, TitleBarCssClass);
            else
                writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
            writer.AddAttribute("onmouseover", string.Format("makeOpaque('{0}');", ClientID));
            // The mouse-out handler turns the panel transparent only while the body row is hidden,
            // that is while collapsed.
            writer.AddAttribute("onmouseout", string.Format("if(document.getElementById('{0}').style.display=='none')makeTransparent('{1}');", ClientID + "_BodyRow", ClientID));
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, TitleBarHeight.ToString());
            // add context menu 
            string _rightClickScript;
            // The right-click menu is attached only when docked and the menu was created in
            // CreateChildControls.
            if (Docked && dockedContextMenu != null && ShowDockedContextMenu)
            {
                _rightClickScript = string.Format("esriShowContextMenu(event,'{0}','{1}','{2}');return false;", dockedContextMenu.ClientID, UniqueID, "TitleRow");
                writer.AddAttribute("oncontextmenu", _rightClickScript);
            }
            // add drag fuctionality
            if (Draggable)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "move");
                // Only a left-button press starts a drag; the panel is brought to the front first
                // so it drags above other panels.
                writer.AddAttribute("onmousedown",
                    string.Format("if(!isLeftButton(event))return; esriBringFloatingPanelToFront('{0}');startWindowDrag('{0}');", ClientID));
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            // TitleLeftCell
            writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "5px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Color, ColorTranslator.ToHtml(TitleBarForeColor));
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_TitleCell");
            //TitleCell
            string _backgroundImageStr;
            // The title bar background image is repeated in each of the three title cells so the
            // bar looks continuous; without one, the blank image is used.
            if (!string.IsNullOrEmpty(TitleBarBackgroundImage))
            {
                _backgroundImageStr = string.Format("url('{0}')", Page.ResolveUrl(TitleBarBackgroundImage));
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, _backgroundImageStr);
                writer.AddStyleAttribute("background-repeat", "repeat");
            }
            else
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, blankImage);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(Title);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Align, "right");
            writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");
            string _backImgStr;
            if (!string.IsNullOrEmpty(TitleBarBackgroundImage))
            {
                _backImgStr = string.Format("url('{0}')", Page.ResolveUrl(TitleBarBackgroundImage));
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, _backImgStr);
                writer.AddStyleAttribute("background-repeat", "repeat");
            }
            else
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, blankImage);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            //write the title bar with default title icons
            RenderTitleCellButtons(writer);
            writer.RenderEndTag();
            // TitleRightCell
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "5px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, TitleBarHeight.ToString());
            string _backImageStr;
            if (!string.IsNullOrEmpty(TitleBarBackgroundImage))
            {
                _backImageStr = string.Format("url('{0}')", Page.ResolveUrl(TitleBarBackgroundImage));
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, _backImageStr);
                writer.AddStyleAttribute("background-repeat", "repeat");
            }
            else
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, blankImage);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();
            writer.RenderEndTag();

            // ######################################## END TITLE ROW ############################################################################
            // ######################################## BEGIN BODY ROW ############################################################################
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_BodyRow");
            // The body row and the resize row are both hidden when collapsed, leaving only the
            // title row visible.
            if (!Expanded)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            // BodyCell!
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            // The body cell takes the panel height that was removed from the outer table in
            // AddAttributesToRender.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, getHeight());
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, blankImage);
            writer.AddStyleAttribute(HtmlTextWriterStyle.VerticalAlign, "top");
            writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "5px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "5px");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_BodyCell");
            if (TitleBarSeparatorLine)
                applyBorderProperties(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_Contents");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "relative");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Top, "0px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Left, "0px");
            // Full width and height of the contents div are skipped on an axis whose overflow is
            // visible, so content can extend beyond the panel on that axis.
            if (Style["overflow"] != "visible" && Style["overflow-x"] != "visible")
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            if (Style["overflow"] != "visible" && Style["overflow-y"] != "visible")
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            // Overflow settings taken off the outer table are applied here on the contents div, so
            // scrolling happens inside the body.
            if (!string.IsNullOrEmpty(Style["overflow"]))
                writer.AddStyleAttribute("overflow", Style["overflow"]);
            if (!string.IsNullOrEmpty(Style["overflow-x"]))
                writer.AddStyleAttribute("overflow-x", Style["overflow-x"]);
            if (!string.IsNullOrEmpty(Style["overflow-y"]))
                writer.AddStyleAttribute("overflow-y", Style["overflow-y"]);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }

        protected virtual void RenderTitleCellButtons(HtmlTextWriter writer)
        {
            if (ExpandCollapseButton)
            {
                RenderExpandCollapseButton(writer);
            }

            if (ShowDockButton)
            {
                RenderDockButton(writer);
            }

            if (CloseButton)
            {
                RenderCloseButton(writer);
            }
        }

        private void RenderCloseButton(HtmlTextWriter writer)
        {
            // Close Button Image            
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_CloseButton");
            // Internet Explorer below version 7 gets the blank image plus an AlphaImageLoader
            // filter so PNG transparency shows; other browsers use the image directly.
            if (!DesignMode && Utility.GetBrowserName(Page) == BrowserName.InternetExplorer && Page.Request.Browser.MajorVersion < 7)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, blankImage);
                string _propString = "progid:DXImageTransform.Microsoft.AlphaImageLoader(src='" + closeImage + "')";
                writer.AddStyleAttribute("filter", _propString);
            }
            else
                writer.AddAttribute(HtmlTextWriterAttribute.Src, closeImage);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
            string _closeClickScript = string.Format("hideFloatingPanel('{0}');return false;", ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, _closeClickScript);
            // The mouse-down handler stops event bubbling so clicking a title button does not also
            // start a title-bar drag.
            string _bringFloatingPanelToFrontScript =
                string.Format(CultureInfo.InvariantCulture, "esriBringFloatingPanelToFront('{0}');if (!e) var e=window.event; if(!e) e=event; e.cancelBubble=true;if(e.stopPropagation)e.stopPropagation();", ClientID);
            writer.AddAttribute("onmousedown",
                _bringFloatingPanelToFrontScript);
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
        }

        protected virtual void RenderDockButton(HtmlTextWriter writer)
        {
            string _currentDockImage = Docked ? dockedImage : undockedImage;
            // Dock Button Image
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_DockButton");
            if (!DesignMode && Utility.GetBrowserName(Page) == BrowserName.InternetExplorer && Page.Request.Browser.MajorVersion < 7)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, blankImage);
                string _propString = "progid:DXImageTransform.Microsoft.AlphaImageLoader(src='" + _currentDockImage + "')";
                writer.AddStyleAttribute("filter", _propString);
            }
            else
                writer.AddAttribute(HtmlTextWriterAttribute.Src, _currentDockImage);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
            string _closeClickScript = string.Format("toggleFloatingPanelDockState('{0}');return false;", ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, _closeClickScript);
            string _bringFloatingPanelToFrontScript =
                string.Format(CultureInfo.InvariantCulture, "esriBringFloatingPanelToFront('{0}');if (!e) var e=window.event; if(!e) e=event; e.cancelBubble=true;if(e.stopPropagation)e.stopPropagation();", ClientID);
            writer.AddAttribute("onmousedown",
                _bringFloatingPanelToFrontScript);
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
        }

        protected virtual void RenderExpandCollapseButton(HtmlTextWriter writer)
        {
            // Expand Button Image
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_ExpandButton");
            string _currentExpandImage = Expanded ? expandedImage : collapsedImage;
            if (!DesignMode && Utility.GetBrowserName(Page) == BrowserName.InternetExplorer && Page.Request.Browser.MajorVersion < 7)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, blankImage);
                string _propString = "progid:DXImageTransform.Microsoft.AlphaImageLoader(src='" + _currentExpandImage + "')";
                writer.AddStyleAttribute("filter", _propString);
            }
            else
                writer.AddAttribute(HtmlTextWriterAttribute.Src, _currentExpandImage);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
            string _expandClickScript = "";
            // Flags tell the client whether to call back to the server on expand or collapse, and
            // only when a server handler is attached; with none, toggling stays on the client.
            if (onCollapse != null || onExpand != null)
            {
                string _expand = onExpand != null ? "true" : "false";
                string _collapse = onCollapse != null ? "true" : "false";
                _expandClickScript =
                    string.Format("toggleFloatingPanelState('{0}',{1},{2});return false;", ClientID, _expand, _collapse);
            }
            else
            {
                _expandClickScript =
                    string.Format("toggleFloatingPanelState('{0}');return false;", ClientID);
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, _expandClickScript);
            string _bringFloatingPanelToFrontScript =
                string.Format(CultureInfo.InvariantCulture, "esriBringFloatingPanelToFront('{0}');if (!e) var e=window.event; if(!e) e=event; e.cancelBubble=true;if(e.stopPropagation)e.stopPropagation();", ClientID);
            writer.AddAttribute("onmousedown",
                _bringFloatingPanelToFrontScript);
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
        }

        /// <summary>
        /// Renders the child controls of the FloatingPanel.
        /// </summary>
        /// <param name="writer">The object that writes the HTML markup stream sent to the client from the server.</param>
        protected override void RenderChildren(HtmlTextWriter writer)
        {
            // At run time the hidden fields and context menu are skipped here because they are
            // rendered separately, outside the contents div.
            if (DesignMode)
            {
                base.RenderChildren(writer);
            }
            else
            {
                // make sure that the default FloatingPanel
                // control contenxt is not rendered
                for (int i = 0; i < Controls.Count; i++)
                {
                    // except hidden fields, render emerging contents
                    if (Controls[i] != hfHeight &&
                        Controls[i] != hfWidth &&
                        Controls[i] != hfTop &&
                        Controls[i] != hfLeft &&
                        Controls[i] != hfExpanded &&
                        Controls[i] != hfVisible &&
                        Controls[i] != dockedContextMenu)
                    {
                        Controls[i].RenderControl(writer);
                    }
                }
            }
        }

        protected virtual void RenderHiddenFields(HtmlTextWriter writer)
        {
            if (!DesignMode)
            {
                hfHeight.RenderControl(writer);
                hfWidth.RenderControl(writer);
                hfTop.RenderControl(writer);
                hfLeft.RenderControl(writer);
                hfExpanded.RenderControl(writer);
                hfVisible.RenderControl(writer);
            }
        }

        protected virtual void RenderEndFrame(HtmlTextWriter writer)
        {
            //END BODY ROW
            writer.RenderEndTag(); // Divider
            writer.RenderEndTag(); // BodyCell
            if (TitleBarSeparatorLine)
                applyBorderProperties(writer);
            // The side resize cell takes the same height as the body so its grip spans the full
            // body.
            writer.AddAttribute(HtmlTextWriterAttribute.Height, getHeight());
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_SideResizeCell");
            writer.RenderBeginTag(HtmlTextWriterTag.Td); // RightResizeCell
            writer.AddAttribute(HtmlTextWriterAttribute.Width, "5px");
            writer.AddAttribute(HtmlTextWriterAttribute.Height, "100%");
            writer.AddAttribute(HtmlTextWriterAttribute.Src, blankImage);
            if (WidthResizable)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "w-resize");
                writer.AddAttribute("onmousedown", string.Format("startWindowResize('{0}','width');return false;", ClientID));
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_SideResizeImage");
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_ResizeRow");
            if (!Expanded)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            // BottomRow!!!!

            // BottomCell
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.AddAttribute(HtmlTextWriterAttribute.Height, "5px");
            writer.AddAttribute(HtmlTextWriterAttribute.Width, "100%");
            writer.AddAttribute(HtmlTextWriterAttribute.Src, blankImage);
            if (HeightResizable)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "s-resize");
                writer.AddAttribute("onmousedown", string.Format("startWindowResize('{0}','height');return false;", ClientID));
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_BottomResizeImage");
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
            writer.RenderEndTag();

            // BottomRightCell
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.AddAttribute(HtmlTextWriterAttribute.Width, "5px");
            writer.AddAttribute(HtmlTextWriterAttribute.Src, blankImage);
            // Corner resizing is offered only when both width and height can be resized.
            if (HeightResizable && WidthResizable)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "nw-resize");
                writer.AddAttribute("onmousedown", string.Format("startWindowResize('{0}');return false;", ClientID));
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_CornerResizeImage");
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        /// <summary>
        /// Handles a client callback for this FloatingPanel.
        /// </summary>
        /// <returns>the callback results of the control
        /// </returns>
        public override string GetCallbackResult()
        {
            NameValueCollection _rqs = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string _eventArg = _rqs["EventArg"];
            // Client state changes arrive as EventArg values; the matching property is set before
            // the event is raised so handlers see the new state.
            if (_eventArg == "hidden")
            {
                Visible = false;
                OnHide(new EventArgs());
            }
            else if (_eventArg == "shown")
            {
                Visible = true;
                OnShow(new EventArgs());
            }
            else if (_eventArg == "expanded")
            {
                Expanded = true;
                OnExpand(new EventArgs());
            }
            else if (_eventArg == "collapsed")
            {
                Expanded = false;
                OnCollapse(new EventArgs());
            }
            else
            {
                // Any other event argument is passed to the base callback handling.
                base.GetCallbackResult();
            }
            return CallbackResults.ToString();
        }

        public override void Refresh()
        {
            SetRefreshFlag();

            // Contents are re-rendered only once the page has reached render; earlier calls just
            // set the refresh flag.
            if (IsAtRenderStage)
            {
                EnsureChildControls();

                StringWriter _sw = new StringWriter();
                HtmlTextWriter _writer = new HtmlTextWriter(_sw);
                RenderContents(_writer);
                // The rendered HTML replaces the inner content of the contents div on the client.
                CallbackResults.Add(new CallbackResult("FloatingPanel", ClientID + "_Contents", "innercontent", new object[] { _sw.ToString() }));
                _sw.Close();

                // Callback results queued by descendants are gathered recursively so they are sent
                // with this panel's response.
                addCallbackResultsFromChildren(Controls);
            }
        }

        private void addCallbackResultsFromChildren(ControlCollection controls)
        {
            CallbackResultCollection _collection;

            foreach (Control _childControl in controls)
            {
                _collection = null;

                // A control that is a WebControl is matched first; the CompositeControl branch is
                // reached only by controls that are not.
                if (_childControl is WebControl)
                {
                    _collection = ((WebControl)_childControl).CallbackResults;
                }
                else if (_childControl is CompositeControl)
                {
                    _collection = ((CompositeControl)_childControl).CallbackResults;
                }

                if (_collection != null)
                {
                    CallbackResults.CopyFrom(_collection);
                }

                addCallbackResultsFromChildren(_childControl.Controls);
            }
        }

        /// <summary>
        /// If Visible = false when the page loads; 
        /// in order to execute any JavaScript you need,
        /// this method must be executed.
        /// </summary>
        public void ShowFloatingPanel()
        {
            // During a callback Visible is left unchanged; the client reports the new state
            // through the "shown" callback.
            if (!Page.IsCallback)
            {
                Visible = true;
            }

            // setTimeout with zero delay defers the script until the current callback processing
            // has finished on the client.
            string result = string.Format(CultureInfo.InvariantCulture, "setTimeout(\"showFloatingPanel('{0}',false);expandFloatingPanel('{0}')\",0)", ClientID);
            CallbackResults.Add(this, "javascript", new object[] { result });
        }

        /// <summary>
        /// If Visible = true when the page loads; 
        /// in order to execute any JavaScript you need,
        /// this method must be executed.
        /// </summary>
        public void HideFloatingPanel()
        {
            // During a callback Visible is left unchanged; the client reports the new state
            // through the "hidden" callback.
            if (!Page.IsCallback)
            {
                Visible = false;
            }
            string result = string.Format(CultureInfo.InvariantCulture, "setTimeout(\"hideFloatingPanel('{0}')\",0)", ClientID);
            CallbackResults.Add(this, "javascript", new object[] { result });
        }
        #endregion




        #region Events

        /// <summary>
        /// Raises when the user hides the FloatingPanel.
        /// </summary>
        [ResDescriptionAttribute("FloatingPanelEventHide")]
        public event FloatingPanelHideEventHandler Hide
        {
            add
            {
                onHide += value;
            }
            remove
            {
                onHide -= value;
            }
        }

        /// <summary>
        /// Raises when the user shows the FloatingPanel.
        /// </summary>
        [ResDescriptionAttribute("FloatingPanelEventShown")]
        public event FloatingPanelShowEventHandler Shown
        {
            add
            {
                onShow += value;
            }
            remove
            {
                onShow -= value;
            }
        }

        /// <summary>
        /// Raises when the contents of the FloatingPanel have been rendered.
        /// </summary>
        [ResDescriptionAttribute("FloatingPanelEventContentsRendered")]
        public event FloatingPanelContentsRenderedEventHandler ContentsRendered
        {
            add
            {
                onRenderContents += value;
            }
            remove
            {
                onRenderContents -= value;
            }
        }
        /// <summary>
        /// Raises when the user expands the FloatingPanel.
        /// </summary>
        [ResDescriptionAttribute("FloatingPanelEventExpanded")]
        public event FloatingPanelExpandEventHandler PanelExpanded
        {
            add
            {
                onExpand += value;
            }
            remove
            {
                onExpand -= value;
            }
        }

        /// <summary>
        /// Raises when the user collapses the FloatingPanel.
        /// </summary>
        [ResDescriptionAttribute("FloatingPanelCollapsed")]
        public event FloatingPanelCollapseEventHandler PanelCollapsed
        {
            add
            {
                onCollapse += value;
            }
            remove
            {
                onCollapse -= value;
            }
        }

        /// <summary>
        /// Called when the FloatingPanel is hidden.
        /// </summary>
        /// <param name="args">Contains event-specific data.</param>
        protected virtual void OnHide(EventArgs args)
        {

            if (onHide != null)
            {
                onHide(this, args);
            }
        }

        /// <summary>
        /// Called when the FloatingPanel is shown.
        /// </summary>
        /// <param name="args">Contains event-specific data.</param>
        protected virtual void OnShow(EventArgs args)
        {

            if (onShow != null)
            {
                onShow(this, args);
            }
        }

        /// <summary>
        /// Triggers when the FloatingPanel expands.
        /// </summary>
        /// <param name="args">Passes empty contents</param>
        protected virtual void OnExpand(EventArgs args)
        {
            if (onExpand != null)
            {
                onExpand(this, args);
            }
        }

        /// <summary>
        /// Triggers when the FloatingPanel collapses.
        /// </summary>
        /// <param name="args">Passes empty content</param>
        protected virtual void OnCollapse(EventArgs args)
        {
            if (onCollapse != null)
            {
                onCollapse(this, args);
            }
        }

        /// <summary>
        /// Called when the all the contents have been rendered.
        /// </summary>
        /// <param name="args">Contains event-specific data.</param>
        protected virtual void OnRenderContents(FloatingPanelContentsRenderedEventArgs args)
        {
            if (onRenderContents != null)
            {
                onRenderContents(this, args);
            }
        }
        #endregion
    }
}
