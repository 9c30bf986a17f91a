using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WebServices;

namespace ExplorerCore
{
    /// <summary>
    /// The Find dock window: looks the typed text up with the place finder service the
    /// application's configuration names and lists the places found; choosing one shows it on the
    /// map. The texts searched are kept in the settings (FindInput) and offered again.
    /// </summary>
    internal class FindControl : Globalization.UserControl
    {
        private readonly TextBox _textBox = new TextBox() { Dock = DockStyle.Fill };
        private readonly System.Windows.Forms.Button _findButton = new System.Windows.Forms.Button() { Dock = DockStyle.Right, Text = Properties.Resources.Find };
        private readonly ListBox _resultsListBox = new ListBox() { Dock = DockStyle.Fill, DisplayMember = "Name" };
        private readonly Label _messageLabel = new Label() { Dock = DockStyle.Bottom, AutoSize = false, Height = 20 };
        private readonly PlaceFinderService _placeFinder = new PlaceFinderService();
        private FindResult _shownResult;

        public FindControl()
        {
            // WinForms docks the last-added control first. The input panel therefore takes the
            // top, the label takes the bottom, and the list fills what remains. Inside the panel,
            // the button takes the right and the text box fills the rest.
            Panel inputPanel = new Panel() { Dock = DockStyle.Top, Height = 26 };
            inputPanel.Controls.Add(_textBox);
            inputPanel.Controls.Add(_findButton);
            Controls.Add(_resultsListBox);
            Controls.Add(_messageLabel);
            Controls.Add(inputPanel);

            _textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            foreach (ESRI.ArcGIS.Desktop.Framework.Settings entry in E3Environment.Settings.EditList("FindInput"))
            {
                string text = "";
                entry.ReadValue("text", ref text);
                // Empty saved entries are skipped when refilling the suggestions.
                if (text.Length > 0)
                    _textBox.AutoCompleteCustomSource.Add(text);
            }

            _findButton.Click += findButton_Click;
            _textBox.KeyDown += textBox_KeyDown;
            _resultsListBox.SelectedIndexChanged += resultsListBox_SelectedIndexChanged;
            _placeFinder.FindPlaceCompleted += placeFinder_FindPlaceCompleted;
        }

        /// <summary>
        /// Saves the searched texts to the settings so they can be offered again.
        /// </summary>
        public void SaveInput()
        {
            ESRI.ArcGIS.Desktop.Framework.SettingsList settingslist = E3Environment.Settings.EditList("FindInput");
            // The whole list is cleared and rewritten in suggestion order, so entries removed from
            // the suggestions do not linger in the settings.
            settingslist.Clear();
            foreach (string str in _textBox.AutoCompleteCustomSource)
                settingslist.Insert(settingslist.Count).WriteValue("text", str);
        }

        /// <summary>
        /// Moves the focus off the input box, so the box shows no stale hint while the window is
        /// inactive.
        /// </summary>
        internal void FixSearchHint()
        {
            _findButton.Select();
        }

        internal void SetFocus()
        {
            _textBox.Focus();
        }

        /// <summary>
        /// Empties the list and takes the place shown off the map.
        /// </summary>
        internal void ClearResults()
        {
            HideShownResult();
            _resultsListBox.Items.Clear();
            _messageLabel.Text = "";
        }

        /// <summary>
        /// Sends the text to the place finder service of the configuration.
        /// </summary>
        internal void Find(string text)
        {
            // Whitespace-only text is ignored. A null text would throw here.
            if (String.IsNullOrEmpty(text.Trim()))
                return;
            ClearResults();
            // An identical text is stored once. Texts differing only in case or surrounding spaces
            // count as new entries.
            if (!_textBox.AutoCompleteCustomSource.Contains(text))
                _textBox.AutoCompleteCustomSource.Add(text);
            // The service URL is read on every search, so a changed configuration applies to the
            // next search.
            _placeFinder.CustomPlaceFinderServiceURL = AppCore.Current.AppConfig.CustomPlaceFinderServiceUrl;
            _placeFinder.PlaceFinderServiceProvider = ServiceProvider.ArcGISServer;
            // The completion handler re-enables the button on every outcome.
            _findButton.Enabled = false;
            _placeFinder.FindAddressAsync(text);
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            Find(_textBox.Text);
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press keeps Enter from reaching the text box.
                e.SuppressKeyPress = true;
                Find(_textBox.Text);
            }
        }

        private void placeFinder_FindPlaceCompleted(object sender, FindPlaceEventArgs e)
        {
            // Completion can arrive on another thread, so the handler re-runs itself on the UI
            // thread before touching any controls.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<FindPlaceEventArgs>(placeFinder_FindPlaceCompleted), new object[] { sender, e });
                return;
            }
            // The button is re-enabled before the outcome checks so that errors and empty results
            // free it too. Only one message is shown: the exception first, then the service's
            // error text, then the no-results text.
            _findButton.Enabled = true;
            if (e.Error != null)
            {
                _messageLabel.Text = e.Error.Message;
                return;
            }
            if (e.ErrorString != null)
            {
                _messageLabel.Text = e.ErrorString;
                return;
            }
            if (e.Results.Count == 0)
            {
                _messageLabel.Text = Properties.Resources.FindNothing;
                return;
            }
            foreach (GeocodeResult result in e.Results)
                _resultsListBox.Items.Add(new FindResult(result));
        }

        private void resultsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous place is removed before a new one is shown, so at most one result
            // graphic is ever on the map.
            HideShownResult();
            FindResult result = _resultsListBox.SelectedItem as FindResult;
            if (result == null || MapView.ActiveView == null)
                return;
            _shownResult = result;
            MapView.ActiveView.MapDisplay.GraphicsInternal.Add(result.Graphic);
            MapView.ActiveView.MapDisplay.ZoomTo(result.GetViewpoint());
        }

        private void HideShownResult()
        {
            // _shownResult is cleared even when there is no active view.
            if (_shownResult != null && MapView.ActiveView != null)
                MapView.ActiveView.MapDisplay.GraphicsInternal.Remove(_shownResult.Graphic);
            _shownResult = null;
        }
    }
}
