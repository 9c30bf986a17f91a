/*
 * Renders an insert-table dialog as a hidden div whose panel holds a header row, a nested table of
 * column, row and border-size text boxes, and OK and Cancel buttons. CreateChildControls builds
 * these children and keeps them in fields. OnPreRender then gives the buttons IDs based on this
 * control's ClientID and registers a startup script that creates the client-side
 * ESRI.ADF.UI.InsertTableDialog component, passing it the ClientIDs of the buttons and text boxes.
 */
using System;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI;
using AjaxControlToolkit;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The script resource named here defines the client type that the startup script built in
    /// OnPreRender instantiates with $create.
    /// </summary>
    [ClientScriptResource("ESRI.ADF.UI.InsertTableDialog", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.InsertTableDialog.js")]
    class InsertTableDialog : WebControl, INamingContainer
    {
        /// <summary>
        /// These fields are filled only by CreateChildControls; OnPreRender reads their ClientIDs,
        /// so they must exist before it runs.
        /// </summary>
        private Button btnTableOk;
        private Button btnTableCancel;
        private TextBox txtRows;
        private TextBox txtCols;
        private TextBox txtBorderSize;
        private Panel dialogPanel;

        /// <summary>
        /// Read only while CreateChildControls builds the header row, so a change takes effect only
        /// when the children are rebuilt.
        /// </summary>
        private string _modalDialogHeaderCssClass = "modalDialogHeaderRow";
        internal string ModalDialogHeaderCssClass 
        {
            get{return _modalDialogHeaderCssClass;}
            set{_modalDialogHeaderCssClass = value;}
        }

        protected override void CreateChildControls()
        {
            // Clearing first keeps a repeated call from adding a second copy of the dialog.
            this.Controls.Clear();
            dialogPanel = new Panel();
            this.Controls.Add(dialogPanel);
            
            Table table = new Table();
            dialogPanel.Controls.Add(table);
            table.CellPadding = table.CellSpacing = 2;
            TableRow row = new TableRow();
            table.Rows.Add(row);
            row.CssClass = ModalDialogHeaderCssClass;
            {
                TableCell cell = new TableCell();
                row.Cells.Add(cell);
                Label lbl = new Label();
                cell.Style[HtmlTextWriterStyle.Padding] = "5px";
                lbl.Text = ResourceUtility.GetStringResource("InsertTableDialogInsertTable");
                cell.Controls.Add(lbl);
            }

            // The local variable row is reused for the inner table's rows, so after this block it
            // points at an inner row; it is reassigned before the button row is added to the outer
            // table.
            row = new TableRow();
            table.Rows.Add(row);
            {
                TableCell parentCell = new TableCell();
                row.Cells.Add(parentCell);
                Table innerTable = new Table();
                parentCell.Controls.Add(innerTable);
                innerTable.Style[HtmlTextWriterStyle.Width] = "240px";
                innerTable.CellPadding = 2;
                innerTable.CellSpacing = 4;

                row = new TableRow();
                innerTable.Rows.Add(row);
                {
                    TableCell cell = new TableCell();
                    row.Cells.Add(cell);
                    Label lbl = new Label();
                    cell.Controls.Add(lbl);
                    lbl.Text = ResourceUtility.GetStringResource("InsertTableDialogColumns");

                    cell = new TableCell();
                    row.Cells.Add(cell);
                    txtCols = new TextBox();
                    // The fixed IDs only need to be unique inside this control, because
                    // INamingContainer makes the ClientIDs used by the script distinct for each
                    // dialog.
                    txtCols.ID = "tableColumns";
                    txtCols.Width = new Unit(50);
                    cell.Controls.Add(txtCols);
                }
                row = new TableRow();
                innerTable.Rows.Add(row);
                {
                    TableCell cell = new TableCell();
                    row.Cells.Add(cell);
                    Label lbl = new Label();
                    cell.Controls.Add(lbl);
                    lbl.Text = ResourceUtility.GetStringResource("InsertTableDialogRows");

                    cell = new TableCell();
                    row.Cells.Add(cell);
                    txtRows = new TextBox();
                    txtRows.ID = "tableRows";
                    txtRows.Width = new Unit(50);
                    cell.Controls.Add(txtRows);
                }

                row = new TableRow();
                innerTable.Rows.Add(row);
                {
                    TableCell cell = new TableCell();
                    row.Cells.Add(cell);
                    Label lbl = new Label();
                    cell.Controls.Add(lbl);
                    lbl.Text = ResourceUtility.GetStringResource("InsertTableDialogBorderSize");

                    cell = new TableCell();
                    row.Cells.Add(cell);
                    txtBorderSize = new TextBox();
                    txtBorderSize.ID = "tableBorderSize";
                    txtBorderSize.Width = new Unit(50);
                    cell.Controls.Add(txtBorderSize);
                }
            }

            row = new TableRow();
            table.Rows.Add(row);
            {
                TableCell cell = new TableCell();
                row.Cells.Add(cell);
                cell.HorizontalAlign = HorizontalAlign.Right;
                
                btnTableOk = new Button();
                btnTableOk.Text = ResourceUtility.GetStringResource("WebControlButtonOk");
                btnTableOk.Width = new Unit(75, UnitType.Pixel);
                cell.Controls.Add(btnTableOk);

                // A non-breaking space keeps the two buttons from touching.
                cell.Controls.Add(new LiteralControl("&nbsp;"));

                btnTableCancel = new Button();
                btnTableCancel.Text = ResourceUtility.GetStringResource("WebControlButtonCancel");
                btnTableCancel.Width = new Unit(75, UnitType.Pixel);
                cell.Controls.Add(btnTableCancel);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // IDs are assigned before any ClientID is read below, so the script receives the final
            // IDs; for a ClientID of "Dlg1" the cancel button's ID becomes "btnTableCancel_Dlg1".
            btnTableCancel.ID = String.Format("btnTableCancel_{0}", this.ClientID);
            string okId = String.Format("btnTableOk_{0}", this.ClientID);
            btnTableOk.ID = okId;
            // DefaultButton takes the server ID, so it reuses the exact string just assigned to
            // the OK button; this makes Enter inside the panel activate OK.
            dialogPanel.DefaultButton = okId;

            StringBuilder initScript = new StringBuilder();
            initScript.AppendLine("Sys.Application.add_init(function() {");
            // Doubled braces emit literal braces for the JSON properties object; placeholder {0}
            // is this control's own ClientID, which $get resolves to the div the component
            // attaches to.
            string script = String.Format(@"$create(ESRI.ADF.UI.InsertTableDialog, {{""okButtonID"":""{1}"",""cancelButtonID"":""{2}"",""txtRowsID"":""{3}"",""txtColsID"":""{4}"",""txtBorderSizeID"":""{5}""}}, null, null, $get('{0}'));", 
                this.ClientID, btnTableOk.ClientID, btnTableCancel.ClientID, txtRows.ClientID, txtCols.ClientID, txtBorderSize.ClientID);
            initScript.AppendLine(script);
            initScript.AppendLine("});");

            // Keying by ClientID lets every dialog on a page register its own script, and the
            // final true wraps the text in script tags; add_init defers the $create call until the
            // client application initializes.
            ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID + "_startup", initScript.ToString(), true);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // The dialog starts out hidden; only client-side code can show it.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "white");
        }

        protected override HtmlTextWriterTag TagKey
        {
            // Rendering as a div puts the style attributes above on the element that the startup
            // script looks up by ClientID.
            get { return System.Web.UI.HtmlTextWriterTag.Div; }
        }
    }
}
