using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Flight options page: whether the view flies to data added to the map
    /// and whether it is animated when a map opens.
    /// </summary>
    internal class FlightPageControl : Globalization.UserControl
    {
        private readonly FlightPage _page;
        private readonly CheckBox _navigateOnAddCheckBox = new CheckBox() { Name = "navigateOnAddCheckBox", Text = Properties.Resources.OptionsNavigateOnAdd, AutoSize = true };
        private readonly CheckBox _animateOnOpenCheckBox = new CheckBox() { Name = "animateOnOpenCheckBox", Text = Properties.Resources.OptionsAnimateOnOpen, AutoSize = true };

        public FlightPageControl(FlightPage page)
        {
            _page = page;
            Size = new System.Drawing.Size(400, 380);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, null, _navigateOnAddCheckBox);
            DialogLayout.Add(table, null, _animateOnOpenCheckBox);

            _navigateOnAddCheckBox.Checked = E3Environment.NavigateOnAdd;
            _animateOnOpenCheckBox.Checked = E3Environment.AnimateOnOpen;

            EventHandler modified = (sender, e) => _page.Modified = true;
            _navigateOnAddCheckBox.CheckedChanged += modified;
            _animateOnOpenCheckBox.CheckedChanged += modified;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            E3Environment.NavigateOnAdd = _navigateOnAddCheckBox.Checked;
            E3Environment.AnimateOnOpen = _animateOnOpenCheckBox.Checked;
        }
    }
}
