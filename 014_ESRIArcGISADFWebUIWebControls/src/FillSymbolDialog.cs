/*
 * Builds a hidden fill-symbol editor as nested server tables: a header label, rows for line color,
 * line width, line transparency, fill color and fill transparency, then OK and Cancel buttons,
 * with a ColorPalette child beside the panel. CreateChildControls creates these controls and keeps
 * references to the inputs in fields. OnPreRender gives each of them an ID prefixed with this
 * control's ClientID, so several dialogs on one page do not clash. GetScriptDescriptors then
 * passes the resulting client IDs to the client component registered as
 * ESRI.ADF.UI.FillSymbolDialog, whose script the ClientScriptResource attribute loads. The outer
 * div is rendered with display none.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Asp = System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The FillSymbolDialog control provides the user interface for changing the fill symbol of a polygon;
    /// it includes UI for changing outline/fill colors and transparency, along with OK and Cancel buttons.
    /// </summary>
    [AjaxControlToolkit.ClientScriptResource("ESRI.ADF.UI.FillSymbolDialog", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.FillSymbolDialog.js")]
    internal class FillSymbolDialog : WebControl, IScriptControl
    {
        /// <summary>
        /// Holds the inner bordered swatch cell returned by GenerateColorViewTableCell, not the
        /// outer cell that receives clicks; its client ID is sent to script as lineColorCellID.
        /// </summary>
        private Asp.TableCell LineColorCell;
        private Asp.TextBox LineWidth;
        private Asp.TextBox LineTransprency;
        private Asp.TableCell FillColorCell;
        private Asp.TextBox FillTransparency;
        private Asp.Button OkButton;
        /// <summary>
        /// A plain HTML input button, so clicking it does not submit the form by itself, unlike
        /// OkButton, which is a server Button.
        /// </summary>
        private HtmlInputButton CancelButton;
        /// <summary>
        /// Wraps the whole layout table; OnPreRender makes OkButton its default button, so pressing
        /// Enter in one of the text boxes triggers OK.
        /// </summary>
        private Asp.Panel dialogPanel;
        private ColorPalette colorPalette;
        /// <summary>
        /// Only read while CreateChildControls builds the header cell, so it must be set before
        /// child controls are created to have any effect.
        /// </summary>
        private string _modalDialogHeaderCssClass = "modalDialogHeaderRow";

        public FillSymbolDialog()
        {
        }

        internal string ModalDialogHeaderCssClass
        {
            get { return _modalDialogHeaderCssClass; }
            set { _modalDialogHeaderCssClass = value; }
        }

        /// <summary>
        /// The outer element is a div, which AddAttributesToRender hides and gives a white
        /// background.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // The panel is added to Controls before it is filled, so all table content ends up
            // inside this control's div.
            dialogPanel = new Asp.Panel();
            Controls.Add(dialogPanel);

            Asp.Table layoutTable = new Asp.Table();
            layoutTable.CellPadding = layoutTable.CellSpacing = 2;
            // Reads Page.Request, so this needs a live Page. Internet Explorer below version 7
            // gets a fixed 250-unit table width; other browsers let the table size itself to its
            // content.
            bool isOldInternetExplorer = Utility.GetBrowserName(Page) == BrowserName.InternetExplorer && Page.Request.Browser.MajorVersion < 7;
            if (isOldInternetExplorer)
            {
                layoutTable.Width = new Asp.Unit(250);
            }
            dialogPanel.Controls.Add(layoutTable);

            // header row
            Asp.TableRow row = new Asp.TableRow();
            layoutTable.Rows.Add(row);
            Asp.TableCell cell = new Asp.TableCell();
            row.Cells.Add(cell);
            // Uses the overridable header class, which defaults to modalDialogHeaderRow.
            cell.CssClass = ModalDialogHeaderCssClass;
            Asp.Label label = new Asp.Label();
            cell.Controls.Add(label);
            label.Text = ResourceUtility.GetStringResource("FillSymbolDialogFillSymbol");

            // symbol settings
            row = new Asp.TableRow();
            layoutTable.Rows.Add(row);
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            // A nested table holds the label-and-input rows; it sits in one cell of the outer
            // layout table between the header row and the button row.
            Asp.Table symbolTable = new Asp.Table();
            cell.Controls.Add(symbolTable);

            // line color
            row = new Asp.TableRow();
            symbolTable.Rows.Add(row);
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            label = new Asp.Label();
            cell.Controls.Add(label);
            label.Text = ResourceUtility.GetStringResource("FillSymbolDialogLineColor");
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            // Stores the swatch cell returned by the helper, not `cell`. `cell` only gets the
            // pointer cursor and contains the swatch table.
            LineColorCell = GenerateColorViewTableCell(cell);

            // line width
            row = new Asp.TableRow();
            symbolTable.Rows.Add(row);
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            label = new Asp.Label();
            cell.Controls.Add(label);
            label.Text = ResourceUtility.GetStringResource("FillSymbolDialogLineWidth");
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            LineWidth = new Asp.TextBox();
            // A 20-unit width keeps the box small, enough for a short number.
            LineWidth.Width = new Asp.Unit(20);
            cell.Controls.Add(LineWidth);

            // line transparency
            row = new Asp.TableRow();
            symbolTable.Rows.Add(row);
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            label = new Asp.Label();
            cell.Controls.Add(label);
            label.Text = ResourceUtility.GetStringResource("FillSymbolDialogLineTransparency");
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            LineTransprency = new Asp.TextBox();
            LineTransprency.Width = new Asp.Unit(20);
            cell.Controls.Add(LineTransprency);
            // The non-breaking space separates the text box from the transparency help label that
            // follows it in the same cell.
            cell.Controls.Add(new LiteralControl("&nbsp;"));
            label = new Asp.Label();
            label.Text = ResourceUtility.GetStringResource("TransparencyHelpText");
            cell.Controls.Add(label);

            // fill color
            row = new Asp.TableRow();
            symbolTable.Rows.Add(row);
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            label = new Asp.Label();
            label.Text = ResourceUtility.GetStringResource("FillSymbolDialogFillColor");
            cell.Controls.Add(label);
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            // Same helper as for the line color, so both swatches share the same bordered 20-unit
            // layout and initial image.
            FillColorCell = GenerateColorViewTableCell(cell);

            // fill transparency
            row = new Asp.TableRow();
            symbolTable.Rows.Add(row);
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            label = new Asp.Label();
            label.Text = ResourceUtility.GetStringResource("FillSymbolDialogFillTansparency");
            cell.Controls.Add(label);
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            FillTransparency = new Asp.TextBox();
            FillTransparency.Width = new Asp.Unit(20);
            cell.Controls.Add(FillTransparency);
            cell.Controls.Add(new LiteralControl("&nbsp;"));
            label = new Asp.Label();
            label.Text = ResourceUtility.GetStringResource("TransparencyHelpText");
            cell.Controls.Add(label);

            // buttons
            row = new Asp.TableRow();
            layoutTable.Rows.Add(row);
            // Right-aligns the OK and Cancel buttons under the symbol settings.
            row.HorizontalAlign = Asp.HorizontalAlign.Right;
            cell = new Asp.TableCell();
            row.Cells.Add(cell);
            OkButton = new Asp.Button();
            cell.Controls.Add(OkButton);
            OkButton.CssClass = "button";
            OkButton.Text = ResourceUtility.GetStringResource("WebControlButtonOk");
            // OK and Cancel are both 65 pixels wide; the server Button uses Width, and the HTML
            // input below uses an inline style instead.
            OkButton.Width = new Asp.Unit(65d, Asp.UnitType.Pixel);
            cell.Controls.Add(new LiteralControl("&nbsp;"));
            CancelButton = new HtmlInputButton();
            cell.Controls.Add(CancelButton);
            CancelButton.Attributes["class"] = "button";
            CancelButton.Value = ResourceUtility.GetStringResource("WebControlButtonCancel");
            // Matches OkButton's 65-pixel width through the style collection.
            CancelButton.Style[HtmlTextWriterStyle.Width] = "65px";

            // The temporary ID is replaced in OnPreRender with one prefixed by ClientID.
            colorPalette = new ColorPalette();
            colorPalette.ID = "ColorPalette";
            // Added to this control's Controls, not to dialogPanel, so the palette is a sibling of
            // the panel inside the same hidden div.
            Controls.Add(colorPalette);
        }

        /// <summary>
        /// Sets a pointer cursor on the given outer cell and puts a 20-unit, zero-spacing table
        /// inside it. That table has one cell with a 1-unit solid black border, holding a 20-unit
        /// embedded image. Returns that inner cell, which acts as the color swatch. Uses Page to
        /// resolve the image URL, so it only works once the control is on a page.
        /// </summary>
        private Asp.TableCell GenerateColorViewTableCell(Asp.TableCell cell)
        {
            cell.Style[HtmlTextWriterStyle.Cursor] = "pointer";
            Asp.Table colorTable = new Asp.Table();
            colorTable.CellSpacing = colorTable.CellPadding = 0;
            colorTable.Width = new Asp.Unit(20);
            cell.Controls.Add(colorTable);
            Asp.TableRow colorRow = new Asp.TableRow();
            colorTable.Rows.Add(colorRow);
            Asp.TableCell colorCell = new Asp.TableCell();
            colorCell.BorderStyle = Asp.BorderStyle.Solid;
            colorCell.BorderColor = System.Drawing.Color.Black;
            colorCell.BorderWidth = new Asp.Unit(1);
            colorRow.Cells.Add(colorCell);
            Asp.Image image = new Asp.Image();
            // The URL points to an image embedded in this assembly, looked up through the
            // FillSymbolDialog type.
            image.ImageUrl = Utility.GetImageResourceURL(typeof(FillSymbolDialog), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.transparentFill.gif");
            image.Width = new Asp.Unit(20);
            colorCell.Controls.Add(image);
            return colorCell;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // IDs are assigned here rather than at creation, because ClientID is only final once
            // the control sits in the page tree. With ClientID Dlg1, for example, the palette's ID
            // becomes Dlg1_ColorPalette.
            colorPalette.ID = string.Format("{0}_ColorPalette", ClientID);
            LineColorCell.ID = string.Format("{0}_LineSymbol_LineColorCell", ClientID);
            LineWidth.ID = string.Format("{0}_LineSymbol_LineWidth", ClientID);
            LineTransprency.ID = string.Format("{0}_LineSymbol_LineTransprency", ClientID);
            FillColorCell.ID = string.Format("{0}_FillSymbol_FillColorCell", ClientID);
            FillTransparency.ID = string.Format("{0}_FillSymbol_FillTransparency", ClientID);
            CancelButton.ID = string.Format("{0}_btnFillDialogCancel", ClientID);
            // The chained assignment sets OkButton.ID and reuses the same string as the panel's
            // DefaultButton, so the two cannot drift apart.
            dialogPanel.DefaultButton = OkButton.ID = string.Format("{0}_btnFillDialogOk", ClientID);
            // Needs a ScriptManager on the page. Descriptors are registered only on full page
            // loads; during an async postback this step is skipped.
            if (!System.Web.UI.ScriptManager.GetCurrent(Page).IsInAsyncPostBack)
            {
                ScriptManager.RegisterScriptDescriptors(this);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // Renders the dialog hidden; it is not visible when the page loads.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "white");
        }

        /// <summary>
        /// Returns one descriptor whose property names must match those expected by the
        /// ESRI.ADF.UI.FillSymbolDialog client component. Each value is a ClientID read at this
        /// moment, so the IDs set in OnPreRender must already be in place.
        /// </summary>
        public override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            ScriptControlDescriptor descriptor = new ScriptControlDescriptor("ESRI.ADF.UI.FillSymbolDialog", ClientID);
            descriptor.AddProperty("lineColorCellID", LineColorCell.ClientID);
            descriptor.AddProperty("lineWidthTextBoxID", LineWidth.ClientID);
            descriptor.AddProperty("lineTransparencyTextBoxID", LineTransprency.ClientID);
            descriptor.AddProperty("okButtonID", OkButton.ClientID);
            descriptor.AddProperty("cancelButtonID", CancelButton.ClientID);
            descriptor.AddProperty("fillColorCellID", FillColorCell.ClientID);
            descriptor.AddProperty("fillTransparencyTextBoxID", FillTransparency.ClientID);
            descriptor.AddProperty("colorPaletteID", colorPalette.ClientID);
            return new ScriptDescriptor[] { descriptor };
        }
    }
}
