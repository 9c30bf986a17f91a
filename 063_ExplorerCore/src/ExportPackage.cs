using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that sets up the layer package to export: its name, a description and whether
    /// data from multiuser geodatabases goes in.
    /// </summary>
    internal class ExportPackage : Globalization.Form
    {
        private readonly TextBox _nameTextBox = new TextBox() { Width = 320 };
        private readonly TextBox _descriptionTextBox = new TextBox() { Width = 320, Multiline = true, Height = 60 };
        private readonly CheckBox _includeSDECheckBox = new CheckBox() { Text = Properties.Resources.UploadIncludeSDE, AutoSize = true };

        public ExportPackage(bool hasSDEData, string name)
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.ExportNameLabel, _nameTextBox);
            DialogLayout.Add(table, Properties.Resources.UploadDescription, _descriptionTextBox);
            DialogLayout.Add(table, "", _includeSDECheckBox);
            DialogLayout.End(this, table);
            // A null name shows as an empty box.
            _nameTextBox.Text = name ?? "";
            _includeSDECheckBox.Visible = hasSDEData;
        }

        public string ExportName
        {
            // The name is trimmed, but the description is returned exactly as typed.
            get { return _nameTextBox.Text.Trim(); }
        }

        public string Description
        {
            get { return _descriptionTextBox.Text; }
        }

        public bool IncludeSDE
        {
            // A hidden checkbox always means false, even if it is checked. When hasSDEData is
            // false, IncludeSDE is therefore always false.
            get { return _includeSDECheckBox.Visible && _includeSDECheckBox.Checked; }
        }
    }
}
