/*
 * Builds a hidden dialog where a user picks a line's color, width and transparency, and wires it
 * to a client-side component of the same name. CreateChildControls lays out a header row, a
 * property table with a clickable color swatch and two text boxes, OK and Cancel buttons, and a
 * separate color palette control. OnPreRender then gives those children IDs derived from the
 * dialog's ClientID and registers a startup script that creates the client component from their
 * client IDs, so the child controls must already exist at pre-render. The outer element renders
 * with display none, so the client script decides when the dialog shows.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Embeds the script that defines the client type ESRI.ADF.UI.LineSymbolDialog, which the
    /// $create call in OnPreRender instantiates.
    /// </summary>
    [ClientScriptResource("ESRI.ADF.UI.LineSymbolDialog", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.LineSymbolDialog.js")]
    internal class LineSymbolDialog : WebControl
    {
        /// <summary>
        /// Holds the bordered inner swatch cell returned by GenerateColorViewTableCell, not the
        /// outer cell it was built in; its client ID is passed to the script as lineColorCellID.
        /// </summary>
        private TableCell LineColorCell;
        private TextBox LineWidth;
        private TextBox LineTransprency;
        private Button OkButton;
        private HtmlInputButton CancelButton;
        private Panel dialogPanel;
        private ColorPalette colorPalette;
        /// <summary>
        /// Read while the children are built, so a new value must be set before CreateChildControls
        /// runs to affect the header cell.
        /// </summary>
        private string _modalDialogHeaderCssClass = "modalDialogHeaderRow";

        internal string ModalDialogHeaderCssClass
        {
            get { return _modalDialogHeaderCssClass; }
            set { _modalDialogHeaderCssClass = value; }
        }
        
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            dialogPanel = new Panel();
            Controls.Add(dialogPanel);

            Table mainTable = new Table();
            mainTable.CellPadding = mainTable.CellSpacing = 2;
            // Only Internet Explorer with a major version below 7 gets the fixed 250-pixel table
            // width; other browsers size the table to its content.
            bool isIE6 = Utility.GetBrowserName(Page) == BrowserName.InternetExplorer && Page.Request.Browser.MajorVersion < 7;
            if (isIE6)
            {
                mainTable.Width = new Unit(250);
            }
            dialogPanel.Controls.Add(mainTable);
            TableRow row = new TableRow();
            mainTable.Rows.Add(row);
            TableCell cell = new TableCell();
            row.Cells.Add(cell);
            cell.CssClass = ModalDialogHeaderCssClass;
            Label label = new Label();
            cell.Controls.Add(label);
            label.Text = ResourceUtility.GetStringResource("LineSymbolDialogSelectLineSymbol");

            row = new TableRow();
            mainTable.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            Table fillPropertiesTable = new Table();
            cell.Controls.Add(fillPropertiesTable);
            // line color
            row = new TableRow();
            fillPropertiesTable.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            label = new Label();
            cell.Controls.Add(label);
            label.Text = ResourceUtility.GetStringResource("LineSymbolDialogLineColor");

            cell = new TableCell();
            row.Cells.Add(cell);
            // The returned inner cell replaces the outer one as the swatch reference, while the
            // outer cell stays in the row as the click target.
            LineColorCell = GenerateColorViewTableCell(cell);
            // line width
            row = new TableRow();
            fillPropertiesTable.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            label = new Label();
            cell.Controls.Add(label);
            label.Text = ResourceUtility.GetStringResource("LineSymbolDialogLineWidth");

            cell = new TableCell();
            row.Cells.Add(cell);
            LineWidth = new TextBox();
            LineWidth.Width = new Unit(20);
            cell.Controls.Add(LineWidth);

            // line transparency
            row = new TableRow();
            fillPropertiesTable.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            label = new Label();
            cell.Controls.Add(label);
            label.Text = ResourceUtility.GetStringResource("LineSymbolDialogLineTransparency");

            cell = new TableCell();
            row.Cells.Add(cell);
            LineTransprency = new TextBox();
            LineTransprency.Width = new Unit(20);
            cell.Controls.Add(LineTransprency);
            // The non-breaking space keeps the transparency box and its help text apart in the
            // same cell.
            cell.Controls.Add(new LiteralControl("&nbsp;"));


            label = new Label();
            label.Text = ResourceUtility.GetStringResource("TransparencyHelpText");
            cell.Controls.Add(label);

            // ok and cancel buttons
            row = new TableRow();
            mainTable.Rows.Add(row);
            row.HorizontalAlign = HorizontalAlign.Right;
            cell = new TableCell();
            row.Cells.Add(cell);
            cell.ColumnSpan = 2;
            OkButton = new Button();
            // With submit behavior off, OK renders as a plain button instead of a form submit.
            OkButton.UseSubmitBehavior = false;
            OkButton.Text = ResourceUtility.GetStringResource("WebControlButtonOk");
            OkButton.Width = new Unit(65, UnitType.Pixel);
            cell.Controls.Add(OkButton);
            cell.Controls.Add(new LiteralControl("&nbsp;"));
            // Cancel is a plain HTML input with no server click handler here, so it acts only
            // through the client component.
            CancelButton = new HtmlInputButton();
            CancelButton.Attributes["class"] = "button";
            CancelButton.Value = ResourceUtility.GetStringResource("WebControlButtonCancel");
            CancelButton.Style[HtmlTextWriterStyle.Width] = "65px";
            cell.Controls.Add(CancelButton);

            // The palette goes into the dialog's own Controls, outside dialogPanel, so it is not
            // part of the visible table layout.
            colorPalette = new ColorPalette();
            Controls.Add(colorPalette);
        }

        // Generate a bordered table cell with a transparent background image, used to show a color
        private TableCell GenerateColorViewTableCell(TableCell cell)
        {
            // The pointer cursor marks the whole outer cell as clickable for choosing a color.
            cell.Style[HtmlTextWriterStyle.Cursor] = "pointer";

            Table table = new Table();
            table.CellSpacing = table.CellPadding = 0;
            table.Width = new Unit(20);
            cell.Controls.Add(table);
            TableRow row = new TableRow();
            table.Rows.Add(row);
            TableCell downCell = new TableCell();
            downCell.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            downCell.BorderColor = System.Drawing.Color.Black;
            downCell.BorderWidth = new Unit(1);
            row.Cells.Add(downCell);
            Image transparentImage = new Image();
            // The transparent-fill image gives the swatch its 20-pixel size inside the black
            // one-pixel border.
            transparentImage.ImageUrl = Utility.GetImageResourceURL(typeof(LineSymbolDialog), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.transparentFill.gif");
            transparentImage.Width = new Unit(20);
            downCell.Controls.Add(transparentImage);
            return downCell;
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);

            // IDs are built from ClientID at pre-render, so a dialog whose ClientID is "Dlg1" gets
            // a palette with ID "Dlg1_ColorPalette".
            colorPalette.ID = string.Format("{0}_ColorPalette", this.ClientID);
            LineColorCell.ID = string.Format("{0}_LineSymbol_LineColorCell", ClientID);
            LineWidth.ID = string.Format("{0}_LineSymbol_LineWidth", ClientID);
            LineTransprency.ID = string.Format("{0}_LineSymbol_LineTransprency", ClientID);
            CancelButton.ID = string.Format("{0}_btnFillDialogCancel", ClientID);
            string okButtonId = string.Format("{0}_btnFillDialogOk", ClientID);
            OkButton.ID = okButtonId;
            // DefaultButton points Enter key presses inside the panel at OK, so the OK ID must be
            // set before this line.
            dialogPanel.DefaultButton = okButtonId;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Sys.Application.add_init(function() {");
            // Doubled braces become literal braces in the JSON options; argument {0} is the
            // dialog's own element, looked up with $get as the component's host element.
            string createComponent = string.Format(
                  "$create(ESRI.ADF.UI.LineSymbolDialog, {{\"lineColorCellID\":\"{1}\",\"lineWidthTextBoxID\":\"{2}\",\"lineTransparencyTextBoxID\":\"{3}\",\"okButtonID\":\"{4}\",\"cancelButtonID\":\"{5}\",\"colorPaletteID\":\"{6}\"}}, null, null, $get('{0}'));",
                  ClientID, LineColorCell.ClientID, LineWidth.ClientID, LineTransprency.ClientID, OkButton.ClientID, CancelButton.ClientID, colorPalette.ClientID);
            sb.AppendLine(createComponent);
            sb.AppendLine("});");
            // Keying the script on ClientID lets several dialogs on one page each register their
            // own startup code; the final true wraps it in script tags.
            System.Web.UI.ScriptManager.RegisterStartupScript(this, GetType(), this.ClientID + "_startup", sb.ToString(), true);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // Starts hidden; only the client component can reveal it.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "White");
        }

        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                // Renders the dialog as a div instead of the WebControl default span.
                return HtmlTextWriterTag.Div;
            }
        }
    }
}
