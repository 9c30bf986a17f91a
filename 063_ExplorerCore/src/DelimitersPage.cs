using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The first page of the Add Text File wizard: the delimiter, text qualifier, whether the
    /// first line holds the field names and whether consecutive delimiters count as one, with a
    /// preview of the file read that way. A change marks the location and address pages for a
    /// rebuild.
    /// </summary>
    internal class DelimitersPage : WizardPage
    {
        private AddTextFileWizard _wizard;
        private DataPreviewControl _dataPreview;
        private string _filePath;
        private readonly Panel _panelData;
        private readonly ComboBox _delimiterComboBox;
        private readonly ComboBox _qualifierComboBox;
        private readonly CheckBox _firstLineCheckBox;
        private readonly CheckBox _consecutiveCheckBox;
        private bool _loading;

        public DelimitersPage()
        {
            TableLayoutPanel options = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            _delimiterComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDown };
            _delimiterComboBox.Items.AddRange(new object[] { ",", ";", "\t", "|", " " });
            _qualifierComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDown };
            _qualifierComboBox.Items.AddRange(new object[] { "\"", "'", "" });
            _firstLineCheckBox = new CheckBox() { Text = Properties.Resources.FirstLineFieldNames, AutoSize = true };
            _consecutiveCheckBox = new CheckBox() { Text = Properties.Resources.ConsecutiveDelimiters, AutoSize = true };
            options.Controls.Add(new Label() { Text = Properties.Resources.Delimiter, AutoSize = true, Anchor = AnchorStyles.Right }, 0, 0);
            options.Controls.Add(_delimiterComboBox, 1, 0);
            options.Controls.Add(new Label() { Text = Properties.Resources.TextQualifier, AutoSize = true, Anchor = AnchorStyles.Right }, 0, 1);
            options.Controls.Add(_qualifierComboBox, 1, 1);
            options.Controls.Add(_firstLineCheckBox, 1, 2);
            options.Controls.Add(_consecutiveCheckBox, 1, 3);
            _panelData = new Panel() { Dock = DockStyle.Fill };
            Controls.Add(_panelData);
            Controls.Add(options);

            _delimiterComboBox.Text = ",";
            _qualifierComboBox.Text = "\"";
            _firstLineCheckBox.Checked = true;

            _delimiterComboBox.TextChanged += OptionChanged;
            _qualifierComboBox.TextChanged += OptionChanged;
            _firstLineCheckBox.CheckedChanged += OptionChanged;
            _consecutiveCheckBox.CheckedChanged += OptionChanged;
        }

        public DelimitersPage(AddTextFileWizard wizard, DataPreviewControl dataPreview, string filePath, bool isNew)
            : this()
        {
            SetPageParameters(wizard, dataPreview, filePath, isNew);
        }

        public string Delimiter
        {
            get { return _delimiterComboBox.Text; }
            set { _delimiterComboBox.Text = value; }
        }

        public string Qualifier
        {
            get { return _qualifierComboBox.Text; }
            set { _qualifierComboBox.Text = value; }
        }

        public bool IsFirstLineFields
        {
            get { return _firstLineCheckBox.Checked; }
            set { _firstLineCheckBox.Checked = value; }
        }

        public bool IsConsecutiveDelimiters
        {
            get { return _consecutiveCheckBox.Checked; }
            set { _consecutiveCheckBox.Checked = value; }
        }

        /// <summary>
        /// Set when the delimiter settings changed since the location page was last built.
        /// </summary>
        public bool UpdateLocationPage { get; set; }

        /// <summary>
        /// Set when the delimiter settings changed since the address page was last built.
        /// </summary>
        public bool UpdateAddressPage { get; set; }

        /// <summary>
        /// Joins the page to a wizard run on a file; a new run starts the other pages afresh.
        /// </summary>
        public void SetPageParameters(AddTextFileWizard wizard, DataPreviewControl dataPreview, string filePath, bool isNew)
        {
            _wizard = wizard;
            _filePath = filePath;
            UpdateLocationPage = true;
            UpdateAddressPage = true;
            SetDataPreview(dataPreview);
        }

        /// <summary>
        /// Shows the shared preview on this page, read with the current settings.
        /// </summary>
        public void SetDataPreview(DataPreviewControl dataPreview)
        {
            _dataPreview = dataPreview;
            _panelData.Controls.Add(dataPreview);
            RefreshPreview();
        }

        private void OptionChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;
            UpdateLocationPage = true;
            UpdateAddressPage = true;
            RefreshPreview();
        }

        private void RefreshPreview()
        {
            if (_dataPreview == null || String.IsNullOrEmpty(_filePath))
                return;
            _loading = true;
            try
            {
                _dataPreview.LoadFile(_filePath, Delimiter, Qualifier, IsFirstLineFields, IsConsecutiveDelimiters);
            }
            finally
            {
                _loading = false;
            }
            if (_wizard != null)
                _wizard.Form.NextButton.Enabled = _dataPreview.ColumnNames.Count > 1;
        }
    }
}
