using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that asks for the web address of a symbol image; the last address is offered
    /// again.
    /// </summary>
    internal class SymbolLinkForm : Globalization.Form
    {
        private readonly TextBox _urlTextBox = new TextBox() { Width = 360 };

        public SymbolLinkForm()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.WebAddress, _urlTextBox);
            DialogLayout.End(this, table);
            _urlTextBox.Text = E3Environment.ReadSettingsValue("SymbolLinkUrl", "http://");
        }

        public string Url
        {
            get { return _urlTextBox.Text.Trim(); }
        }

        /// <summary>
        /// Remembers the address for the next time.
        /// </summary>
        public void SaveSettings()
        {
            E3Environment.Settings.WriteValue("SymbolLinkUrl", Url);
        }
    }
}
