/*
 * Collects the text fields and sharing choices for a portal upload and hands them out as
 * properties once the dialog closes. The constructor lays the fields out through DialogLayout,
 * whose End call yields the OK button. It then fills the tag suggestions and the group list and
 * enables OK only while both a name and tags are typed. Group titles are shown, while the matching
 * IDs sit in a parallel list that is read back by index. Tags and group IDs come back as comma
 * separated strings, and the SDE option counts only when its box was shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that describes an item before it is uploaded to the portal: its name, summary,
    /// description, credits and tags, and whom it is shared with (everyone and/or the user's
    /// groups). Tags and groups are handed on as comma separated lists.
    /// </summary>
    internal class UploadForm : Globalization.Form
    {
        private readonly TextBox _nameTextBox = new TextBox() { Width = 320 };
        private readonly TextBox _summaryTextBox = new TextBox() { Width = 320 };
        private readonly TextBox _descriptionTextBox = new TextBox() { Width = 320, Multiline = true, Height = 60 };
        private readonly TextBox _creditsTextBox = new TextBox() { Width = 320 };
        private readonly ComboBox _tagsComboBox = new ComboBox() { Width = 320 };
        private readonly CheckBox _everyoneCheckBox = new CheckBox() { Text = Properties.Resources.UploadShareEveryone, AutoSize = true };
        private readonly CheckedListBox _groupsListBox = new CheckedListBox() { Width = 320, Height = 80, CheckOnClick = true };
        private readonly CheckBox _includeSDECheckBox = new CheckBox() { Text = Properties.Resources.UploadIncludeSDE, AutoSize = true };
        /// <summary>
        /// _groupIds[i] is the ID of the group shown at index i of _groupsListBox. Both are filled
        /// together in the constructor and nothing else adds to either, so the indexes stay aligned
        /// even when two groups share a title.
        /// </summary>
        private readonly List<string> _groupIds = new List<string>();
        private readonly ArcGISOnlineUploadMode _uploadMode;

        public UploadForm(List<string> tags, Dictionary<string, string> groups, bool containsSDEData, ArcGISOnlineUploadMode uploadMode, string name)
        {
            _uploadMode = uploadMode;
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.UploadTitle, _nameTextBox);
            DialogLayout.Add(table, Properties.Resources.UploadSummary, _summaryTextBox);
            DialogLayout.Add(table, Properties.Resources.UploadDescription, _descriptionTextBox);
            DialogLayout.Add(table, Properties.Resources.UploadCredits, _creditsTextBox);
            DialogLayout.Add(table, Properties.Resources.UploadTags, _tagsComboBox);
            DialogLayout.Add(table, "", _everyoneCheckBox);
            DialogLayout.Add(table, Properties.Resources.UploadGroups, _groupsListBox);
            DialogLayout.Add(table, "", _includeSDECheckBox);
            System.Windows.Forms.Button okButton = DialogLayout.End(this, table);

            _nameTextBox.Text = name ?? "";
            if (tags != null)
                _tagsComboBox.Items.AddRange(tags.ToArray());
            if (groups != null)
            {
                // The groups come as ID -> title; the list shows the titles.
                foreach (KeyValuePair<string, string> group in groups)
                {
                    _groupIds.Add(group.Key);
                    _groupsListBox.Items.Add(group.Value);
                }
            }
            // Hidden when the content holds no SDE data; IncludeSDE then answers false even if the
            // box was checked.
            _includeSDECheckBox.Visible = containsSDEData;
            // OK needs both a non-blank name and non-blank tag text, so each of the two handlers
            // recomputes the same test whenever its own field changes.
            _nameTextBox.TextChanged += delegate { okButton.Enabled = _nameTextBox.Text.Trim().Length > 0 && _tagsComboBox.Text.Trim().Length > 0; };
            _tagsComboBox.TextChanged += delegate { okButton.Enabled = _nameTextBox.Text.Trim().Length > 0 && _tagsComboBox.Text.Trim().Length > 0; };
            // The handlers are attached only after the name was set, so the starting state is
            // computed here. Since the tag text starts empty, OK starts disabled.
            okButton.Enabled = _nameTextBox.Text.Trim().Length > 0 && _tagsComboBox.Text.Trim().Length > 0;
        }

        public string UploadName
        {
            get { return _nameTextBox.Text.Trim(); }
        }

        public string Summary
        {
            get { return _summaryTextBox.Text; }
        }

        public string Description
        {
            get { return _descriptionTextBox.Text; }
        }

        public string Credits
        {
            get { return _creditsTextBox.Text; }
        }

        /// <summary>
        /// The tags, comma separated, each without surrounding spaces.
        /// </summary>
        public string Tags
        {
            get
            {
                List<string> tags = new List<string>();
                // Blank pieces are dropped and the rest trimmed, so " roads , ,rivers" splits into
                // " roads ", " " and "rivers" and gives "roads,rivers".
                foreach (string tag in _tagsComboBox.Text.Split(','))
                {
                    if (tag.Trim().Length > 0)
                        tags.Add(tag.Trim());
                }
                return String.Join(",", tags.ToArray());
            }
        }

        public bool ShareWithEveryone
        {
            get { return _everyoneCheckBox.Checked; }
        }

        /// <summary>
        /// The IDs of the groups checked, comma separated.
        /// </summary>
        public string Groups
        {
            get
            {
                List<string> ids = new List<string>();
                // CheckedIndices lists checked rows in ascending order, so the IDs come out in
                // list order; with none checked the result is an empty string.
                foreach (int index in _groupsListBox.CheckedIndices)
                    ids.Add(_groupIds[index]);
                return String.Join(",", ids.ToArray());
            }
        }

        /// <summary>
        /// Whether data from multiuser geodatabases goes into the upload.
        /// </summary>
        public bool IncludeSDE
        {
            get { return _includeSDECheckBox.Visible && _includeSDECheckBox.Checked; }
        }
    }
}
