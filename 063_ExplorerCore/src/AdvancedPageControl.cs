using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Advanced options page: whether desktop composition is turned off when
    /// the application starts, and the largest size an image overlay is loaded at (larger images
    /// are scaled down to it).
    /// </summary>
    internal class AdvancedPageControl : Globalization.UserControl
    {
        private readonly AdvancedPage _page;
        private readonly CheckBox _disableCompositionCheckBox = new CheckBox() { Name = "disableCompositionCheckBox", Text = Properties.Resources.OptionsDisableDesktopComposition, AutoSize = true };
        // Above about 23170 pixels the overlay's largest file size no longer fits an int.
        private readonly NumericUpDown _maxImageOverlaySizeUpDown = new NumericUpDown() { Name = "maxImageOverlaySizeUpDown", Minimum = 256, Maximum = 16384, Increment = 256 };

        public AdvancedPageControl(AdvancedPage page)
        {
            _page = page;
            Size = new System.Drawing.Size(400, 380);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, Properties.Resources.OptionsMaxImageOverlaySize, _maxImageOverlaySizeUpDown);
            table.Controls.Add(_disableCompositionCheckBox, 0, table.RowCount++);
            table.SetColumnSpan(_disableCompositionCheckBox, 2);

            // Read as the start class reads it: composition is turned off unless the setting says false.
            _disableCompositionCheckBox.Checked = E3Environment.ReadSettingsValue("DisableAeroDWM", true);
            _maxImageOverlaySizeUpDown.Value = Math.Max(_maxImageOverlaySizeUpDown.Minimum, Math.Min(_maxImageOverlaySizeUpDown.Maximum, E3Environment.MaxImageOverlaySize));

            EventHandler modified = (sender, e) => _page.Modified = true;
            _disableCompositionCheckBox.CheckedChanged += modified;
            _maxImageOverlaySizeUpDown.ValueChanged += modified;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            E3Environment.Settings.WriteValue("DisableAeroDWM", _disableCompositionCheckBox.Checked);
            E3Environment.MaxImageOverlaySize = (int)_maxImageOverlaySizeUpDown.Value;
        }
    }
}
