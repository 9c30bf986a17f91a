/*
 * Lists the geoprocessing tool add-ins held by the tool manager in a label-editable list view,
 * each item tagged with its add-in. Renaming writes the new display name to the add-in and
 * refreshes the gallery. Removing takes the tool out of the gallery, the manager's list and the
 * add-in, then out of the view. The buttons are enabled from the current selection.
 */
using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that renames and removes the user's geoprocessing tools: the tools the tool
    /// manager holds, with the gallery updated as they change.
    /// </summary>
    internal class ManageGPToolsForm : Globalization.Form
    {
        private readonly GPToolGallery _gallery;
        private readonly ListView _listView = new ListView() { Width = 360, Height = 220, View = System.Windows.Forms.View.List, LabelEdit = true, HideSelection = false };
        private readonly System.Windows.Forms.Button _removeButton = new System.Windows.Forms.Button() { Text = Properties.Resources.ManageGPToolsRemove, AutoSize = true };
        private readonly System.Windows.Forms.Button _renameButton = new System.Windows.Forms.Button() { Text = Properties.Resources.ManageGPToolsRename, AutoSize = true };

        public ManageGPToolsForm(GPToolGallery gallery)
        {
            _gallery = gallery;
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, "", _listView);
            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true };
            buttons.Controls.Add(_renameButton);
            buttons.Controls.Add(_removeButton);
            DialogLayout.Add(table, "", buttons);
            DialogLayout.End(this, table);

            // Only add-ins of the GPTool type are listed, with the caption that GPToolsManager
            // gives them.
            foreach (AddIn addin in AppCore.Current.GPToolsManager.Tools)
            {
                if (addin.Type == AddInType.GPTool)
                    _listView.Items.Add(new ListViewItem(GPToolsManager.GetAddinCaption(addin)) { Tag = addin });
            }
            _listView.SelectedIndexChanged += delegate { UpdateButtons(); };
            _listView.AfterLabelEdit += listView_AfterLabelEdit;
            _removeButton.Click += removeButton_Click;
            // Rename only starts in-place editing; the change itself is applied in
            // listView_AfterLabelEdit.
            _renameButton.Click += delegate { if (_listView.SelectedItems.Count == 1) _listView.SelectedItems[0].BeginEdit(); };
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            _removeButton.Enabled = _listView.SelectedItems.Count > 0;
            // Remove works on a multiple selection; rename needs exactly one item.
            _renameButton.Enabled = _listView.SelectedItems.Count == 1;
        }

        private void listView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Label is null when the edit was cancelled or left unchanged, and an empty name is
            // refused, so neither reaches the add-in and the old caption stays.
            if (String.IsNullOrEmpty(e.Label))
            {
                e.CancelEdit = true;
                return;
            }
            AddIn addin = (AddIn)_listView.Items[e.Item].Tag;
            addin.SetGPDisplayName(e.Label);
            // The gallery is optional; without one only the add-in is renamed.
            if (_gallery != null)
                _gallery.RefreshGallery();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in _listView.SelectedItems)
            {
                AddIn addin = (AddIn)item.Tag;
                GPToolGallery.RemoveTool(addin);
                AppCore.Current.GPToolsManager.Tools.Remove(addin);
                addin.RemoveGPTool();
                _listView.Items.Remove(item);
            }
            UpdateButtons();
        }
    }
}
