using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// Lays out the plain dialogs of the application: labelled fields one below the other and OK
    /// and Cancel at the bottom.
    /// </summary>
    internal static class DialogLayout
    {
        /// <summary>
        /// Makes the dialog fixed-size and centred on its owner, with a table for its fields.
        /// </summary>
        internal static TableLayoutPanel Begin(Form form, string title)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            form.Controls.Add(table);
            return table;
        }

        /// <summary>
        /// Adds a field with its label in the next row.
        /// </summary>
        internal static T Add<T>(TableLayoutPanel table, string label, T control) where T : Control
        {
            int row = table.RowCount++;
            if (!string.IsNullOrEmpty(label))
                table.Controls.Add(new Label() { Text = label, AutoSize = true, Anchor = AnchorStyles.Right }, 0, row);
            table.Controls.Add(control, 1, row);
            return control;
        }

        /// <summary>
        /// Adds OK and Cancel; OK closes with DialogResult.OK.
        /// </summary>
        internal static System.Windows.Forms.Button End(Form form, TableLayoutPanel table)
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel() { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            System.Windows.Forms.Button okButton = new System.Windows.Forms.Button() { Text = Properties.Resources.OK, DialogResult = DialogResult.OK };
            System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button() { Text = Properties.Resources.Cancel, DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancelButton);
            buttons.Controls.Add(okButton);
            int row = table.RowCount++;
            table.Controls.Add(buttons, 1, row);
            form.AcceptButton = okButton;
            form.CancelButton = cancelButton;
            return okButton;
        }
    }
}
