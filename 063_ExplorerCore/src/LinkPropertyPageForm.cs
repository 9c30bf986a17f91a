using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The properties window of a link: its name and the web page or file it opens. OK writes
    /// them to the link.
    /// </summary>
    internal class LinkPropertyPageForm : Globalization.Form
    {
        private readonly Link _link;
        private readonly TextBox _nameTextBox = new TextBox() { Width = 360 };
        private readonly TextBox _pathTextBox = new TextBox() { Width = 360 };

        public LinkPropertyPageForm(Link link)
        {
            _link = link;
            TableLayoutPanel table = DialogLayout.Begin(this, String.Format(Properties.Resources.PropertiesTitle, link.Name));
            DialogLayout.Add(table, Properties.Resources.PropertiesName, _nameTextBox).Text = link.Name;
            DialogLayout.Add(table, Properties.Resources.PropertiesLinkPath, _pathTextBox).Text = link.Path;
            DialogLayout.End(this, table).Click += okButton_Click;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            _link.Name = _nameTextBox.Text;
            _link.Path = _pathTextBox.Text.Trim();
        }
    }
}
