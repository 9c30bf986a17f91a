using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that asks for the web address of a KML network link, an image overlay or an
    /// audio file.
    /// </summary>
    internal class NetworkLinkAddForm : Globalization.Form
    {
        private readonly TextBox _urlTextBox = new TextBox() { Width = 360 };
        private readonly NetworkLinkFileType _fileType;

        public NetworkLinkAddForm()
            : this(null, NetworkLinkFileType.KML)
        {
        }

        /// <param name="url">The address shown at first; null for none.</param>
        public NetworkLinkAddForm(string url, NetworkLinkFileType fileType)
        {
            _fileType = fileType;
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.WebAddress, _urlTextBox);
            DialogLayout.End(this, table);
            _urlTextBox.Text = url ?? "http://";
        }

        /// <summary>
        /// The address the user entered, without surrounding spaces.
        /// </summary>
        public string Url
        {
            get { return _urlTextBox.Text.Trim(); }
        }

        /// <summary>
        /// What kind of file the address is asked for.
        /// </summary>
        public NetworkLinkFileType FileType
        {
            get { return _fileType; }
        }
    }
}
