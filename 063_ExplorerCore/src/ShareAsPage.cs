using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The first Sharing wizard page: share the map as map content, as a layer package or as
    /// KML, with the last choice preselected.
    /// </summary>
    internal class ShareAsPage : WizardPage
    {
        private readonly SharingWizard _wizard;
        private readonly ListView _listView;

        public ShareAsPage(SharingWizard wizard)
        {
            _wizard = wizard;
            _listView = new ListView() { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, HeaderStyle = ColumnHeaderStyle.None };
            _listView.Columns.Add("", 300);
            // The positions follow the order of SharingFormat: map content, layer package, KML.
            _listView.Items.Add(Properties.Resources.ShareAsMapContent);
            _listView.Items.Add(Properties.Resources.ShareAsLayerPackage);
            _listView.Items.Add(Properties.Resources.ShareAsKml);
            _listView.SelectedIndexChanged += listView1_SelectedIndexChanged;
            Controls.Add(_listView);
            Controls.Add(new Label() { Text = Properties.Resources.ShareAsTitle, Dock = DockStyle.Top });

            int lastUsedFormat = (int)SharingFormat.MapContent;
            E3Environment.Settings.ReadValue("SharingFormatIndex", ref lastUsedFormat);
            if (lastUsedFormat < 0 || lastUsedFormat >= _listView.Items.Count)
                lastUsedFormat = 0;
            _listView.SelectedIndices.Add(lastUsedFormat);
        }

        public override void Activate()
        {
            _wizard.Form.BackButton.Enabled = false;
            _wizard.Form.NextButton.Enabled = _listView.SelectedIndices.Count != 0;
            base.Activate();
        }

        /// <summary>
        /// The format of the selected item. A selected item is required.
        /// </summary>
        public SharingFormat SharingFormat
        {
            get { return (SharingFormat)_listView.SelectedIndices[0]; }
        }

        internal void UpdateLastUsedOption()
        {
            E3Environment.Settings.WriteValue("SharingFormatIndex", _listView.SelectedIndices[0]);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _wizard.Form.NextButton.Enabled = _listView.SelectedIndices.Count != 0;
        }
    }
}
