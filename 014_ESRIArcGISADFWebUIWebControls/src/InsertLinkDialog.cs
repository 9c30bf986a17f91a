/*
 * Builds a hidden modal dialog, rendered as a div, for entering a URL, with a header, a
 * description, a URL text box, a fields drop-down button with a FieldsList, and OK and Cancel
 * buttons. CreateChildControls builds the control tree and keeps references to the parts that the
 * client needs. OnPreRender then gives the OK button its ID and, on full page loads only,
 * registers a startup script that creates the ESRI.ADF.UI.InsertLinkDialog client component from
 * those parts' client IDs and the header and description texts.
 */
using System;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using AjaxControlToolkit;
using System.ComponentModel;
using System.Web;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Ties the control to the embedded script that defines the ESRI.ADF.UI.InsertLinkDialog client
    /// type, which the $create call in OnPreRender instantiates.
    /// </summary>
    [ClientScriptResource("ESRI.ADF.UI.InsertLinkDialog", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.InsertLinkDialog.js")]
    internal class InsertLinkDialog : WebControl, INamingContainer
    {  
        /// <summary>
        /// Texts are read from resources once per instance. Both the link and image variants go to
        /// the client component, but the server sets only the link variants on the labels.
        /// </summary>
        private string insertLinkText = ResourceUtility.GetStringResource("InsertLinkDialogInsertLink");
        private string insertImageText = ResourceUtility.GetStringResource("InsertLinkDialogInsertImage");
        private string insertLinkDescriptionText = ResourceUtility.GetStringResource("InsertLinkDialogInsertLinkDescriptionText");
        private string insertImageDescriptionText = ResourceUtility.GetStringResource("InsertLinkDialogInsertImageDescriptionText");  
        private string insertNoneText = ResourceUtility.GetStringResource("WebControlNone");

        private HtmlInputButton btnLinkCancel;
        private Button btnLinkOk;
        private TextBox txtUrl;
        private HtmlButton fieldsDropDown;
        private Label headerLabel;
        private Label descriptionLabel;
        private FieldsList fieldsList;
        private Panel dialogPanel;

        private string _modalDialogHeaderCssClass = "modalDialogHeaderRow";
        /// <summary>
        /// Read only in CreateChildControls, when the header row is built, so a value set after the
        /// child controls exist does not reach the rendered row.
        /// </summary>
        internal string ModalDialogHeaderCssClass
        {
            get { return _modalDialogHeaderCssClass; }
            set { _modalDialogHeaderCssClass = value; }
        }

        protected override void CreateChildControls()
        {
            // Clearing first keeps a second call from adding a duplicate set of child controls.
            Controls.Clear();

            dialogPanel = new Panel();
            Controls.Add(dialogPanel);
            
            Table tb = new Table();
            dialogPanel.Controls.Add(tb);
            // The outer table is fixed at 430px so it can hold the 350px URL box and the drop-down
            // on one row.
            tb.Style[HtmlTextWriterStyle.Width] = "430px";
            tb.CellPadding = 4;

            TableRow row = new TableRow();
            tb.Rows.Add(row);
            row.CssClass = ModalDialogHeaderCssClass;

            TableCell cell = new TableCell();
            row.Cells.Add(cell);

            //  Header.
            headerLabel = new Label();
            headerLabel.Text = insertLinkText;
            cell.Controls.Add(headerLabel);

            //  Description.
            row = new TableRow();
            tb.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            Table tbContent = new Table();
            cell.Controls.Add(tbContent);

            row = new TableRow();
            tbContent.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            descriptionLabel = new Label();
            descriptionLabel.Text = insertLinkDescriptionText;
            cell.Controls.Add(descriptionLabel);

            //  Url.
            row = new TableRow();
            tbContent.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            Table tbUrl = new Table();
            cell.Controls.Add(tbUrl);
            tbUrl.CellPadding = tbUrl.CellSpacing = 0;

            row = new TableRow();
            tbUrl.Rows.Add(row);

            // The URL row has four cells in order: an empty leading cell, the text box, a
            // non-breaking-space spacer and the drop-down cell.
            cell = new TableCell();
            row.Cells.Add(cell);
            cell = new TableCell();
            row.Cells.Add(cell);
            txtUrl = new TextBox();
            txtUrl.Style[HtmlTextWriterStyle.Width] = "350px";
            // Fixed IDs give predictable client IDs under this naming container, and the startup
            // script uses those client IDs to find the elements.
            txtUrl.ID = "txtUrl";
            cell.Controls.Add(txtUrl);

            cell = new TableCell();
            row.Cells.Add(cell);
            cell.Controls.Add(new LiteralControl("&nbsp;"));

            cell = new TableCell();
            row.Cells.Add(cell);
            cell.Attributes["align"] = "left";

            HtmlGenericControl ddDiv = new HtmlGenericControl("div");
            cell.Controls.Add(ddDiv);

            fieldsDropDown = new HtmlButton();
            fieldsDropDown.ID = "fieldsDropDown";
            ddDiv.Controls.Add(fieldsDropDown);
            fieldsDropDown.Style[HtmlTextWriterStyle.BorderStyle] = "solid";
            fieldsDropDown.Style[HtmlTextWriterStyle.BorderWidth] = "1px";
            fieldsDropDown.Style[HtmlTextWriterStyle.BorderColor] = "black";
            fieldsDropDown.Style[HtmlTextWriterStyle.Cursor] = "pointer";
            fieldsDropDown.Style[HtmlTextWriterStyle.BackgroundColor] = "white";

            HtmlTable ddTable = new HtmlTable();
            ddTable.CellPadding = ddTable.CellSpacing = 0;
            fieldsDropDown.Controls.Add(ddTable);

            HtmlTableRow ddRow = new HtmlTableRow();
            ddTable.Rows.Add(ddRow);
            ddRow.VAlign = "middle";

            HtmlTableCell ddCell = new HtmlTableCell();
            ddRow.Cells.Add(ddCell);
            
            Label insertFieldLabel = new Label();
            insertFieldLabel.Text = 
                ResourceUtility.GetStringResource("LayerRecordsEditorFields");
            ddCell.Controls.Add(insertFieldLabel);

            ddCell = new HtmlTableCell();
            ddRow.Cells.Add(ddCell);
            ddCell.Style[HtmlTextWriterStyle.PaddingTop] = "3px";
            ddCell.Style[HtmlTextWriterStyle.PaddingLeft] = "4px";

            Image arrowImage = new Image();
            // Resolves the arrow image through the assembly of LayerRecordsEditor and needs Page,
            // so this method must run once the control is on a page.
            arrowImage.ImageUrl =
                Utility.GetImageResourceURL(typeof(LayerRecordsEditor), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.arrow.gif");
            ddCell.Controls.Add(arrowImage);

            // The list goes into the same cell as the drop-down div (the cell from the align=left
            // step), after the div rather than inside the button.
            fieldsList = new FieldsList();
            fieldsList.ID = "InsertLinkDialogFieldsList";
            cell.Controls.Add(fieldsList);

            //  Ok and cancel buttons.
            row = new TableRow();
            tbContent.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            cell.HorizontalAlign = HorizontalAlign.Right;
            btnLinkOk = new Button();
            btnLinkOk.CssClass = "button";
            btnLinkOk.Text = ResourceUtility.GetStringResource("WebControlButtonOk");
            btnLinkOk.Width = new Unit(75, UnitType.Pixel);
            cell.Controls.Add(btnLinkOk);
            cell.Controls.Add(new LiteralControl("&nbsp;"));

            //  Need to use an HtmlInput button because the WebControl Button wants to do a post to the server.
            btnLinkCancel = new HtmlInputButton();
            btnLinkCancel.Attributes["class"] = "button";
            btnLinkCancel.ID = "btnLinkCancel";
            btnLinkCancel.Value = ResourceUtility.GetStringResource("WebControlButtonCancel");
            btnLinkCancel.Style[HtmlTextWriterStyle.Width] = "75px";
            cell.Controls.Add(btnLinkCancel);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The same string becomes the button ID and the panel's DefaultButton, so the panel
            // can find the button and Enter inside the panel triggers OK. For example, a ClientID
            // of "dlg" gives the ID "dlg_btnLinkOk".
            dialogPanel.DefaultButton = btnLinkOk.ID = string.Format("{0}_btnLinkOk", ClientID);

            // With no ScriptManager no script is registered at all. During async postbacks
            // registration is skipped, so the client component created on the full load is not
            // created a second time.
            if (ScriptManager.GetCurrent(Page) != null && !ScriptManager.GetCurrent(Page).IsInAsyncPostBack)
            {
                StringBuilder startupScript = new StringBuilder();
                startupScript.AppendLine("Sys.Application.add_init(function() {");
                // Doubled braces are literal JSON braces for string.Format. {0}, the dialog's own
                // ClientID, is resolved with $get and becomes the component's element, while {1}
                // to {11} fill the property bag.
                string script = string.Format("$create(ESRI.ADF.UI.InsertLinkDialog, " +
                    "{{\"textURLID\":\"{1}\",\"btnDropDownID\":\"{2}\",\"okButtonID\":\"{3}\"," +
                    "\"cancelButtonID\":\"{4}\",\"headerLabelID\":\"{5}\",\"descriptionLabelID\":\"{6}\"," +
                    "\"headerLinkText\":\"{7}\",\"headerImageText\":\"{8}\"," +
                    "\"descriptionLinkText\":\"{9}\",\"descriptionImageText\":\"{10}\"," +
                    "\"fieldsListID\":\"{11}\"}}, null, null, $get('{0}'));",
                    ClientID,
                    txtUrl.ClientID, fieldsDropDown.ClientID, btnLinkOk.ClientID,
                    btnLinkCancel.ClientID, headerLabel.ClientID, descriptionLabel.ClientID,
                    insertLinkText, insertImageText,
                    insertLinkDescriptionText, insertImageDescriptionText, fieldsList.ClientID);
                startupScript.AppendLine(script);
                startupScript.AppendLine("});");
                // The key includes ClientID, so each dialog on a page registers its own script.
                // The final true wraps the script in script tags.
                ScriptManager.RegisterStartupScript(this, GetType(), this.ClientID + "_startup",
                    startupScript.ToString(), true);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // The dialog renders hidden with display none and stays hidden until that style is
            // changed on the client.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "white");
        }

        /// <summary>
        /// Renders the outer element as a div instead of WebControl's default span, so the block
        /// content and tables nest inside a block element.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }
    }
}
