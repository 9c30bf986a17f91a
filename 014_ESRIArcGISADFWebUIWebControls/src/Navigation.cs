/*
 * Draws a north arrow for an ADF Map control, turned to match the map's rotation, and sets up a
 * client-side control that pans the map when the user drags. During PreRender, and only when a Map
 * ID is set, the arrow is drawn into a bitmap, either as one font character or as the picture at
 * DisplayImageUrl. The bitmap is encoded in ImageFormat, stored in session under a new GUID, and
 * its URL is kept in m_exportedImageURL. RenderContents then writes an img tag for that URL, with
 * an IE transparency filter or a Mozilla overlay div where needed. It also registers the $create
 * script, through the ScriptManager or as a startup script. The static Draw path builds a
 * throwaway instance to produce a CartoImage at a given dpi without using session, and all public
 * settings are kept through StateManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web.DataSources;

using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using System.Web.UI.HtmlControls;

using AjaxControlToolkit;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// <para>Generates a Navigation Web control in &lt;div> element format. </para>
    /// <para>The control shows a North arrow that follows the rotation of the associated map</para>
    /// <para>and lets you pan the map by dragging in the desired direction. </para>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map"/>
    /// </summary>
    [ToolboxData("<{0}:Navigation runat='server' Height='100px' Width='100px'></{0}:Navigation>"),
    Designer(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.NavigationDesigner),
    typeof(IDesigner)),
    ToolboxBitmap(typeof(Navigation)),
    DefaultProperty("Map")]
    [ClientScriptResourceAttribute("ESRI.ADF.UI.Navigation", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.Navigation.release.js")]
    [RequiredScript(typeof(AjaxControlToolkit.DragDropScripts))] 

    public class Navigation : WebControl, IBuddyControlSupport, IScriptControl
    {
        /// <summary>
        /// Default arrow size in points, used when Size is unset; the static Draw instead sets Size
        /// to 80% of the requested width.
        /// </summary>
        internal const int DEFAULT_NORTH_ARROW_SIZE = 80;
        internal const string DEFAULT_NORTH_ARROW_FONT = "ESRI North";
        /// <summary>
        /// Code point of the default arrow glyph; it is turned into text with
        /// Char.ConvertFromUtf32.
        /// </summary>
        internal const int DEFAULT_NORTH_ARROW_CHAR_INDEX = 58;        
        /// <summary>
        /// Cache time passed to MimeData.GetMimeUrl both by Draw and by SetMimeData.
        /// </summary>
        internal const int MIME_CACHE_TIME = 10;		 // 10 min.
        /// <summary>
        /// Looked up once per instance; it is the constructor's ToolTip and the fallback
        /// RenderRuntime uses when ToolTip is empty.
        /// </summary>
        internal readonly String DEFAULT_TOOLTIP = ResourceUtility.GetStringResource("NavigationPressMouseButtonDownAndMoveInDirectionOfPan");
        /// <summary>
        /// Filled lazily by mapInstance from the Map ID; the static Draw assigns it directly, so
        /// that path needs no Page to find the map.
        /// </summary>
        private Map m_map;
        /// <summary>
        /// Set during PreRender, either by SetMimeData to a session-backed URL or by
        /// ExportNorthArrowImage to the plain image URL; RenderRuntime writes image markup only
        /// when this is not empty.
        /// </summary>
        private string m_exportedImageURL;

        #region Constructor

        /// <summary>
        /// Default constructor for Navigation.
        /// </summary>
        public Navigation()
        {
            // default value if user does not give any values
            if (Width.Value <= 1)
                Width = new Unit(100);
            // A width or height of 1 or less counts as unset and becomes 100 pixels, matching the
            // toolbox default markup.
            if (Height.Value <= 1)
                Height = new Unit(100);

            // ForeColor is the brush colour for the glyph in both the exported bitmap and the
            // design-time table.
            ForeColor = Color.Black;
            // A transparent background is what sends RenderRuntime into the IE AlphaImageLoader
            // branch.
            BackColor = Color.Transparent;

            ToolTip = DEFAULT_TOOLTIP;
        }

        #endregion
        #region public Properties
        /// <summary>
        /// The ID of an ADF Map control associated with this Navigation control. 
        /// The Navigation control reads the interactive rotation information from the specified Map control and displays rotation of the attached map.
        /// </summary>
        [NotifyParentProperty(true),
        PersistenceMode(PersistenceMode.Attribute),
        Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.BuddyControlEditor), typeof(UITypeEditor)),
        ResCategoryAttribute("WebControlCategoryBuddyControls"),
        ResDescriptionAttribute("NavigationMap")]
        public string Map
        {
            get
            {
                // Returns an empty string rather than null when unset, which is why callers test
                // it with string.IsNullOrEmpty; the value is a control ID resolved in mapInstance.
                string s = StateManager.GetProperty("map") as string;
                return s != null ? s : string.Empty;
            }
            set
            {
                StateManager.SetProperty("map", value);
            }
        }

        /// <summary>
        /// Specifies the character that will be displayed by the object.
        /// </summary>
        [NotifyParentProperty(true),
        PersistenceMode(PersistenceMode.InnerProperty),
        Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.DisplayCharacterEditor), typeof(UITypeEditor)),
        ResCategoryAttribute("WebControlCategoryAppearance"),
        ResDescriptionAttribute("NADisplayCharacter")]
        public DisplayCharacter DisplayCharacter
        {
            get 
            {
                // The getter creates the default font and character when none is stored and saves
                // it at once, so changes made to the returned object, as Draw does, stay in state.
                DisplayCharacter dc = StateManager.GetProperty("displayChar") as DisplayCharacter;
                if (dc == null)
                {
                    dc = new DisplayCharacter(DEFAULT_NORTH_ARROW_FONT, DEFAULT_NORTH_ARROW_CHAR_INDEX);
                    StateManager.SetProperty("displayChar", dc);
                }
                return dc; 
            }
            set 
            { 
                StateManager.SetProperty("displayChar", value); 
            }
        }

        /// <summary>
        /// The URL of the image to be displayed by the Navigation control.
        /// </summary>
        [NotifyParentProperty(true),
        DefaultValue(""),
        Editor("System.Web.UI.Design.UrlEditor", typeof(UITypeEditor)),
        ResCategoryAttribute("WebControlCategoryAppearance"),
        ResDescriptionAttribute("NADisplayImageUrl")]
        public string DisplayImageUrl
        {
            get 
            {
                // An empty value means the arrow is drawn as a font character; any other value
                // selects image export.
                string s = StateManager.GetProperty("imgUrl") as string;
                return s != null ? s : string.Empty;
            }
            set 
            { 
                StateManager.SetProperty("imgUrl", value); 
            }
        }

        /// <summary>
        /// The navigation speed passed to the client-side control.
        /// </summary>
        [ResCategoryAttribute("WebControlCategoryBehavior"),
        ResDescriptionAttribute("NASpeed")]
        public int Speed
        {
            get
            {
                object s = StateManager.GetProperty("speed");
                // Defaults to 3 when unset; the value goes to the client control as a quoted
                // string in the $create properties.
                return (s != null) ? (int)s : 3;
            }
            set
            {
                StateManager.SetProperty("speed", value);
            }
        }

        /// <summary>
        /// The format of the exported Navigation control image.
        /// </summary>
        [ResCategoryAttribute("WebControlCategoryOutput"),
        ResDescriptionAttribute("NAImageFormat"),
        Bindable(false)]
        public WebImageFormat ImageFormat
        {
            get
            {
                // The stored value is parsed by name through ToString, so both an enum value and
                // its string name are accepted; unset means PNG24.
                object f = StateManager.GetProperty("imgt");
                return (f != null) 
                    ? (WebImageFormat) Enum.Parse(typeof(WebImageFormat), f.ToString()) 
                    : WebImageFormat.PNG24;
            }
            set
            {
                StateManager.SetProperty("imgt", value);
            }
        }

        /// <summary>
        /// The size of the North arrow in points [1 pt = 1/72 inch].
        /// </summary>
        [NotifyParentProperty(true),
        ResCategoryAttribute("WebControlCategoryAppearance"),
        ResDescriptionAttribute("NASize"),
        DefaultValue(DEFAULT_NORTH_ARROW_SIZE),
        PersistenceMode(PersistenceMode.Attribute)]
        public int Size
        {
            get
            {
                object s = StateManager.GetProperty("size");
                // Point size of the glyph; GetBitmap multiplies it by dpi/96, while
                // ExportNorthArrowCharacter uses it unscaled.
                return (s == null) ? DEFAULT_NORTH_ARROW_SIZE : (int)s;
            }
            set
            {
                StateManager.SetProperty("size", value);
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// The key that a client would need to press in combination with the ALT key to move focus to this control.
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
        /// The tab order of the North arrow, for a client navigating through control using the Tab key.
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

        /// <summary>
        /// Hidden from the property grid; the glyph font comes from DisplayCharacter and Size, not
        /// from Font.
        /// </summary>
        [Browsable(false)]
        public override System.Web.UI.WebControls.FontInfo Font
        {
            get
            {
                return base.Font;
            }
        }

        #endregion
        #region private Properties
        private Map mapInstance
        {
            get
            {
                // The lookup searches the Page by the Map ID and caches the result; a failed
                // lookup leaves null, and GetRotation treats that as no rotation.
                if (m_map == null)
                {
                    m_map = Utility.FindControl(this.Map, this.Page) as Map;
                }
                return m_map;
            }
        }
        #endregion
        #region public properties
        /// <summary>
        /// The ToolTip of the North arrow.
        /// </summary>
        [ResDescription("NavigationToolTip"), 
        ResDefaultValue("NavigationPressMouseButtonDownAndMoveInDirectionOfPan")]
        public override string ToolTip
        {
            get
            {
                return base.ToolTip;
            }
            set
            {
                base.ToolTip = value;
            }
        }
        #endregion
        #region life cycle handlers
        protected override void OnInit(EventArgs e)
        {
            // When StateManager reports the control is not on a page, base initialisation is
            // skipped.
            if (!StateManager.IsOnPage)
                return;

            base.OnInit(e);
        }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);      
 
            // Without a Map ID nothing is exported, so m_exportedImageURL stays unset and
            // RenderRuntime writes no img tag, only the client script.
            if (!string.IsNullOrEmpty(this.Map))
            {
                // export text representation.
                if (DisplayImageUrl == "")
                    ExportNorthArrowCharacter();

                    // export image representation.
                else
                    ExportNorthArrowImage();
            }
        }
        #endregion
        #region Override methods of parent class to paint the control.
        /// <summary>
        /// The HTML element representing the Navigation in the visual designer.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }

        protected override void GetDesignModeWarnings(DesignModeWarnings warnings)
        {
            // The designer warns when no Map is set, since the control exports nothing at run time
            // without one.
            if (string.IsNullOrEmpty(this.Map))
            {      
                warnings.AddMissingPropertyWarning("Map");
            }
        }
        /// <summary>
        /// Renders the control.
        /// </summary>
        /// <param name="writer">Text writer used during the rendering time.</param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);

            // Design time draws static HTML without a map or session; run time relies on the URL
            // exported during PreRender.
            if (DesignMode)
                RenderDesignTime(writer);
            else
                RenderRuntime(writer);
        }
        /// <summary>
        /// Renders the output of Run Time environment.
        /// </summary>
        /// <param name="writer"></param>
        private void RenderRuntime(HtmlTextWriter writer)
        {
            // EXPORT HTML
            if (m_exportedImageURL != "")
            {
                // Render image
                String toolTip = string.IsNullOrEmpty(ToolTip) ? DEFAULT_TOOLTIP : ToolTip;

                // Mozilla output gets a relative wrapper here that is closed after the image, with
                // an absolute overlay div on top.
                if (Utility.GetBrowserName(this.Page) == BrowserName.Mozilla)
                {
                    // Wrap the image in a div and add an overlay div
                    // above the image to prevent firing mouse events there
                    // so the events are processed by the parent div instead.
                    //
                    writer.Write("<div style=\"position: relative\">");
                }

                // IE with a transparent background and a PNG source or PNG export format shows a
                // blank GIF with the exported image applied through the AlphaImageLoader filter;
                // every other case writes the exported URL as a normal img src.
                if (this.BackColor == Color.Transparent && Utility.GetBrowserName(this.Page) == BrowserName.InternetExplorer)
                {
                    // AlphaImageLoader filter works correct only for PNG and GIF images.
                    // Otherwise export it using user specified ImageType (which is correct for those who wants to use JPG images).
                    if (this.DisplayImageUrl.EndsWith(".png") ||  
                        this.ImageFormat == WebImageFormat.PNG24 || 
                        this.ImageFormat == WebImageFormat.PNG32)
                    {
                        // Properly render image in the common way to have mouse event attached to it.
                        string blankImageURL = Utility.GetImageResourceURL(typeof(Navigation), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.blank.gif");
                        // The blank GIF keeps the element clickable and sized to the control,
                        // while the filter added below paints the real image over it.
                        writer.Write("<img src=\"{0}\" width=\"{1}\" height=\"{2}\" ",  blankImageURL, Width.Value, Height.Value);
                        if (!string.IsNullOrEmpty(ToolTip))
                        {
                            writer.Write("alt=\"{0}\" title=\"{1}\"",
                                ToolTip, ToolTip);
                        }
                        else
                        {
                            // With an empty ToolTip, the alt and title text come from the
                            // NavAltText resource instead.
                            writer.Write("alt=\"{0}\" title=\"{1}\"",
                                ResourceUtility.GetStringResource("NavAltText"), ResourceUtility.GetStringResource("NavAltText"));
                        }

                        writer.Write("style=\"cursor: pointer; ");

                        // And apply transparent filter over this image.
                        writer.Write("filter:  progid:DXImageTransform.Microsoft.AlphaImageLoader(sizingMethod = scale src='{0}');\" " +
                            "hspace=\"0\" vspace=\"0\" />", m_exportedImageURL);
                    }
                    else
                    {
                        writer.Write("<img src=\"{0}\" width=\"{1}\" height=\"{2}\" ", m_exportedImageURL, Width.Value, Height.Value);
                        if (!string.IsNullOrEmpty(ToolTip))
                        {
                            writer.Write("alt=\"{0}\" title=\"{1}\"",
                                ToolTip, ToolTip);
                        }
                        else
                        {
                            writer.Write("alt=\"{0}\" title=\"{1}\"",
                                ResourceUtility.GetStringResource("NavAltText"), ResourceUtility.GetStringResource("NavAltText"));
                        }
                        
                        writer.Write("title=\"{0}\" style=\"cursor: pointer;\" "+
                            "hspace=\"0\" vspace=\"0\" />", toolTip);
                    }
                }
                else
                {
                    writer.Write("<img src=\"{0}\" width=\"{1}\" height=\"{2}\" ", m_exportedImageURL, Width.Value, Height.Value);
                    if (!string.IsNullOrEmpty(ToolTip))
                    {
                        writer.Write("alt=\"{0}\" title=\"{1}\"",
                            ToolTip, ToolTip);
                    }
                    else
                    {
                        writer.Write("alt=\"{0}\" title=\"{1}\"",
                            ResourceUtility.GetStringResource("NavAltText"), ResourceUtility.GetStringResource("NavAltText"));
                    }
                    
                    writer.Write("title=\"{0}\" style=\"cursor: pointer;\" " +
                        "hspace=\"0\" vspace=\"0\" />", toolTip);
                }
                
                // Finish the overlay div covering the image above.
                if (Utility.GetBrowserName(this.Page) == BrowserName.Mozilla)
                {
                    // This overlay fills the wrapper, so mouse events land on a div instead of the
                    // image and are handled by the parent div.
                    writer.Write("<div style=\"width: 100%; height: 100%; left: 0; top: 0; position: absolute; cursor: pointer;\"></div>");
                    writer.Write("</div>");
                }
            }

            // Register the client script
            if (ScriptManager == null)
            {
                // The startup key is built from ClientID, so the create script is registered at
                // most once per control per page.
                if (!Page.ClientScript.IsStartupScriptRegistered(this.ClientID + "_startup"))
                {
                    // Braces are doubled because of string.Format; the $create call is wrapped so
                    // it runs during Sys.Application init.
                    string callbackScript = string.Format("Sys.Application.add_init(function() {{ {0} }});", new NavigationScriptDescriptor(this).GetCreateScript());

                    Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID + "_startup", callbackScript.ToString(), true);
                }
            }
            else
            {
                // With a ScriptManager, the descriptor from GetScriptDescriptors supplies the same
                // $create script.
                ScriptManager.RegisterScriptDescriptors(this);
            }
        }

        /// <summary>
        /// Renders the output of design time environment.
        /// </summary>
        /// <param name="writer"></param>
        private void RenderDesignTime(HtmlTextWriter writer)
        {
            //Check wether the Navigation is in UpdatePanel, if yes, nothing will not be
            // displayed in desgin-time (correct behavior)
            Utility._CheckDTIsInUpdatePanel(this, writer);

            // Design-time output is a panel copying the control's colours, border, size and CSS
            // class, holding either a table with the glyph or an image.
            Panel innerPanel = new Panel();
             
            // set the width and height of the Control
            double width = Width.Value;
            double height = Height.Value;

            innerPanel.BackColor = BackColor;
            innerPanel.BorderColor = BorderColor;

            BorderStyle bs = BorderStyle;
            innerPanel.BorderStyle = bs;

            int borderWidth = (int)BorderWidth.Value;
            innerPanel.BorderWidth = BorderWidth;

            innerPanel.Width = new Unit(width);
            innerPanel.Height  = new Unit(height);
            innerPanel.CssClass = CssClass;

            // user wants to show character as a North Arrow
            if (DisplayImageUrl == "")
            {
                innerPanel.RenderBeginTag(writer);
                // A one-cell table sized to the control centres the glyph in the panel.
                writer.Write(string.Format("<table width='{0}' height='{1}'>", (int)width, (int)height));
                writer.Write("<tr width='100%' height='100%'>");
                writer.Write("<td Height='100%' HorizontalAlign='Center' Width='100%' ");
                writer.Write(string.Format("style='color:#{0};font-family:{1};font-size:{2}pt;" +
                    "text-align:center'>", ForeColor.ToArgb(), DisplayCharacter.FontName, Size));
                // Writes the glyph itself; the North arrow shape comes from DisplayCharacter's
                // font.
                writer.Write(Char.ConvertFromUtf32(DisplayCharacter.CharacterIndex));
                writer.Write("</td></tr></table>");
                innerPanel.RenderEndTag(writer);
            }
            // User wants to show the image as a North Arrow
            else
            {
                System.Web.UI.WebControls.Image img = new System.Web.UI.WebControls.Image();
                img.Width = Width;
                img.Height = Height;

                // remove ~/ because when we change the Directory, it is not neccessary.
                img.ImageUrl = DisplayImageUrl.Replace("~/","");
                innerPanel.Controls.Add(img);
                innerPanel.RenderControl(writer);
            }
        }
        #endregion
        #region Draw Method
        /// <summary>
        /// Returns null for a null map; otherwise it configures a new square Navigation. For
        /// example, width 100 gives a 100x100 pixel control with Size 80.
        /// </summary>
        public static CartoImage Draw(Map map, string fontName, int fontCharacter, int dpi, int width)
        {
            if (map == null)
                return null;

            Navigation north = new Navigation();
            north.m_map = map;
            north.DisplayCharacter.FontName = fontName;
            north.DisplayCharacter.CharacterIndex = fontCharacter;
            north.BackColor = Color.Transparent;
            north.Height = new Unit(width, UnitType.Pixel); 
            north.Width = new Unit(width, UnitType.Pixel); 
            north.Size = (int)(width * 0.8);

            // The instance drawing uses the assigned map for rotation, but never reaches
            // OnPreRender or session.
            return north.Draw(dpi);
        }

        /// <summary>
        /// Builds a bitmap at the given dpi, encodes it, and pairs the bytes with a URL keyed by a
        /// new GUID in a CartoImage; nothing is stored in session here.
        /// </summary>
        public CartoImage Draw(int dpi)
        {
            Bitmap bmp = GetBitmap(dpi);            
            MimeData mimeData = GetMimeData(bmp);
            string key = Guid.NewGuid().ToString();
            string url = MimeData.GetMimeUrl(key, MIME_CACHE_TIME, false, true);
            CartoImage ci = new CartoImage(url, mimeData, key);
            // The bitmap is disposed once encoded, since the CartoImage holds only the encoded
            // bytes.
            bmp.Dispose();
            bmp = null;
            return ci;
        }

        private Bitmap GetBitmap(int dpi)
        {
            Graphics onscreen = null;
            // The scale is relative to 96 dpi; for example, dpi 192 turns a 100x100 control into a
            // 200x200 bitmap and an 80 pt glyph into 160.
            double factor = (double) dpi / 96.0F;
            int xDim = (int) (Width.Value * factor);
            int yDim = (int) (Height.Value * factor);
            Bitmap offscreen = GdiUtility.CreateBlankBitmap(out onscreen, BackColor, xDim, yDim); 

            if (!string.IsNullOrEmpty(DisplayImageUrl))
            {
                // DisplayImageUrl is turned into a file path with Utility.MapPath and read from
                // disk.
                System.Drawing.Image img = System.Drawing.Image.FromFile(Utility.MapPath(DisplayImageUrl));
                double rotation = GetRotation();
                if (!double.IsNaN(rotation))
                {
                    // Rotation pivots on the bitmap centre so the arrow turns in place; with no
                    // rotation (NaN) the transform is left unchanged.
                    PointF point = new PointF((float)(xDim / 2.0), (float)(yDim / 2.0));
                    Matrix matrix = new Matrix();

                    matrix.RotateAt((float) rotation, point, MatrixOrder.Append);
                    onscreen.Transform = matrix;
                }
                // The image is stretched to fill the whole bitmap, whatever its own size.
                onscreen.DrawImage(img, new RectangleF(0, 0, xDim, yDim));
                img.Dispose();
            }
            else
            {
                Font font = new Font(DisplayCharacter.FontName, (float)(Size * factor));
                string text = Char.ConvertFromUtf32(DisplayCharacter.CharacterIndex);
                SizeF size = onscreen.MeasureString(text, font);
                // Centres the measured text: in a 100x100 bitmap with text measuring 60x80, the
                // origin is (20, 10).
                Point margin = new Point(xDim / 2 - (int) size.Width / 2, 
					yDim / 2 - (int) size.Height / 2);
                double rotation = GetRotation();
                if (!double.IsNaN(rotation))
                {
                    Matrix matrix = new Matrix();
                    matrix.RotateAt((float) rotation, new PointF((float) (xDim / 2.0), (float) (yDim / 2.0)), MatrixOrder.Append);
                    onscreen.Transform = matrix;
                }
                onscreen.DrawString(text, font, new SolidBrush(ForeColor), margin);
            }
            // Stamps the requested dpi into the bitmap so it carries that resolution.
            offscreen.SetResolution(dpi, dpi);
            return offscreen;
        }

        /// <summary>
        /// Encodes the bitmap in ImageFormat and wraps the bytes with that format for the
        /// CartoImage path.
        /// </summary>
        private MimeData GetMimeData(Bitmap bmp)
        {
            MemoryStream ms = new MemoryStream();          
            bmp.Save(ms, Converter.ToMicrosoftImageFormat(ImageFormat));
            byte[] pixels = ms.ToArray();
            ms.Close();
            return new MimeData(pixels, ImageFormat);
        }

        /// <summary>
        /// Encodes like GetMimeData but also stores the result in session under a new GUID; when
        /// Page.Session is null, m_exportedImageURL is left unchanged.
        /// </summary>
        private void SetMimeData(Bitmap b)
        {
            MemoryStream ms = new MemoryStream();          
            b.Save(ms, Converter.ToMicrosoftImageFormat(ImageFormat));
            byte[] pixels = ms.ToArray();
            ms.Close();
            MimeData mimeData = new MimeData(pixels, ImageFormat);                         
                            
            String id = Guid.NewGuid().ToString();
            HttpSessionState httpSS = Page.Session;
            if (httpSS != null)
            {
                string mimeURL = MimeData.GetMimeUrl(id, MIME_CACHE_TIME, false, true);            
                // The session entry key matches the id in the URL from GetMimeUrl, so the image
                // can be fetched through that URL.
                httpSS.Add(id, mimeData);
                m_exportedImageURL = mimeURL;
            }
        }
        #endregion
        #region Export engine states
        /// <summary>
        /// Exports state for text rendering type of North Arrow.
        /// </summary>
        private void ExportNorthArrowCharacter()
        {
            Graphics onscreen = null;
            int w = (int)Width.Value;
            int h = (int)Height.Value;
            
            // Bitmap size equals the control's width and height with no dpi scaling, because this
            // output is for the page.
            Bitmap offscreen = GdiUtility.CreateBlankBitmap(out onscreen, BackColor, (int)Width.Value, (int)Height.Value); 

            Font font = new Font(DisplayCharacter.FontName, Size);
            string text = Char.ConvertFromUtf32(DisplayCharacter.CharacterIndex);
            SizeF size = onscreen.MeasureString(text, font);
            // Centres the glyph the same way GetBitmap does, using the unscaled control size.
            Point margin = new Point(w / 2 - (int) size.Width / 2, h / 2 - (int) size.Height / 2);
            Matrix m = new Matrix();

            double rotation = GetRotation();
            if (!double.IsNaN(rotation))
            {
                // Rotation around the centre uses the negated map rotation from GetRotation; a NaN
                // result leaves the glyph upright.
                m.RotateAt((float)rotation, new PointF(w / 2F, h / 2F), MatrixOrder.Append);
                onscreen.Transform = m;
            }

            onscreen.DrawString(text, font, new SolidBrush(ForeColor), 
                margin);

            // SetMimeData reads the bitmap, so it must run before the Graphics and Bitmap are
            // disposed below.
            SetMimeData(offscreen);

            onscreen.Dispose(); 
            onscreen = null;
            offscreen.Dispose();
            offscreen = null;
        }

        /// <summary>
        /// Exports state for image rendering type of North Arrow.
        /// </summary>
        private void ExportNorthArrowImage()
        {
            // With no map rotation, the image is not redrawn at all; the page points straight at
            // the original image URL.
            double rotation = GetRotation();
            if (Double.IsNaN(rotation))
            {
                // ResolveClientUrl turns an app-relative path into one the browser can request.
                m_exportedImageURL = Page.ResolveClientUrl(DisplayImageUrl);
                return;
            }

            Graphics onscreen = null;
            int w = (int)Width.Value;
            int h = (int)Height.Value;
            Bitmap offscreen = GdiUtility.CreateBlankBitmap(out onscreen, BackColor, w, h); 

            // use the actual Height and Width if we have them.
            System.Drawing.Image img = System.Drawing.Image.FromFile(Utility.MapPath(DisplayImageUrl));
            PointF point = new PointF(w / 2F, h / 2F);
            Matrix matrix = new Matrix();

            // The image is rotated about the control's centre and then stretched to the full
            // control size.
            matrix.RotateAt((float) rotation, point,                
                MatrixOrder.Append);
            onscreen.Transform = matrix;
           
            onscreen.DrawImage(img, new RectangleF(0,0, (float) w, (float) h));
            img.Dispose();
              
            SetMimeData(offscreen);

            onscreen.Dispose(); 
            onscreen = null;
            offscreen.Dispose();
            offscreen = null;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Returns NaN for "no rotation": no map found, map rotation NaN, or exactly 0. Otherwise
        /// the map rotation is negated, so a map at 30 degrees draws the arrow at -30, and callers
        /// skip the transform on NaN.
        /// </summary>
        private double GetRotation()
        {
            if (mapInstance == null || Double.IsNaN(mapInstance.Rotation) || mapInstance.Rotation == 0.0)
                return Double.NaN;
            else
                return mapInstance.Rotation * -1;
        }
        #endregion

        #region Internal methods
        /// <summary>
        /// Incidicates that Session is enabled or not. 
        /// </summary>
        internal bool IsSessionStateEnabled
        {
            // Only passes through the StateManager setting.
            get { return StateManager.IsSessionStateEnabled; }
        }
        #region IBuddyControlSupport Members

        /// <summary>
        /// Gives the types of controls that buddy controls can be bound to.
        /// </summary>
        /// <returns></returns>
        public Type[] GetSupportedBuddyControlTypes()
        {
            // Only Map controls are offered when picking the buddy control.
            return new Type[] { typeof(Map) };
        }

        #endregion
        #endregion

        #region IScriptControl Members

        /// <summary>
        /// Used when a ScriptManager is present; it returns the same descriptor that supplies the
        /// startup script otherwise.
        /// </summary>
        public override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            return new ScriptDescriptor[1] { 
                new NavigationScriptDescriptor(this)};
        }
        #endregion

        #region ScriptDescriptor Classes
        /// <summary>
        /// Builds the client $create call from the control's current Speed, the resolved map and
        /// ClientID, so it must run after the map can be found on the page.
        /// </summary>
        class NavigationScriptDescriptor : ScriptDescriptor
        {
            Navigation _nav;
            public NavigationScriptDescriptor(Navigation nav)
            {
                _nav = nav;
            }

            protected override string GetScript()
            {
                // The client control gets the speed as a property and the map's ClientID as a
                // component reference; a missing map passes no references.
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Map map = _nav.mapInstance;
                // For Speed 3, a map with ClientID Map1 and a control with ClientID Nav1, this
                // yields $create(ESRI.ADF.UI.Navigation, {"speed":"3"}, null, {"map":"Map1"},
                // $get('Nav1'));
                return string.Format("$create(ESRI.ADF.UI.Navigation, {{\"speed\":\"{0}\"}}, null, {1}, $get('{2}'));",
                    _nav.Speed, map != null ? string.Format("{{\"map\":\"{0}\"}}", map.ClientID) : "null", _nav.ClientID);
            }
            /// <summary>
            /// Exposes the protected GetScript so RenderRuntime can embed the call in a startup
            /// script when there is no ScriptManager.
            /// </summary>
            public string GetCreateScript()
            {
                return GetScript();
            }
        }
        #endregion
    }
}
