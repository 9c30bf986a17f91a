/*
 * Builds a hidden dialog for picking a display character: a font drop-down, a scrollable grid of
 * glyph images and a large preview, backed by a client component. CreateChildControls builds the
 * children. OnPreRender fills the font list, registers a script descriptor carrying the children's
 * client IDs, and queues a startup script that hands the client the current DisplayCharacter as
 * JSON. Later callbacks name a font or a code point. The server asks GDI which code points the
 * font covers, draws each one into a bitmap kept in session, and returns its URL either inside
 * table HTML or as an image source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Specialized;
using System.Drawing.Text;
using System.Collections;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Links the client type name used in GetScriptDescriptors to its embedded script resource, so
    /// the $create and $find calls below resolve to that component.
    /// </summary>
    [ClientScriptResource("ESRI.ADF.UI.DisplayCharacterConfigurator","ESRI.ArcGIS.ADF.Web.UI.WebControls.Navigation.JavaScript.ESRI.ADF.UI.DisplayCharacterConfigurator.js")]
    public class DisplayCharacterConfigurator : CompositeControl
    {
        /// <summary>
        /// Grid cells draw glyphs at 11.5 points in 30x40 bitmaps, and the preview draws at 57.5
        /// points in 100x125 bitmaps. That is five times the cell font size in a larger box. The
        /// 30px and 40px sizes are also hard-coded in the img style in RenderTableOfCharacters.
        /// </summary>
        private const float characterImageFontSize = 11.5f;
        private const float previewImageFontSize = 57.5f;
        private const int previewImageWidth = 100;
        private const int previewImageHeight = 125;
        private const int characterImageWidth = 30;
        private const int characterImageHeight = 40;
        /// <summary>
        /// Character handed in through Initialize and serialized to the client in OnPreRender. If
        /// it is still null at that point, a default DisplayCharacter takes its place.
        /// </summary>
        private DisplayCharacter _displayCharacter;

        #region Child Controls
        /// <summary>
        /// The panel containing the font picker UI
        /// </summary>
        private Panel panel;

        /// <summary>
        /// Button control for OK button
        /// </summary>
        private Button btnOk;

        /// <summary>
        /// Button control for Cancel button
        /// </summary>
        private HtmlInputButton btnCancel;

        /// <summary>
        /// Dropdown list of installed fonts
        /// </summary>
        private DropDownList lstFonts;

        /// <summary>
        /// Image control showing the character currently selected
        /// </summary>
        private System.Web.UI.WebControls.Image imgSelectedChar;

        /// <summary>
        /// Panel containing the visual representation of a table of character glyphs for the selected font
        /// </summary>
        private Panel fontsPanel;

        /// <summary>
        /// Image control showing callback progress
        /// </summary>
        private System.Web.UI.WebControls.Image progressImage;

        /// <summary>
        /// Label containing default character name string
        /// </summary>
        private Label selectedDisplayCharacterLabel;
        #endregion //Child Controls

        #region PInvoke methods
        /// <summary>
        /// Get the valid unicode ranges for a given font in a given graphics object
        /// </summary>
        /// <param name="hdc">The GDI+ Graphic object Hdc</param>
        /// <param name="lpgs">Optional message buffer to fill for the PInvoke method</param>
        /// <returns>The number of bytes of data</returns>
        [DllImport("gdi32.dll")]
        private static extern uint GetFontUnicodeRanges(IntPtr hdc, IntPtr lpgs);

        /// <summary>
        /// Selects any object into a device context
        /// </summary>
        /// <param name="hdc">The GDI + device context handle (Graphics.Hdc)</param>
        /// <param name="hgdiobj">The font object to select</param>
        /// <returns>An IntPtr to a GDI object</returns>
        [DllImport("gdi32.dll")]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        /// <summary>
        /// Deletes a GDI object
        /// </summary>
        /// <param name="hObject">The GDI object handle to delete</param>
        /// <returns>True if the object was deleted</returns>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Get a list of valid unicode characters for a given font via the graphics object
        /// </summary>
        /// <param name="graphics">A graphics object</param>
        /// <param name="font">A font object</param>
        /// <returns>List of valid unicode character code points for a given font</returns>
        private static List<int> GetFontUnicodeRanges(Graphics graphics, Font font)
        {
            // Reads the GDI GLYPHSET for the font: a header of four 32-bit values, then one 32-bit
            // WCRANGE entry per range, and expands every range into individual code points.
            List<int> validCharacters = new List<int>();
            // GetHdc locks the Graphics object until ReleaseHdc below, so no GDI+ drawing may
            // happen on g between these two calls.
            IntPtr deviceContext = graphics.GetHdc();
            IntPtr fontHandle = font.ToHfont();
            // GetFontUnicodeRanges reports on whatever font is selected into the device context,
            // so the HFONT must be selected first; the previous object is kept so it can be put
            // back.
            IntPtr oldHandle = DisplayCharacterConfigurator.SelectObject(deviceContext, fontHandle);

            // Call once to get the buffer size
            int size = (int)GetFontUnicodeRanges(deviceContext, System.IntPtr.Zero);
            // The first call, with a null buffer, returns only the size in bytes. The second call
            // fills this unmanaged buffer, which must be freed with FreeHGlobal.
            IntPtr glyphSet = Marshal.AllocHGlobal(size);

            // Call again to get the data
            GetFontUnicodeRanges(deviceContext, glyphSet);
            Int32 buffer0 = Marshal.ReadInt32(glyphSet, 0);
            Int32 buffer4 = Marshal.ReadInt32(glyphSet, 4);
            Int32 buffer8 = Marshal.ReadInt32(glyphSet, 8);
            // The fourth header value at offset 12 is the range count. The other three header
            // values are read but not used in the loop.
            Int32 ranges = Marshal.ReadInt32(glyphSet, 12);
            for (int i = 0; i < ranges; i++)
            {
                // Each WCRANGE packs a 16-bit first code point (low half) and a 16-bit glyph count
                // (high half) into one little-endian Int32. For example, 0x005F0020 gives start
                // 0x20 (32) and length 0x5F (95), adding code points 32 through 126.
                Int32 range = Marshal.ReadInt32(glyphSet, 16 + i * 4);
                Int32 length = range >> 16;
                Int32 start = range & 0xFFFF;
                for (int j = 0; j < length; j++)
                {
                    validCharacters.Add(start + j);
                }
            }
            // The old object is selected back before the font handle is deleted, because GDI
            // should not delete an object still selected into a device context.
            DisplayCharacterConfigurator.SelectObject(deviceContext, oldHandle);
            DisplayCharacterConfigurator.DeleteObject(fontHandle);
            Marshal.FreeHGlobal(glyphSet);
            // Releasing the HDC unlocks the Graphics, so the caller can dispose or draw with it
            // afterwards.
            graphics.ReleaseHdc(deviceContext);

            // Drops the space character from the list so it never becomes a blank grid cell.
            // List.Remove takes out only the first entry equal to 32 and does nothing if none
            // exists; for a font whose first range starts at 32, the reported start character
            // becomes 33.
            validCharacters.Remove(32); // remove space
            return validCharacters;
        }
        #endregion //PInvoke methods

        /// <summary>
        /// Initialize the control with a given DisplayCharacter object
        /// </summary>
        /// <param name="displayCharacter">DisplayCharacter object providing marker symbol and highlight symbol</param>
        public void Initialize(DisplayCharacter displayCharacter)
        {
            // Must be called before OnPreRender of a full request for the value to reach the
            // client. Passing null makes the client receive a default DisplayCharacter.
            _displayCharacter = displayCharacter;
        }

        #region Styles
        /// <summary>
        /// Gets or sets the css class to assign to the header row of the modal dialog
        /// </summary>
        [DescriptionAttribute("Get or set the CSS Class to assign to the background of the modal dialog window's header")]
        [NotifyParentProperty(true)]
        [CategoryAttribute("Appearance")]
        [PersistenceMode(PersistenceMode.Attribute)]
        public string ModalDialogHeaderCssClass
        {
            get
            {
                // Only null falls back to the default class name below; an explicitly stored empty
                // string is returned as is.
                string str = this.StateManager.GetProperty("modalDialogHeaderCssClass") as string;
                if (str == null)
                {
                    // Default CSS class for the dialog header row when no value was ever set.
                    return "modalDialogHeaderRow";
                }
                return str;
            }
            set
            {
                this.StateManager.SetProperty("modalDialogHeaderCssClass", value);
            }
        }
        #endregion //Styles

        #region Base Class Overrides
        protected override void CreateChildControls()
        {
            // Clearing first keeps repeated calls from stacking a second copy of the dialog under
            // this control.
            this.Controls.Clear();

            this.panel = new Panel();
            this.Controls.Add(this.panel);
            this.panel.ID = "displayPanel";

            Table layoutTable = new Table();
            this.panel.Controls.Add(layoutTable);

            TableRow row;
            TableCell cell;

            // First layout row: the caption header, spanning both columns and styled with
            // ModalDialogHeaderCssClass.
            row = new TableRow();
            layoutTable.Rows.Add(row);
            row.CssClass = (this.ModalDialogHeaderCssClass);

            cell = new TableCell();
            row.Cells.Add(cell);
            cell.ColumnSpan = 2;
            cell.Style[HtmlTextWriterStyle.Padding] = "8px";

            Label caption = new Label();
            cell.Controls.Add(caption);
            caption.Text = ResourceUtility.GetStringResource("PickADisplayCharacter");

            // Second layout row holds a nested table. Its first row has the font label and
            // drop-down; its second row holds the preview column and the glyph grid column.
            row = new TableRow();
            layoutTable.Rows.Add(row);

            cell = new TableCell();
            cell.ColumnSpan = 2;
            row.Cells.Add(cell);

            Table firstRowTable = new Table();
            cell.Controls.Add(firstRowTable);
            firstRowTable.CellPadding = firstRowTable.CellSpacing = 3;

            TableRow firstRow = new TableRow();
            firstRowTable.Rows.Add(firstRow);

            TableCell firstRowCell;

            firstRowCell = new TableCell();
            firstRow.Cells.Add(firstRowCell);
            firstRowCell.HorizontalAlign = HorizontalAlign.Right;

            Label fontLabel = new Label();
            fontLabel.Text = ResourceUtility.GetStringResource("PickFontLabelFont");
            fontLabel.Font.Bold = true;
            firstRowCell.Controls.Add(fontLabel);

            firstRowCell = new TableCell();
            firstRow.Cells.Add(firstRowCell);
            firstRowCell.HorizontalAlign = HorizontalAlign.Left;
            
            // Items are bound in OnPreRender, not here, so the list is filled only on non-async
            // requests.
            this.lstFonts = new DropDownList();
            lstFonts.ID = "lstFonts";
            firstRowCell.Controls.Add(lstFonts);

            TableRow secondRow = new TableRow();
            firstRowTable.Rows.Add(secondRow);

            TableCell sampleCell, imgCell; ;

            sampleCell = new TableCell();
            secondRow.Cells.Add(sampleCell);
            sampleCell.VerticalAlign = VerticalAlign.Top;
            sampleCell.HorizontalAlign = HorizontalAlign.Center;
            sampleCell.Style[HtmlTextWriterStyle.Height] = "315px";
            sampleCell.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;

            // Preview column: a 100x125 image with a silver border, and below it a bold label that
            // the client component receives by ID.
            Table samplePreviewTable = new Table();
            samplePreviewTable.Width = new Unit(120);
            sampleCell.Controls.Add(samplePreviewTable);

            TableRow previewRow = new TableRow();
            samplePreviewTable.Rows.Add(previewRow);

            TableCell previewCell = new TableCell();
            previewRow.Cells.Add(previewCell);
            previewCell.HorizontalAlign = HorizontalAlign.Center;

            // Starts as a blank embedded GIF. Callbacks later set its source to a preview URL
            // produced by GetPreviewImageForDisplayCharacter.
            imgSelectedChar = new System.Web.UI.WebControls.Image();
            imgSelectedChar.ID = "imgSelectedChar";
            imgSelectedChar.ImageUrl = Utility.GetImageResourceURL(typeof(DisplayCharacterConfigurator), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.blank.gif");
            imgSelectedChar.Height = new Unit(DisplayCharacterConfigurator.previewImageHeight);
            imgSelectedChar.Width = new Unit(DisplayCharacterConfigurator.previewImageWidth);
            imgSelectedChar.BorderColor = System.Drawing.Color.Silver;
            imgSelectedChar.BorderStyle = BorderStyle.Solid;
            imgSelectedChar.BorderWidth = new Unit(1);
            previewCell.Controls.Add(imgSelectedChar);

            previewRow = new TableRow();
            samplePreviewTable.Rows.Add(previewRow);

            previewCell = new TableCell();
            previewRow.Cells.Add(previewCell);
            previewCell.HorizontalAlign = HorizontalAlign.Center;

            this.selectedDisplayCharacterLabel = new Label();
            this.selectedDisplayCharacterLabel.Style["word-wrap"] = "wrap";
            this.selectedDisplayCharacterLabel.Font.Bold = true;
            this.selectedDisplayCharacterLabel.ForeColor = System.Drawing.Color.Black;
            previewCell.Controls.Add(this.selectedDisplayCharacterLabel);

            //tableCell containing the table of characters
            imgCell = new TableCell();
            secondRow.Cells.Add(imgCell);
            imgCell.Style[HtmlTextWriterStyle.Height] = "275px";
            imgCell.VerticalAlign = VerticalAlign.Top;

            // Scrollable 420x272 box whose inner HTML is replaced on the client by the
            // getCharactersForFont callback with the table from RenderTableOfCharacters.
            this.fontsPanel = new Panel();
            this.fontsPanel.Style[HtmlTextWriterStyle.Width] = "420px";
            this.fontsPanel.BorderColor = System.Drawing.Color.Silver;
            this.fontsPanel.BorderWidth = new Unit(1);
            this.fontsPanel.BorderStyle = BorderStyle.Solid;
            imgCell.Controls.Add(fontsPanel);

            this.fontsPanel.ScrollBars = ScrollBars.Auto;
            // The grid is rebuilt by callbacks and never by postback, so keeping it out of view
            // state avoids carrying generated content back and forth.
            this.fontsPanel.EnableViewState = false;
            this.fontsPanel.Height = new Unit(272);

            
            // Footer row: the activity image on the left, and the OK and Cancel buttons
            // right-aligned.
            row = new TableRow();
            layoutTable.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            this.progressImage = new System.Web.UI.WebControls.Image();
            this.progressImage.ImageUrl = ResourceUtility.GetImage("callbackActivityIndicator.gif",
                (CompositeControl)this, typeof(ActivityIndicatorNode),
                "Runtime");
            // The activity indicator starts hidden; nothing on the server side makes it visible.
            this.progressImage.Style[HtmlTextWriterStyle.Display] = "none"; //hide the image by default on Load
            cell.Controls.Add(this.progressImage);

            cell = new TableCell();
            row.Cells.Add(cell);
            cell.HorizontalAlign = HorizontalAlign.Right;

            // A server Button, unlike Cancel, which is a plain HTML input button. Its ID is
            // assigned later in OnPreRender.
            this.btnOk = new Button();
            this.btnOk.Text = ResourceUtility.GetStringResource("PickFontOkButton");
            cell.Controls.Add(this.btnOk);

            cell.Controls.Add(new LiteralControl("&nbsp;"));

            this.btnCancel = new HtmlInputButton();
            this.btnCancel.Attributes["class"] = "button";
            this.btnCancel.Value = ResourceUtility.GetStringResource("PickFontCancelButton");
            cell.Controls.Add(this.btnCancel);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The ID is set here, after child creation and before GetScriptDescriptors reads
            // btnOk.ClientID, so the descriptor gets the ID derived from this value.
            this.btnOk.ID = string.Format("{0}_btnOk", this.ClientID);

            // Font binding, descriptor registration and the startup script happen only when the
            // base reports a non-async request. Callbacks return earlier data only through
            // GetCallbackResult.
            if (!base.IsAsync)
            {
                // The installed font list is built once per process and cached by
                // GetInstalledFonts.
                lstFonts.DataSource = DisplayCharacterConfigurator.GetInstalledFonts();
                lstFonts.DataBind();

                //Register the configurator
                ScriptManager.RegisterScriptDescriptors(this);

                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                // Swaps a null character for a default instance, so the client always receives an
                // object rather than null.
                _displayCharacter = (_displayCharacter == null) ? new DisplayCharacter() : _displayCharacter;
                // The JSON is embedded directly as the argument of set_displayCharacterInstance in
                // the script built below.
                string charObject = serializer.Serialize(_displayCharacter);

                // The startup script runs in the Sys.Application init handler. The component
                // created from the script descriptor is looked up with $find by this control's
                // ClientID, and the initial character is pushed into it.
                StringBuilder buf = new StringBuilder();
                buf.AppendLine("Sys.Application.add_init(function() {");
                buf.AppendLine(string.Format("$find('{0}').set_displayCharacterInstance({1});", this.ClientID, charObject));
                buf.AppendLine("});");

                // The key includes ClientID, so each instance on a page registers its own startup
                // block and a repeat registration for the same instance is ignored.
                System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID + "_startup", buf.ToString(), true);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            // The outer div renders with display:none and a white background. The dialog therefore
            // stays invisible until client code changes its display.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "white");
        }

        protected override System.Web.UI.HtmlTextWriterTag TagKey
        {
            get
            {
                // Renders the control as a div, which is the element the client component attaches
                // to through this.ClientID.
                return HtmlTextWriterTag.Div;
            }
        }
        #endregion

        private string GetExtenderScript()
        {
            StringBuilder buf = new StringBuilder();
            buf.AppendFormat("$create(ESRI.ADF.UI.DisplayCharacterConfigurator,{{\"callbackFunctionString\":\"{1}\",\"btnOkID\":\"{2}\",\"btnCancelID\":\"{3}\",\"lstFontsID\":\"{4}\",\"imgSelectedCharID\":\"{5}\",\"fontsPanelID\":\"{6}\",\"progressImageID\":\"{7}\",\"selectedDisplayCharacterLabel\":\"{8}\"}}, null, null, $get('{0}'));", this.ClientID, CallbackFunctionString,btnOk.ClientID, btnCancel.ClientID, lstFonts.ClientID, imgSelectedChar.ClientID, fontsPanel.ClientID, progressImage.ClientID, selectedDisplayCharacterLabel.ClientID);
            return buf.ToString();
        }

        /// <summary>
        /// Called through ScriptManager.RegisterScriptDescriptors in OnPreRender. It reads
        /// ClientIDs of all child controls, so CreateChildControls must already have run.
        /// </summary>
        public override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            // The type name must match the one in the ClientScriptResource attribute, and the
            // element ID must be the outer div's ClientID.
            ScriptControlDescriptor descriptor = new ScriptControlDescriptor("ESRI.ADF.UI.DisplayCharacterConfigurator", this.ClientID);
            descriptor.AddProperty("callbackFunctionString", CallbackFunctionString);
            descriptor.AddProperty("btnOkID", btnOk.ClientID);
            descriptor.AddProperty("btnCancelID", btnCancel.ClientID);
            descriptor.AddProperty("lstFontsID", lstFonts.ClientID);
            descriptor.AddProperty("imgSelectedCharID", imgSelectedChar.ClientID);
            descriptor.AddProperty("fontsPanelID", fontsPanel.ClientID);
            descriptor.AddProperty("progressImageID", progressImage.ClientID);
            // The property name here is selectedDisplayCharacterLabelID, with an ID suffix, and
            // the client component must expose a setter of that name.
            descriptor.AddProperty("selectedDisplayCharacterLabelID", selectedDisplayCharacterLabel.ClientID);
            return new ScriptDescriptor[] { descriptor };
        }

        /// <summary>
        /// Gets the JSON string for result of callback on the client
        /// </summary>
        public override string GetCallbackResult()
        {
            // The callback argument is parsed into name/value pairs, and EventArg selects the
            // operation. An unknown or missing EventArg matches neither case and only serializes
            // whatever CallbackResults already holds.
            NameValueCollection callbackParams = CallbackUtility.ParseStringIntoNameValueCollection(this.CallbackEventArgument);
            string func = callbackParams["EventArg"];

            switch (func)
            {
                case "getCharactersForFont":
                    string fontName = (callbackParams["fontName"]);
                    // Ampersands in font names arrive encoded as __amp__ so they cannot split the
                    // parameter string; they are restored before the font is created.
                    fontName = fontName.Replace("__amp__", "&");
                    int startCharacterIndex = 0;
                    string selectedCharacterIndex = callbackParams["selectedCharIndex"];
                    List<int> characterIndices = null;
                    List<string> fontCharacterMimeUrls = DisplayCharacterConfigurator.GetFontCharacterMimeUrls(fontName, out characterIndices, out startCharacterIndex);
                    int selectedIndex = startCharacterIndex;
                    // With no selectedCharIndex the selection falls back to the font's first
                    // supported code point. A non-numeric value makes Convert.ToInt32 throw a
                    // FormatException.
                    if (!string.IsNullOrEmpty(selectedCharacterIndex))
                    {
                        selectedIndex = Convert.ToInt32(selectedCharacterIndex);
                    }
                    string previewImageMimeUrl = DisplayCharacterConfigurator.GetPreviewImageForDisplayCharacter(fontName, selectedIndex);
                    // Adds two results: the grid HTML for fontsPanel and a script call that passes
                    // the selected index and its preview URL.
                    CallbackResults.CopyFrom(GetCharactersForFont(fontCharacterMimeUrls, characterIndices, startCharacterIndex, selectedIndex, previewImageMimeUrl));
                    break;
                // Lighter path for a single code point: it only renders a new preview and sets the
                // preview image's source.
                case "getPreviewImageForCharacterIndexInFont":
                    string fontForPreview = (callbackParams["fontName"]);
                    fontForPreview = fontForPreview.Replace("__amp__", "&");
                    int characterIndex = 0;
                    // If characterIndex is missing or not numeric, TryParse leaves the index at 0
                    // rather than throwing.
                    Int32.TryParse(callbackParams["characterIndex"], out characterIndex);
                    string previewImage = DisplayCharacterConfigurator.GetPreviewImageForDisplayCharacter(fontForPreview, characterIndex);
                    CallbackResults.Add(CallbackResult.CreateSetImageSource(this.imgSelectedChar.ClientID, previewImage));
                    break;
            }

            // Returns the whole collection serialized for the client; both cases add to the shared
            // CallbackResults rather than returning a result directly.
            return CallbackResults.ToString();
        }

        private static string GetMimeUrlForDisplayCharacter(Font font, string fontName, int charIndex, int width, int height)
        {
            // ConvertFromUtf32 accepts code points up to 0x10FFFF outside the surrogate range and
            // throws ArgumentOutOfRangeException otherwise. Values from GetFontUnicodeRanges are
            // masked to 16 bits.
            string character = char.ConvertFromUtf32(charIndex);
            if (!String.IsNullOrEmpty(character))
            {
                Bitmap bitmap = new Bitmap(width, height);
                Graphics g = Graphics.FromImage(bitmap);
                MemoryStream stream = new MemoryStream();
                SizeF characterSize = g.MeasureString(character, font);
                // Centers the measured glyph using integer halves of the box. For a 30-wide cell
                // and a glyph measuring 20 wide, x = 15 - 10 = 5. For the 125-high preview, 125 /
                // 2 gives 62, not 62.5.
                float x = (width / 2) - characterSize.Width / 2;
                float y = (height / 2) - characterSize.Height / 2;
                // The white fill and black text make each glyph a black-on-white bitmap regardless
                // of the page colors.
                g.Clear(System.Drawing.Color.White);
                g.DrawString(character, font, new SolidBrush(Color.Black), x, y);
                // The image is encoded as BMP bytes and wrapped in MimeData with the BMP format,
                // so the stored data and its declared format match.
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                byte[] bytes = stream.ToArray();
                MimeData mimeData = new MimeData(bytes, WebImageFormat.BMP);
                // A fresh GUID key for each image means every call stores a new session entry,
                // even for the same font and code point.
                string key = Guid.NewGuid().ToString();
                mimeData.StoreMimeInSession(key);
                string mimeUrl = MimeData.GetMimeUrl(key, 1, false, true);
                bitmap.Dispose();
                g.Dispose();
                return mimeUrl;
            }
            return string.Empty;
        }

        /// <summary>
        /// Get the mime URLs of the character images for the given font
        /// </summary>
        /// <returns>List of mime URLs, one for each character image of the font</returns>
        private static List<string> GetFontCharacterMimeUrls(string fontName, out List<int> characterIndices, out int startCharacterIndex)
        {
            // Builds one 30x40 image URL per code point the font reports. The bitmap here serves
            // only as a device context for the range query.
            List<string> mimeUrls = new List<string>();
            // Uses the 11.5-point grid size. The preview uses its own larger font in
            // GetPreviewImageForDisplayCharacter.
            Font font = new Font(fontName, DisplayCharacterConfigurator.characterImageFontSize);
            Bitmap bitmap = new Bitmap(DisplayCharacterConfigurator.characterImageWidth, DisplayCharacterConfigurator.characterImageHeight);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(System.Drawing.Color.White);
            // Code points come back in GLYPHSET range order with space removed, and this list is
            // handed back to the caller as characterIndices.
            characterIndices = DisplayCharacterConfigurator.GetFontUnicodeRanges(g, font);
            int charIndicesCount = characterIndices.Count;
            // Any code point that yields an empty URL is skipped, so it gets no cell in the grid.
            for(int i = 0; i < charIndicesCount; i++)
            {
                string mimeUrl = DisplayCharacterConfigurator.GetMimeUrlForDisplayCharacter(font, fontName, characterIndices[i], DisplayCharacterConfigurator.characterImageWidth,DisplayCharacterConfigurator.characterImageHeight);
                //ignore empty character
                if(!string.IsNullOrEmpty(mimeUrl))
                {
                    mimeUrls.Add(mimeUrl);
                }
            }
            g.Dispose();
            // The first supported code point becomes the default selection. This requires at least
            // one entry; an empty list makes this indexer throw ArgumentOutOfRangeException.
            startCharacterIndex = characterIndices[0];
            return mimeUrls;
        }

        /// <summary>
        /// Public entry point that builds a preview URL from a DisplayCharacter's FontName and
        /// CharacterIndex.
        /// </summary>
        public static string GetPreviewImageForDisplayCharacter(DisplayCharacter displayCharacter)
        {
            // A null argument is replaced by a default DisplayCharacter, so a preview URL is still
            // produced from its default font and index.
            if (displayCharacter == null)
            {
                displayCharacter = new DisplayCharacter();
            }
            return DisplayCharacterConfigurator.GetPreviewImageForDisplayCharacter(displayCharacter.FontName, displayCharacter.CharacterIndex);
        }
        private static string GetPreviewImageForDisplayCharacter(string fontName, int characterIndex)
        {
            // Draws the single character at 57.5 points centered in a 100x125 bitmap, and returns
            // its session-backed URL.
            Font font = new Font(fontName, previewImageFontSize);
            Bitmap bitmap = new Bitmap(previewImageWidth, previewImageHeight);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(System.Drawing.Color.White);
            DisplayCharacterConfigurator.GetFontUnicodeRanges(g, font);
            g.Dispose();
            // Returns an empty string only when GetMimeUrlForDisplayCharacter does; otherwise it
            // returns a newly stored image URL.
            return DisplayCharacterConfigurator.GetMimeUrlForDisplayCharacter(font, fontName, characterIndex, previewImageWidth, previewImageHeight);
        }

        /// <summary>
        /// Static fonts for fast retrieval
        /// </summary>
        private static string[] _fontStrings = null;

        /// <summary>
        /// Get the list of installed fonts
        /// </summary>
        /// <returns>String array of installed font families</returns>
        private static string[] GetInstalledFonts()
        {
            // Built on first use and then shared by all instances and requests for the life of the
            // process. Fonts installed afterwards do not appear until the process restarts.
            if (_fontStrings == null)
            {
                InstalledFontCollection installedFontCollection = new InstalledFontCollection();
                System.Collections.Specialized.StringCollection installedFonts = new System.Collections.Specialized.StringCollection();
                foreach (FontFamily fontFamily in installedFontCollection.Families)
                {
                    // Only families with a Regular style are listed, since the font is later
                    // constructed by name and size without a style.
                    if(fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                        installedFonts.Add(fontFamily.Name);
                }
                // Copies the collected names into the cached array, in the order
                // InstalledFontCollection returned the families.
                _fontStrings = new string[installedFonts.Count];
                installedFonts.CopyTo(_fontStrings, 0);
            }
            return _fontStrings;
        }

        /// <summary>
        /// Update the DOM with the callback from the font dropdown
        /// </summary>
        /// <param name="mimeUrls">List of valid cell image mime URLs within the selected font</param>
        /// <param name="characterIndices">Character unicode values matching the cell images</param>
        /// <param name="startCharacterIndex">Starting character unicode from which to generate the table</param>
        /// <param name="selectedIndex">Unicode of the selected character</param>
        /// <param name="previewImageMimeUrl">Mime URL of the preview image of the selected character</param>
        private CallbackResultCollection GetCharactersForFont(List<string> mimeUrls, List<int> characterIndices, int startCharacterIndex, int selectedIndex, string previewImageMimeUrl)
        {
            // Pairs the new grid HTML with a client call. The grid must be in place before
            // SetCharactersForFont runs, which is why the inner-content result is added first.
            CallbackResultCollection callbackResults = new CallbackResultCollection();
            string htmlString = RenderTableOfCharacters(mimeUrls, this.ClientID, characterIndices, startCharacterIndex);
            // The preview URL is placed inside single quotes in the script; selectedIndex is
            // written as a plain integer.
            string js = string.Format("$find('{0}').SetCharactersForFont({1}, '{2}');", this.ClientID, selectedIndex, previewImageMimeUrl);
            callbackResults.Add(CallbackResult.CreateSetInnerContent(this.fontsPanel.ClientID, htmlString));
            callbackResults.Add(CallbackResult.CreateJavaScript(js));
            return callbackResults;
        }

        /// <summary>
        /// Render the character images as an HTML table with ten cells per row
        /// </summary>
        /// <returns>String of HTML defining a table of image cells for the selected font</returns>
        private string RenderTableOfCharacters(List<string> mimeUrls, string parentClientID, List<int> characterIndices, int startIndex)
        {
            StringBuilder buf = new StringBuilder();

            //Create new characters table
            buf.Append("<table><tbody>");
            // Lays cells out ten per row. For example, 23 images give rows of 10, 10 and 3, and
            // the last row is padded with 7 empty cells to keep the column count.
            int count = 0;
            if (mimeUrls.Count > 0)
            {
                for (int i = 0; i < mimeUrls.Count; i++ )
                {
                    // A new row opens at every multiple of ten, and each opening after the first
                    // closes the row before it.
                    if(count % 10 == 0)
                    {
                        if (count != 0)
                        {
                            buf.Append("</tr>");
                        }
                        buf.Append("<tr>");
                    }
                    // Each cell image gets the id charIndex_ followed by its code point, and its
                    // hover and click handlers go to the client component found by parentClientID.
                    // Cell i pairs mimeUrls[i] with characterIndices[i].
                    buf.AppendFormat("<td onmouseover=\"$find('{2}')._onMouseOver(this);\" onmouseout=\"$find('{2}')._onMouseOut(this);\" style=\"width:32px\" class=\"markerSymbolImageCell\"><img src=\"{0}\" id=\"charIndex_{1}\" style=\"width:30px;height:40px\" class=\"markerSymbolImage\" onclick=\"$find('{2}')._onImageClick(this);\" /></td>", mimeUrls[i], characterIndices[i], parentClientID);
                    count++;
                }
                //Add columns to finish off the row
                if (count % 10 == 0)
                {
                    // When the count is an exact multiple of ten, the last row is already full and
                    // only needs closing.
                    buf.Append("</tr>");
                }
                else
                {
                    // The number of filler cells is what is still missing from the last row: 10
                    // minus count mod 10, so 3 images need 7 blanks.
                    int remainder = 10 - (count % 10);
                    for (int i = 0; i < remainder; i++ )
                    {
                         buf.Append("<td>&nbsp;</td>");
                    }
                    buf.Append("</tr>");
                }
            }
            else
            {
                // With no images the table holds a single message cell instead of the grid.
                buf.Append("<tr><td>No characters found.</td></tr>");
            }
            buf.Append("</tbody></table>"); ;
            return buf.ToString();
        }
    }

}
