using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Carto Display is the base class for the <CODE>MapDisplay</CODE> and <CODE>GlobeDisplay</CODE> 
    /// classes.
    /// </summary>
    public abstract class CartoDisplay : WebControl, IPostBackDataHandler
    {
        private BrowserName m_browserName;
        private bool m_isJavaScriptSupported = true;

        /// <summary>
        /// Constructor
        /// </summary>
        protected CartoDisplay()
        {
        }

        #region CartoDisplay Properties

        /// <summary>
        /// Gets and sets the clientside color of graphics.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("ClientToolGraphicsColor")]
        [Bindable(true)]
        [DefaultValue(null)]
        [TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter))]
        public Color ClientToolGraphicsColor
        {
            get
            {
                object o = StateManager.GetProperty("dbc");
                if (o == null)
                    return Color.Black;
                else
                    return (Color)o;
            }
            set
            {
                StateManager.SetProperty("dbc", value);
            }
        }

        /// <summary>
        /// Gets and sets the clientside width of graphics.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("ClientToolGraphicsWidth")]
        [Bindable(true)]
        [DefaultValue(2)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public int ClientToolGraphicsWidth
        {
            get
            {
                object o = StateManager.GetProperty("DragLineWidth");
                if (o == null)
                    return 2;
                else
                    return (int)o;
            }
            set
            {
                StateManager.SetProperty("DragLineWidth", value);
            }
        }

        /// <summary>
        /// Gets and sets the image format the control will use to render its current content.
        /// </summary>
        [ResCategory("WebControlCategoryImageOutput")]
        [ResDescription("ImageFormat")]
        [Bindable(false)]
        [DefaultValue(WebImageFormat.JPG)]
        public virtual WebImageFormat ImageFormat
        {
            get
            {
                object o = StateManager.GetProperty("imgfmt");
                if (o != null)
                    return (WebImageFormat)Enum.Parse(typeof(WebImageFormat), o.ToString());
                return WebImageFormat.JPG;
            }
            set
            {
                StateManager.SetProperty("imgfmt", value);
            }
        }

        /// <summary>
        /// Gets and sets using mime data.
        /// </summary>
        [ResCategory("WebControlCategoryImageOutput")]
        [ResDescription("UseMimeData")]
        [DefaultValue(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public virtual bool UseMimeData
        {
            get
            {
                object o = StateManager.GetProperty("mime");
                if (o == null)
                    return true;
                return (bool)o;
            }
            set
            {
                StateManager.SetProperty("mime", value);
            }
        }

        /// <summary>
        /// InitialEntent defines the extent the map will be set to when a map resource is first loaded
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("InitialExtent")]
        [DefaultValue(InitialExtent.Full)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public virtual InitialExtent InitialExtent
        {
            get
            {
                object o = StateManager.GetProperty("initext");
                if (o != null)
                    return (InitialExtent)o;
                return InitialExtent.Full;
            }
            set
            {
                StateManager.SetProperty("initext", value);
            }
        }

        #endregion CartoDisplay Properties

        #region Hiding WebControl Props

        /// <summary>
        /// Hide ForeColor from Properties.
        /// </summary>
        [Browsable(false)]
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Gets and sets the CssClass.
        /// </summary>
        public override string CssClass
        {
            get
            {
                return base.CssClass;
            }
            set
            {
                base.CssClass = value;
            }
        }

        /// <summary>
        /// Gets and sets the border width.
        /// </summary>
        public override Unit BorderWidth
        {
            get
            {
                return base.BorderWidth;
            }
            set
            {
                base.BorderWidth = value;
            }
        }

        /// <summary>
        /// Hide Enabled from Properties
        /// </summary>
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
        /// Hide EnableViewState from Properties
        /// </summary>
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
        /// Hide Font from Properties
        /// </summary>
        [Browsable(false)]
        public override System.Web.UI.WebControls.FontInfo Font
        {
            get
            {
                return base.Font;
            }
        }

        /// <summary>
        /// Hide AccessKey from Properties
        /// </summary>
        [Browsable(false)]
        public override string AccessKey
        {
            get
            {
                return base.AccessKey;
            }
            set
            {
                base.AccessKey = value;
            }
        }

        /// <summary>
        /// Hide TabIndex from Properties
        /// </summary>
        [Browsable(false)]
        public override short TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }

        #endregion Hiding WebControl Props

        /// <summary>
        /// Gets the full URL of a JS or CSS file.
        /// </summary>
        /// <param name="jsFile">The JavaScript file to build URL from.</param>
        /// <returns>The javascript file URL.</returns>
        [Browsable(false)]
        protected string GetClientFileUrl(string jsFile)
        {
            AssemblyName assemblyName = GetType().Assembly.GetName();
            return Utility.GetClientFileUrl(jsFile);
        }

        private void InitBrowserVars()
        {
            Utility.GetBrowserNameAndJavaScriptSupport(this.Page, out m_browserName, out m_isJavaScriptSupported);
        }

        /// <summary>
        /// Whether the browser that request the page support javascript.
        /// </summary>
        protected bool BrowserSupportsJavascript
        {
            get { return m_isJavaScriptSupported; }
        }

        /// <summary>
        /// Browser name of the browser that request the page.
        /// </summary>
        protected BrowserName BrowserName
        {
            get { return m_browserName; }
        }

        #region Overrides

        /// <summary>
        /// Override the default OnInit method
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            _OnInit(e);
        }

        private void _OnInit(EventArgs e)
        {
            base.OnInit(e);

            // A missing or zero size falls back to 200 by 200 pixels, so the image always has a
            // positive size.
            if (Width.Value < 1)
                Width = new Unit(200, UnitType.Pixel);
            if (Height.Value < 1)
                Height = new Unit(200, UnitType.Pixel);
            //
            // If page is not post back page, and is using style to set the width or height. 
            // Set the Width to the width in the Style, and set the height to the height in the Style. 
            // In WebControl, The Style collection is the place holds all the CSS style of a WebControl.

            if (!DesignMode && !Page.IsPostBack && !Page.IsAsync)
            {
                // An empty style value is ignored, so the size set above stays.
                if ((Style["width"] != null) && (Style["width"] != ""))
                    Width = new Unit(Style["width"]);

                if ((Style["height"] != null) && (Style["height"] != ""))
                    Height = new Unit(Style["height"]);
            }
        }

        /// <summary>
        /// Override the default OnPreRender method
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // Browser details are looked up only when state is kept on the page.
            if (StateManager.IsOnPage)
                InitBrowserVars();
            base.OnPreRender(e);
        }

        /// <summary>
        /// Override the default LoadViewState method
        /// </summary>
        protected override void LoadViewState(object savedState)
        {
            _LoadViewState(savedState);
        }

        private void _LoadViewState(object savedState)
        {
            // A local copy of the reference so Utility.LoadViewState can take it by ref.
            StateBag ViewState = base.ViewState;

            Hashtable savedStates = savedState as Hashtable;

            if (savedStates != null)
            {
                // The style entry is restored apart and removed first, so the general loader does
                // not see it as a property.
                Utility.LoadCssStyle(savedStates["style"], Style);
                savedStates.Remove("style");
                Utility.LoadViewState(ref ViewState, savedState as Hashtable, this);
            }
        }


        /// <summary>
        /// The HTML tag for the cartographic display.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }


        /// <summary>
        /// Renders the carto display controls' contents.
        /// <param name="writer">HtmlTextWriter specified to write out content into the page</param>
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);

            if (Page != null)
            {
                Page.VerifyRenderingInServerForm(this);
                if (StateManager.IsOnPage)
                    RenderingEngine.RenderUtility.RegisterHiddenFieldsList(Page, StateManager);
            }
        }

        /// <summary>
        /// Override the default SaveViewState method
        /// </summary>
        protected override object SaveViewState()
        {
            // The base result is dropped; state comes from the Hashtable built below.
            base.SaveViewState();

            // The current size is stored so later requests can read it.
            StateManager.SetProperty("ControlWidth", Width.Value);
            StateManager.SetProperty("ControlHeight", Height.Value);

            Hashtable state = Utility.SaveViewState(this.ViewState);

            // The CSS style is saved under "style", matching what _LoadViewState reads and
            // removes.
            state["style"] = Utility.SaveCssStyle(Style);

            return state;
        }
        #endregion Overrides

        #region Internal Utilities

        /// <summary>
        /// Gets the border width of the control.
        /// </summary>
        /// <returns></returns>
        internal double actualBorderWidth()
        {
            double borderWidthToReturn = 0.0;

            // No width and no style means no border.
            if (BorderWidth.Value == 0 && BorderStyle == BorderStyle.NotSet)
                return borderWidthToReturn;

            // When Border is set, BorderWidth must be set
            // When BorderStyle is not set, it's BorderWidth is not drawn.

            if (!(BorderStyle == BorderStyle.None || BorderStyle == BorderStyle.NotSet))
                borderWidthToReturn = (BorderWidth.Value > 0) ? BorderWidth.Value : 3;

            return borderWidthToReturn;
        }

        /// <summary>
        /// Gets the height as determined from the border width.
        /// </summary>
        internal int AdjustedImageHeight()
        {
            // The border is taken off both sides. For example height 200 with border 3 gives 194;
            // a large border can make the result zero or negative.
            return (int)(Height.Value - (actualBorderWidth() * 2.0));
        }

        /// <summary>
        /// Gets the width as determined from the border width.
        /// </summary>
        internal int AdjustedImageWidth()
        {
            return (int)(Width.Value - (actualBorderWidth() * 2.0));
        }
        #endregion Internal Utilities

        #region IPostBackDataHandler

        /// <summary>
        /// This method will raise the post data changed event, overriden by CartoDisplay & MapDisplay.
        /// </summary>
        public virtual void RaisePostDataChangedEvent()
        {
        }

        /// <summary>
        /// This method will load the post back data, overriden by CartoDisplay & MapDisplay.
        /// </summary>
        /// <param name="postDataKey">postDataKey</param>
        /// <param name="postCollection">postCollection</param>
        /// <returns>Should always return false</returns>
        public virtual bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            // The base never reports changed post data, so RaisePostDataChangedEvent is not called
            // for it.
            return false;
        }

        #endregion
    }
}
