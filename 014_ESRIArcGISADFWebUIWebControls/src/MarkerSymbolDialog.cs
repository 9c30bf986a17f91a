/*
 * Builds the hidden markup of a marker symbol picker as one two-column table: a header row,
 * label/control rows for a drop-down of five marker shapes and text boxes for color, size and
 * transparency, then an OK and Cancel button row. CreateChildControls builds the tree, calling
 * addRow for each field, and AddAttributesToRender keeps the outer element hidden when the page
 * renders.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Dialog of the simple renderer editor in which a marker symbol is chosen: marker type, color, size and
    /// transparency; its client script reads the fields and hands the symbol back to the editor.
    /// </summary>
    internal class MarkerSymbolDialog : WebControl
    {
        /// <summary>
        /// The header class is copied into the header cell when the child controls are built, so a
        /// new value has to be set before CreateChildControls runs to take effect.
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

            Panel dialogPanel = new Panel();
            Controls.Add(dialogPanel);
            Table mainTable = new Table();
            mainTable.CellPadding = mainTable.CellSpacing = 2;
            dialogPanel.Controls.Add(mainTable);

            TableRow row = new TableRow();
            mainTable.Rows.Add(row);
            TableCell cell = new TableCell();
            // Spanning two columns lets the header cover both the label cells and the control
            // cells that addRow creates below it.
            cell.ColumnSpan = 2;
            cell.CssClass = ModalDialogHeaderCssClass;
            cell.Controls.Add(new LiteralControl(ResourceUtility.GetStringResource("MarkerSymbolDialogSelectMarkerSymbol")));
            row.Cells.Add(cell);

            DropDownList markerType = new DropDownList();
            markerType.ID = "MarkerType";
            // Items.Add with a string sets both the text and the value, so each shape name is also
            // the value the list reports.
            foreach (string type in new string[] { "Circle", "Square", "Cross", "Star", "Triangle" })
                markerType.Items.Add(type);
            addRow(mainTable, ResourceUtility.GetStringResource("MarkerSymbolDialogType"), markerType);

            TextBox color = new TextBox();
            color.ID = "MarkerColor";
            color.Width = new Unit(80);
            addRow(mainTable, ResourceUtility.GetStringResource("MarkerSymbolDialogColor"), color);

            TextBox size = new TextBox();
            size.ID = "MarkerSize";
            size.Width = new Unit(40);
            addRow(mainTable, ResourceUtility.GetStringResource("MarkerSymbolDialogSize"), size);

            TextBox transparency = new TextBox();
            transparency.ID = "MarkerTransparency";
            transparency.Width = new Unit(40);
            addRow(mainTable, ResourceUtility.GetStringResource("MarkerSymbolDialogTransparency"), transparency);

            row = new TableRow();
            mainTable.Rows.Add(row);
            cell = new TableCell();
            // The button row also spans both columns; right alignment places the two buttons under
            // the control column.
            cell.ColumnSpan = 2;
            cell.HorizontalAlign = HorizontalAlign.Right;
            row.Cells.Add(cell);
            // HtmlInputButton renders a plain button input, so a click does not submit the form by
            // itself.
            HtmlInputButton ok = new HtmlInputButton();
            ok.ID = "OkButton";
            ok.Value = ResourceUtility.GetStringResource("WebControlOk");
            cell.Controls.Add(ok);
            HtmlInputButton cancel = new HtmlInputButton();
            cancel.ID = "CancelButton";
            cancel.Value = ResourceUtility.GetStringResource("WebControlCancel");
            cell.Controls.Add(cancel);
        }

        /// <summary>
        /// Puts the label in the first cell and the control in the second, giving every field row
        /// the same two-column layout as the header.
        /// </summary>
        private static void addRow(Table table, string label, Control control)
        {
            TableRow row = new TableRow();
            table.Rows.Add(row);
            TableCell cell = new TableCell();
            cell.Controls.Add(new LiteralControl(label));
            row.Cells.Add(cell);
            cell = new TableCell();
            cell.Controls.Add(control);
            row.Cells.Add(cell);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // Added after the base attributes so display:none is written on the outer element
            // every time it renders.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }
    }
}
