using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Display Effects page: the globe's stars, sun lighting, halo and fog
    /// (shown in 3D only), and whether the transparency slider changes the selected layer alone or
    /// also the visible layers drawn before it.
    /// </summary>
    internal class DisplayEffectsPageControl : Globalization.UserControl
    {
        private readonly DisplayEffectsPage _page;
        private readonly CheckBox _starsCheckBox = new CheckBox() { Name = "starsCheckBox", Text = Properties.Resources.OptionsShowStars, AutoSize = true };
        private readonly CheckBox _sunLightingCheckBox = new CheckBox() { Name = "sunLightingCheckBox", Text = Properties.Resources.OptionsShowSunLighting, AutoSize = true };
        private readonly CheckBox _haloCheckBox = new CheckBox() { Name = "haloCheckBox", Text = Properties.Resources.OptionsShowHalo, AutoSize = true };
        private readonly CheckBox _fogCheckBox = new CheckBox() { Name = "fogCheckBox", Text = Properties.Resources.OptionsShowFog, AutoSize = true };
        private readonly CheckBox _singleLayerTransparencyCheckBox = new CheckBox() { Name = "singleLayerTransparencyCheckBox", Text = Properties.Resources.OptionsSingleLayerTransparency, AutoSize = true };

        public DisplayEffectsPageControl(DisplayEffectsPage page)
        {
            _page = page;
            Size = new System.Drawing.Size(400, 380);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            CheckBox[] checkBoxes = { _starsCheckBox, _sunLightingCheckBox, _haloCheckBox, _fogCheckBox, _singleLayerTransparencyCheckBox };
            foreach (CheckBox checkBox in checkBoxes)
                DialogLayout.Add(table, null, checkBox);

            // The view's effects, as the ribbon's effect buttons show and set them.
            _starsCheckBox.Checked = MapView.ActiveView.ShowStars;
            _sunLightingCheckBox.Checked = MapView.ActiveView.ShowSunLighting;
            _haloCheckBox.Checked = MapView.ActiveView.ShowHalo;
            _fogCheckBox.Checked = MapView.ActiveView.ShowFog;
            _singleLayerTransparencyCheckBox.Checked = E3Environment.SingleLayerTransparency;
            foreach (CheckBox checkBox in checkBoxes)
                checkBox.CheckedChanged += (sender, e) => _page.Modified = true;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            MapView.ActiveView.ShowStars = _starsCheckBox.Checked;
            MapView.ActiveView.ShowSunLighting = _sunLightingCheckBox.Checked;
            MapView.ActiveView.ShowHalo = _haloCheckBox.Checked;
            MapView.ActiveView.ShowFog = _fogCheckBox.Checked;
            E3Environment.SingleLayerTransparency = _singleLayerTransparencyCheckBox.Checked;
        }
    }
}
