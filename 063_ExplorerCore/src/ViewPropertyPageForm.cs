using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using View = ESRI.ArcGISExplorer.Mapping.View;

namespace ExplorerCore
{
    /// <summary>
    /// The properties window of a view (its name and popup content) or of a folder (its name).
    /// OK writes them to the item.
    /// </summary>
    internal class ViewPropertyPageForm : Globalization.Form
    {
        private readonly MapItem _mapItem;
        private readonly TextBox _nameTextBox = new TextBox() { Width = 360 };
        private readonly TextBox _popupTextBox = new TextBox() { Width = 360, Height = 120, Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };

        public ViewPropertyPageForm(MapItem mapItem)
        {
            _mapItem = mapItem;
            TableLayoutPanel table = DialogLayout.Begin(this, String.Format(Properties.Resources.PropertiesTitle, mapItem.Name));
            DialogLayout.Add(table, Properties.Resources.PropertiesName, _nameTextBox).Text = mapItem.Name;
            View view = mapItem as View;
            if (view != null)
                DialogLayout.Add(table, Properties.Resources.PropertiesPopupContent, _popupTextBox).Text = PopupContent(view.XmlPopup);
            DialogLayout.End(this, table).Click += okButton_Click;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            View view = _mapItem as View;
            if (view != null)
                WriteNameAndPopup(view, view.XmlPopup, () => view.Popup, _nameTextBox.Text, _popupTextBox.Text);
            else
                _mapItem.Name = _nameTextBox.Text;
        }

        /// <summary>
        /// The content of a note's or view's popup; an item that has none yet shows it empty.
        /// </summary>
        internal static string PopupContent(Popup popup)
        {
            return popup == null ? String.Empty : popup.Content;
        }

        /// <summary>
        /// Writes a note's or view's name and popup content. Its popup is made only when content
        /// is given; the popup's title is the item's name, so it is renamed with it.
        /// </summary>
        internal static void WriteNameAndPopup(MapItem item, Popup popup, Func<Popup> makePopup, string name, string content)
        {
            if (content != PopupContent(popup))
            {
                popup = makePopup();
                popup.Content = content;
            }
            item.Name = name;
            if (popup != null)
                popup.Title = name;
        }
    }
}
