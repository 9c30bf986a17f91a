using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that makes a new link: the address of a web page or the path of a file, which
    /// can be browsed for.
    /// </summary>
    internal class CreateLinkForm : Globalization.Form
    {
        private readonly TextBox _urlTextBox = new TextBox() { Width = 360 };

        public CreateLinkForm()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.WebAddress, _urlTextBox);
            System.Windows.Forms.Button browseButton = DialogLayout.Add(table, "", new System.Windows.Forms.Button() { Text = "...", AutoSize = true });
            browseButton.Click += browseButton_Click;
            DialogLayout.End(this, table);
            _urlTextBox.Text = "http://";
        }

        /// <summary>
        /// The web address or, for a file, its file URI.
        /// </summary>
        public string Url
        {
            get { return _urlTextBox.Text.Trim(); }
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _urlTextBox.Text = new Uri(dialog.FileName).AbsoluteUri;
            }
        }
    }
}
