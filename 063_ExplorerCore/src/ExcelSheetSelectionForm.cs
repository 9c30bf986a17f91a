using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that chooses the sheet of a workbook to import.
    /// </summary>
    internal class ExcelSheetSelectionForm : Globalization.Form
    {
        private readonly ComboBox _sheetComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };

        public ExcelSheetSelectionForm(string[] sheetNames)
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.SheetLabel, _sheetComboBox);
            DialogLayout.End(this, table);
            _sheetComboBox.Items.AddRange(sheetNames);
            if (_sheetComboBox.Items.Count > 0)
                _sheetComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The name of the chosen sheet; empty when the dialog was not closed with OK.
        /// </summary>
        public string SheetSelected
        {
            get { return DialogResult == DialogResult.OK ? (_sheetComboBox.SelectedItem as string ?? "") : ""; }
        }
    }
}
