using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that edits the title text of the slides.
    /// </summary>
    internal class SlideTitleTextForm : Globalization.Form
    {
        private readonly TextBox _textBox = new TextBox() { Width = 360, Multiline = true, Height = 60 };

        public SlideTitleTextForm(string text)
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.TextLabel, _textBox);
            DialogLayout.End(this, table);
            _textBox.Text = text ?? "";
        }

        public string SlideTitleText
        {
            get { return _textBox.Text; }
        }
    }
}
