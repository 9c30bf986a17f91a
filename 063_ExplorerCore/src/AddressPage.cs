/*
 * Wizard page where the user maps columns of a previewed text file onto the address fields a
 * geocoder needs. It has two modes. With a local address locator active, it builds one label and
 * drop-down row per locator input field and keeps each choice in _columnIndices. Otherwise it
 * shows the online panel, where one address column, or street/city/state/zip columns, are chosen
 * and city, state or zip may instead be typed in, plus a country that sets the data source string.
 * Activate must run before SetDataPreview, because it loads the parser configuration that
 * PopulateCountries and the country handler read. Every edit ends in SetFinishButtonState, which
 * decides whether the wizard's Next button (relabelled Finish) is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace ExplorerCore
{
    internal class AddressPage : WizardPage
    {
        #region variables
        private AddTextFileWizard _wizard;
        private System.Collections.Generic.List<string> _columnNames;

        private AddressParserConfiguration _parserConfiguration;

        /// <summary>
        /// Index into AddressLocators.Locators of the locator whose rows are built; -1 means the
        /// online panel is in use, which turns off the locator check in SetFinishButtonState.
        /// </summary>
        private int _activeAddressLocatorIndex = -1;

        /// <summary>
        /// One slot per input field of the active locator, holding the SelectedIndex of that
        /// field's combo; written by fieldsComboBox_SelectedIndexChanged through the combo's Tag.
        /// </summary>
        private int[] _columnIndices;

        /// <summary>
        /// Chosen columns for the online mode, stored as combo SelectedIndex minus one, so combo
        /// item 0 is kept as -1 and item 3 as 2.
        /// </summary>
        private int _addressIndex = -1;
        private int _streetIndex = -1;
        private int _cityIndex = -1;
        private int _stateIndex = -1;
        private int _zipIndex = -1;

        private string _country = "";
        private string _dataSource = "";

        /// <summary>
        /// Typed-in values used in place of a column when the matching checkbox is ticked; cleared
        /// again when it is unticked.
        /// </summary>
        private string _cityText = "";
        private string _stateText = "";
        private string _zipText = "";

        /// <summary>
        /// Combo positions found by SetSources(true) from column names matching resource field
        /// names; SetDefaultFields applies them, and CleanComboBoxes resets them to 0 beforehand.
        /// </summary>
        private int _indexAddress = 0;
        private int _indexStreet = 0;
        private int _indexCity = 0;
        private int _indexState = 0;
        private int _indexZip = 0;

        private bool _cityCheckState = false;
        private bool _stateCheckState = false;
        private bool _zipCheckState = false;
        #endregion

        #region public attributes
        public bool InMultipleFieldsMode { get; set; }
        public int AddressIndex
        {
            get { return _addressIndex; }
            set { _addressIndex = value; }
        }
        public int StreetIndex
        {
            get { return _streetIndex; }
            set { _streetIndex = value; }
        }
        public int CityIndex
        {
            get { return _cityIndex; }
            set { _cityIndex = value; }
        }
        public int StateIndex 
        {
            get { return _stateIndex; }
            set { _stateIndex = value; }
        }
        public int ZipIndex 
        {
            get { return _zipIndex; }
            set { _zipIndex = value; }
        }
        public string CityText
        {
            get { return _cityText; }
            set { _cityText = value; }
        }
        public string StateText
        {
            get { return _stateText; }
            set { _stateText = value; }
        }
        public string ZipText
        {
            get { return _zipText; }
            set { _zipText = value; }
        }
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }
        public string DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }
        /// <summary>
        /// The three check states are read-only here and only refreshed by SetTextFieldsState.
        /// </summary>
        public bool CityCheckState
        {
            get { return _cityCheckState; }
        }
        public bool StateCheckState
        {
            get { return _stateCheckState; }
        }
        public bool ZipCheckState
        {
            get { return _zipCheckState; }
        }

        public bool IsAddressLocator
        {
            get
            {
                if (_activeAddressLocatorIndex <= -1)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Returns the field itself, so callers see later combo changes made on this page.
        /// </summary>
        public int[] AddressLocatorFieldIndex
        {
            get
            {
                return this._columnIndices;
            }
        }
        #endregion

        #region constructors
        public AddressPage(AddTextFileWizard wizard)
        {
            this.SetPageParameters(wizard);
        }

        /// <summary>
        /// Leaves _wizard null and no controls created; SetPageParameters must be called before the
        /// page is used.
        /// </summary>
        public AddressPage()
        {
        }
        #endregion

        #region public methods

        public void SetPageParameters(AddTextFileWizard wizard)
        {
            this._wizard = wizard;
            // Creates all designer controls, so nothing else on the page can run before this.
            this.InitializeComponent();
        }

        public override void Activate()
        {
            this._wizard.Form.BackButton.Enabled = true;
            // Relabels the shared Next button with the finish text while this page is shown.
            this._wizard.Form.NextButton.Text = Properties.Resources.FinishButton;

            // read parser configuration document
            this._parserConfiguration = this.ReadAddressParserConfiguration();

            // Both panels start hidden; SetDataPreview then shows exactly one of them.
            this.panelOnline.Visible = this.panelLocator.Visible = false;

            SetFinishButtonState();
        }

        /// <summary>
        /// Rebuilds the locator rows only when asked to or when the active locator differs from the
        /// one the rows were built for; _columnNames must already be set and hold at least one
        /// entry, since each new combo is set to item 0.
        /// </summary>
        private void SetDataPreviewForAddressLocator(DataPreviewControl dataPreview, bool update)
        {
            // configure UI
            this.panelLocator.Visible = true;

            // no need to add it once it is added.
            if (update || _activeAddressLocatorIndex != AddressLocators.ActiveLocatorIndex)
            {
                _activeAddressLocatorIndex = AddressLocators.ActiveLocatorIndex;
                this.labelActiveLocator.Text = AddressLocators.Locators[this._activeAddressLocatorIndex].Name;

                // Disposing a control removes it from the collection, so this loop ends once every
                // old label and combo is gone.
                while (this.tableLayout.Controls.Count > 0)
                    this.tableLayout.Controls[0].Dispose();

                AddressLocatorInfo aloInfo = AddressLocators.Locators[this._activeAddressLocatorIndex];

                _columnIndices = new int[aloInfo.AddressLocator.InputFields.Count];

                int index = 0;
                foreach (string inputFieldName in aloInfo.AddressLocator.InputFields)
                {
                    Label lb = new Label();
                    lb.Text = inputFieldName + ":";
                    lb.Anchor = AnchorStyles.Right;
                    lb.TextAlign = ContentAlignment.MiddleRight;

                    ComboBox cb = new ComboBox();
                    cb.ForeColor = SystemColors.WindowText;
                    cb.BackColor = SystemColors.Window;
                    cb.FlatStyle = FlatStyle.Standard;
                    cb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cb.Anchor = AnchorStyles.Left;
                    // The row number in Tag lets one shared handler know which _columnIndices slot
                    // to update.
                    cb.Tag = index;

                    for (int i = 0; i < _columnNames.Count; i++)
                    {
                        cb.Items.Add(_columnNames[i]);
                    }
                    // Set before the handler is attached, so building the rows raises no selection
                    // events; each slot starts at 0, which SetFinishButtonState counts as
                    // unmapped.
                    cb.SelectedIndex = 0;
                    _columnIndices[index] = 0;
                    cb.SelectedIndexChanged += new System.EventHandler(fieldsComboBox_SelectedIndexChanged);

                    this.tableLayout.Controls.Add(lb, 0, index);
                    // Label goes in column 0 and combo in column 1 of the same row; the restore
                    // branch below reads combos from column 1.
                    this.tableLayout.Controls.Add(cb, 1, index++);
                }
            }
            else if (_wizard.Initialized && !update)
            {
                // Same locator shown again after the wizard was initialized: rows are kept and
                // each combo's selection is set again from whether its _columnIndices slot is -1.
                for (int i = 0; i < this.tableLayout.RowCount; i++)
                {
                    ComboBox cb = (ComboBox)tableLayout.GetControlFromPosition(1, i);
                    if (_columnIndices[i] != -1)
                        cb.SelectedItem = i + 1;
                    else
                        cb.SelectedItem = 0;
                }
            }
        }

        private void fieldsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            _columnIndices[(int)cb.Tag] = cb.SelectedIndex;

            this.SetFinishButtonState();
        }

        /// <summary>
        /// Entry point from the wizard: hosts the preview control, takes its column names and picks
        /// the locator or online layout; Update true means the data changed and defaults are
        /// recomputed, false means earlier choices are restored.
        /// </summary>
        public void SetDataPreview(DataPreviewControl dataPreview, bool Update)
        {
            this.panelData.Controls.Add(dataPreview);
            this._columnNames = dataPreview.ColumnNames;

            if (AddressLocators.ActiveLocator == ActiveLocatorType.Local)
                SetDataPreviewForAddressLocator(dataPreview, Update);
            else // online locator
            {
                this.panelOnline.Visible = true;

                // Marking no locator active keeps SetFinishButtonState from reading a stale
                // _columnIndices.
                this._activeAddressLocatorIndex = -1;

                if (Update)
                {
                    this.multipleFieldsRadioButton.Checked = true;

                    this.cityCheckBox.Checked = false;
                    this.cityTextBox.Enabled = false;

                    this.stateCheckBox.Checked = false;
                    this.stateTextBox.Enabled = false;

                    this.zipCheckBox.Checked = false;
                    this.zipTextBox.Enabled = false;

                    //read column names again
                    this.SetSources(true);

                    //fill search rules
                   this.SetDefaultFields();

                }
                else if (_wizard.Initialized && !Update)
                {
                    // Saved first because SetSources calls PopulateCountries, whose selection of
                    // item 0 overwrites _country through the country handler.
                    string savedCountry = _country;
                    this.SetSources(false);
                    // Any exception while restoring, such as an index beyond the current column
                    // list, is swallowed and the rest of this block's selections are skipped.
                    try
                    {
                        if (this.InMultipleFieldsMode)
                            this.multipleFieldsRadioButton.Checked = true;
                        else
                            this.singleFieldRadioButton.Checked = true;

                        if (_addressIndex != -1)
                            this.addressComboBox.SelectedIndex = _addressIndex + 1; // start from 0 and we need to ignore empty option
                        else
                            this.addressComboBox.SelectedIndex = 0;

                        if (_streetIndex != -1)
                            this.streetComboBox.SelectedIndex = _streetIndex + 1;
                        else
                            this.streetComboBox.SelectedIndex = 0;

                        if (_cityIndex != -1)
                            this.cityComboBox.SelectedIndex = _cityIndex + 1;
                        else
                            this.cityComboBox.SelectedIndex = 0;

                        if (_stateIndex != -1)
                            this.stateComboBox.SelectedIndex = _stateIndex + 1;
                        else
                            this.stateComboBox.SelectedIndex = 0;

                        if (_zipIndex != -1)
                            this.zipComboBox.SelectedIndex = _zipIndex + 1;
                        else
                            this.zipComboBox.SelectedIndex = 0;
                    }
                    catch { }
                    // Ticking the box first makes its handler clear the column index, then setting
                    // the text stores it through TextChanged.
                    if (_cityText.Length != 0)
                    {
                        this.cityCheckBox.Checked = true;
                        this.cityTextBox.Text = _cityText;
                    }
                    if (_stateText.Length != 0)
                    {
                        this.stateCheckBox.Checked = true;
                        this.stateTextBox.Text = _stateText;
                    }
                    if (_zipText.Length != 0)
                    {
                        this.zipCheckBox.Checked = true;
                        this.zipTextBox.Text = _zipText;
                    }

                    // Restores the saved country by matching its code case-insensitively and
                    // returns on the first hit; with no match the first country chosen by
                    // PopulateCountries stays selected.
                    for (int i = 0; _parserConfiguration != null && i < countryComboBox.Items.Count; i++)
                    {
                        if (savedCountry.Equals(_parserConfiguration.country[i].name, StringComparison.OrdinalIgnoreCase))
                        {
                            this.countryComboBox.SelectedIndex = i;
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Refills all five column combos in column order; with searchIndex true it also records
        /// where known field names appear, and a later matching column overwrites an earlier one.
        /// </summary>
        private void SetSources(bool searchIndex)
        {
            this.CleanComboBoxes();//clean comboboxes

            this.PopulateCountries(); // here the _country, _dataSource values are reset

            //populate combo boxes with options
            for (int i = 0; i < this._columnNames.Count; i++)
            {
                AddColumnNamesToComboBox(this._columnNames[i].ToString());
                //only search indexes
                if (searchIndex)
                {
                    if (_columnNames[i].ToString().Equals(ExplorerCore.Properties.Resources.AddressField, StringComparison.OrdinalIgnoreCase))
                        _indexAddress = i;
                    // Street accepts both the street and the address name, so for columns Name,
                    // Address, City the result is _indexAddress 1, _indexStreet 1, _indexCity 2,
                    // with state and zip left at 0.
                    if (_columnNames[i].ToString().Equals(ExplorerCore.Properties.Resources.StreetField, StringComparison.OrdinalIgnoreCase) ||
                        _columnNames[i].ToString().Equals(ExplorerCore.Properties.Resources.AddressField, StringComparison.OrdinalIgnoreCase)) // Street and Address contribute to _indexStreet
                        _indexStreet = i;
                    if (_columnNames[i].ToString().Equals(ExplorerCore.Properties.Resources.CityField, StringComparison.OrdinalIgnoreCase))
                        _indexCity = i;
                    if (_columnNames[i].ToString().Equals(ExplorerCore.Properties.Resources.StateField, StringComparison.OrdinalIgnoreCase))
                        _indexState = i;
                    if (_columnNames[i].ToString().Equals(ExplorerCore.Properties.Resources.ZipField, StringComparison.OrdinalIgnoreCase))
                        _indexZip = i;
                }
            }
        }

        /// <summary>
        /// Country items are added in configuration order, so a combo index doubles as an index
        /// into _parserConfiguration.country; the shown text is the first of CountryNames while the
        /// stored code is name.
        /// </summary>
        private void PopulateCountries()
        {
            this.countryComboBox.Items.Clear();
            if (_parserConfiguration != null)
            {
                foreach (AddressParserConfigurationCountry cc in _parserConfiguration.country)
                    this.countryComboBox.Items.Add(cc.CountryNames[0]);

                this.countryComboBox.SelectedIndex = 0;
            }
            else // the parser configuration is invalid.
            {
                // Without a readable configuration the country handler returns early, so the
                // single fallback entry sets _country and _dataSource directly.
                this.countryComboBox.Items.Add(ExplorerCore.Properties.Resources.USA);
                this.countryComboBox.SelectedIndex = 0;
                this._country = "US";
                this._dataSource = "ArcWeb:TA.Streets.US";
            }
        }

        private void CleanComboBoxes()
        {
            _indexAddress = 0;
            _indexStreet = 0;
            _indexCity = 0;
            _indexState = 0;
            _indexZip = 0;

            this.addressComboBox.Items.Clear();
            this.streetComboBox.Items.Clear();
            this.cityComboBox.Items.Clear();
            this.stateComboBox.Items.Clear();
            this.zipComboBox.Items.Clear();
        }

        private void AddColumnNamesToComboBox(string columnName)
        {
            this.addressComboBox.Items.Add(columnName);
            this.streetComboBox.Items.Add(columnName);
            this.cityComboBox.Items.Add(columnName);
            this.stateComboBox.Items.Add(columnName);
            this.zipComboBox.Items.Add(columnName);
        }

        /// <summary>
        /// Selects the detected positions and stores each as position minus one, so a field left at
        /// 0 is stored as -1 and counts as unmapped.
        /// </summary>
        private void SetDefaultFields()
        {
            this.addressComboBox.SelectedIndex = _indexAddress;
            this._addressIndex = _indexAddress - 1;

            this.streetComboBox.SelectedIndex = _indexStreet;
            this._streetIndex = _indexStreet - 1;

            this.cityComboBox.SelectedIndex = _indexCity;
            this._cityIndex = _indexCity - 1;

            this.stateComboBox.SelectedIndex = _indexState;
            this._stateIndex = _indexState - 1;

            this.zipComboBox.SelectedIndex = _indexZip;
            this._zipIndex = _indexZip - 1;
        }

        #region event handlers
        private void multipleFieldsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.OnMultipleFieldsClick();
        }

        private void OnMultipleFieldsClick()
        {
            // Both radio buttons raise CheckedChanged when either flips, so the one being
            // unchecked does nothing.
            if (!this.multipleFieldsRadioButton.Checked)
                return;

            InMultipleFieldsMode = true;
            this.singleFieldRadioButton.Checked = false;

            // Multiple-fields mode turns off the single address combo and turns everything else
            // on; SetTextFieldsState then turns off again each text box whose checkbox is clear.
            this.addressLabel.Enabled = false;
            this.addressComboBox.Enabled = false;

            this.streetLabel.Enabled = true;
            this.streetComboBox.Enabled = true;
            this.cityLabel.Enabled = true;
            this.cityComboBox.Enabled = true;
            this.cityCheckBox.Enabled = true;
            this.cityTextBox.Enabled = true;
            this.stateLabel.Enabled = true;
            this.stateComboBox.Enabled = true;
            this.stateCheckBox.Enabled = true;
            this.stateTextBox.Enabled = true;
            this.countryLabel.Enabled = true;
            this.countryComboBox.Enabled = true;
            this.zipLabel.Enabled = true;
            this.zipComboBox.Enabled = true;
            this.zipCheckBox.Enabled = true;
            this.zipTextBox.Enabled = true;

            this.SetTextFieldsState();
        }

        private void SingleFieldRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.singleFieldRadioButton.Checked)
                return;

            InMultipleFieldsMode = false;
            this.multipleFieldsRadioButton.Checked = false;

            this.addressLabel.Enabled = true;
            this.addressComboBox.Enabled = true;

            this.streetLabel.Enabled = false;
            this.streetComboBox.Enabled = false;
            this.cityLabel.Enabled = false;
            this.cityComboBox.Enabled = false;
            this.cityCheckBox.Enabled = false;
            this.cityTextBox.Enabled = false;
            this.stateLabel.Enabled = false;
            this.stateComboBox.Enabled = false;
            this.stateCheckBox.Enabled = false;
            this.stateTextBox.Enabled = false;
            this.countryLabel.Enabled = false;
            this.countryComboBox.Enabled = false;
            this.zipLabel.Enabled = false;
            this.zipComboBox.Enabled = false;
            this.zipCheckBox.Enabled = false;
            this.zipTextBox.Enabled = false;

            this.SetFinishButtonState();
        }

        /// <summary>
        /// Ticked means typed text replaces the column, so the index becomes -1; unticked clears
        /// the stored text and takes the column back from the combo, minus one.
        /// </summary>
        private void cityCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (cityCheckBox.Checked)
                _cityIndex = -1;
            else
            {
                _cityText = "";
                if (cityComboBox.SelectedIndex != -1)
                    _cityIndex = cityComboBox.SelectedIndex - 1;
            }
            this.SetTextFieldsState();
        }

        private void stateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (stateCheckBox.Checked)
                _stateIndex = -1;
            else
            {
                _stateText = "";
                if (stateComboBox.SelectedIndex != -1)
                    _stateIndex = stateComboBox.SelectedIndex - 1;
            }

            this.SetTextFieldsState();
        }

        private void zipCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (zipCheckBox.Checked)
                _zipIndex = -1;
            else
            {
                _zipText = "";
                if (zipComboBox.SelectedIndex != -1)
                    _zipIndex = zipComboBox.SelectedIndex - 1;
            }

            this.SetTextFieldsState();
        }

        /// <summary>
        /// Keeps each text box usable only while its checkbox is ticked and mirrors the three
        /// states into the CheckState properties.
        /// </summary>
        private void SetTextFieldsState()
        {
            this.cityTextBox.Enabled = this.cityCheckBox.Checked;
            _cityCheckState = cityCheckBox.Checked;

            this.stateTextBox.Enabled = this.stateCheckBox.Checked;
            _stateCheckState = stateCheckBox.Checked;

            this.zipTextBox.Enabled = this.zipCheckBox.Checked;
            _zipCheckState = zipCheckBox.Checked;

            this.SetFinishButtonState();
        }
        /// <summary>
        /// Starts from disabled and only ever turns the button on: the locator check runs first,
        /// then the online checks, neither of which turns it off again.
        /// </summary>
        private void SetFinishButtonState()
        {
            this._wizard.Form.NextButton.Enabled = false;

            if (_activeAddressLocatorIndex > -1)// we are using address locator.
            {
                foreach (int i in _columnIndices)
                {
                    // Item 0 counts as unmapped, so at least one locator field must point past the
                    // first column.
                    if (i > 0)
                    {
                        this._wizard.Form.NextButton.Enabled = true;
                        break;
                    }
                }
            }

            if (this.singleFieldRadioButton.Checked)  // we are using single field mode
            {
                // Single-field mode needs any address choice other than item 0.
                if (addressComboBox.SelectedIndex != 0)
                    this._wizard.Form.NextButton.Enabled = true;
            }
            else  // multiple fields mode.
            {
                // A field counts as given when a column is mapped or its box is ticked with
                // non-empty text; for example city column 2 plus a ticked state box with typed
                // text enables the button, while city alone does not.
                bool cityEnabled = _cityIndex != -1 || (cityCheckBox.Checked && cityTextBox.TextLength != 0);
                bool stateEnabled = _stateIndex != -1 || (stateCheckBox.Checked && stateTextBox.TextLength != 0);
                bool zipEnabled = _zipIndex != -1 || (zipCheckBox.Checked && zipTextBox.TextLength != 0);

                if (cityEnabled)//city field should be present
                    if (stateEnabled || zipEnabled)//at least one other field
                        this._wizard.Form.NextButton.Enabled = true;
            }
        }

        private void streetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo item 0 maps to -1 and item n to n - 1, matching the +1 used when
            // SetDataPreview restores selections.
            _streetIndex = streetComboBox.SelectedIndex - 1;
            SetFinishButtonState();
        }

        private void cityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _cityIndex = cityComboBox.SelectedIndex - 1;
            SetFinishButtonState();
        }

        private void stateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _stateIndex = stateComboBox.SelectedIndex - 1;
            SetFinishButtonState();
        }

        private void zipComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _zipIndex = zipComboBox.SelectedIndex - 1;
            SetFinishButtonState();
        }

        private void addressComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _addressIndex = addressComboBox.SelectedIndex - 1;
            SetFinishButtonState();
        }

        private void cityTextBox_TextChanged(object sender, EventArgs e)
        {
            _cityText = cityTextBox.Text;
            SetFinishButtonState();
        }
        private void stateTextBox_TextChanged(object sender, EventArgs e)
        {
            _stateText = stateTextBox.Text;
            SetFinishButtonState();
        }

        private void zipTextBox_TextChanged(object sender, EventArgs e)
        {
            _zipText = zipTextBox.Text;
            SetFinishButtonState();
        }

        private void countryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_parserConfiguration == null)
                return;

            // The combo index is used directly as an index into the configured country list, which
            // PopulateCountries filled in the same order.
            _country = _parserConfiguration.country[countryComboBox.SelectedIndex].name;
            SetDatasource();
        }

        private void SetDatasource()
        {
            // Codes US and CA each get their own data source string; any other code falls back to
            // the third one.
            if (_country.Equals("US", StringComparison.OrdinalIgnoreCase))
                _dataSource = "ArcWeb:TA.Streets.US";
            else if (_country.Equals("CA", StringComparison.OrdinalIgnoreCase))
                _dataSource = "ArcWeb:TA.Streets.CA";
            else
                _dataSource = "ArcWeb:TA.Streets.EU";
        }
        /// <summary>
        /// Loads AddressParserConfiguration.xml from the addressParser folder of the install
        /// directory; any failure, or a root of another type, yields null, which the country code
        /// treats as the fallback case.
        /// </summary>
        private AddressParserConfiguration ReadAddressParserConfiguration()
        {
            AddressParserConfiguration parser = null;

            try
            {
                string configFile = E3Environment.InstallDirectory + @"\addressParser\AddressParserConfiguration.xml";
                XmlTextReader reader = new XmlTextReader(configFile);
                // With no resolver, external resources referenced by the XML are not fetched.
                reader.XmlResolver = null;

                XmlSerializer serializer = new XmlSerializer(typeof(AddressParserConfiguration));

                parser = serializer.Deserialize(reader) as AddressParserConfiguration;
            }
            catch
            {
                return null;
            }
            return parser;
        }



        private void panelData_Resize(object sender, EventArgs e)
        {
            // Lets the wizard size the hosted preview to match this panel.
            this._wizard.ResizeDataPreview(panelData.Width, panelData.Height);
        }

        #endregion

        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddressPage));
            this.addressComboBox = new System.Windows.Forms.ComboBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.singleFieldRadioButton = new System.Windows.Forms.RadioButton();
            this.multipleFieldsRadioButton = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.zipTextBox = new System.Windows.Forms.TextBox();
            this.stateTextBox = new System.Windows.Forms.TextBox();
            this.cityTextBox = new System.Windows.Forms.TextBox();
            this.zipCheckBox = new System.Windows.Forms.CheckBox();
            this.stateCheckBox = new System.Windows.Forms.CheckBox();
            this.cityCheckBox = new System.Windows.Forms.CheckBox();
            this.zipLabel = new System.Windows.Forms.Label();
            this.countryLabel = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.cityLabel = new System.Windows.Forms.Label();
            this.streetLabel = new System.Windows.Forms.Label();
            this.zipComboBox = new System.Windows.Forms.ComboBox();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.stateComboBox = new System.Windows.Forms.ComboBox();
            this.cityComboBox = new System.Windows.Forms.ComboBox();
            this.streetComboBox = new System.Windows.Forms.ComboBox();
            this.panelData = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lineControl1 = new ExplorerCore.LineControl();
            this.lineControl2 = new ExplorerCore.LineControl();
            this.panelDefault = new System.Windows.Forms.Panel();
            this.panelLocator = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.labelActiveLocator = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lineControl3 = new ExplorerCore.LineControl();
            this.panelOnline = new System.Windows.Forms.Panel();
            this.panelDefault.SuspendLayout();
            this.panelLocator.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelOnline.SuspendLayout();
            this.SuspendLayout();
            // 
            // addressComboBox
            // 
            this.addressComboBox.DropDownHeight = 175;
            this.addressComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addressComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.addressComboBox, "addressComboBox");
            this.addressComboBox.Name = "addressComboBox";
            this.addressComboBox.SelectedIndexChanged += new System.EventHandler(this.addressComboBox_SelectedIndexChanged);
            // 
            // addressLabel
            // 
            resources.ApplyResources(this.addressLabel, "addressLabel");
            this.addressLabel.Name = "addressLabel";
            // 
            // singleFieldRadioButton
            // 
            resources.ApplyResources(this.singleFieldRadioButton, "singleFieldRadioButton");
            this.singleFieldRadioButton.Name = "singleFieldRadioButton";
            this.singleFieldRadioButton.TabStop = true;
            this.singleFieldRadioButton.UseVisualStyleBackColor = true;
            this.singleFieldRadioButton.CheckedChanged += new System.EventHandler(this.SingleFieldRadioButton_CheckedChanged);
            // 
            // multipleFieldsRadioButton
            // 
            resources.ApplyResources(this.multipleFieldsRadioButton, "multipleFieldsRadioButton");
            this.multipleFieldsRadioButton.Name = "multipleFieldsRadioButton";
            this.multipleFieldsRadioButton.TabStop = true;
            this.multipleFieldsRadioButton.UseVisualStyleBackColor = true;
            this.multipleFieldsRadioButton.CheckedChanged += new System.EventHandler(this.multipleFieldsRadioButton_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // zipTextBox
            // 
            resources.ApplyResources(this.zipTextBox, "zipTextBox");
            this.zipTextBox.Name = "zipTextBox";
            this.zipTextBox.TextChanged += new System.EventHandler(this.zipTextBox_TextChanged);
            // 
            // stateTextBox
            // 
            resources.ApplyResources(this.stateTextBox, "stateTextBox");
            this.stateTextBox.Name = "stateTextBox";
            this.stateTextBox.TextChanged += new System.EventHandler(this.stateTextBox_TextChanged);
            // 
            // cityTextBox
            // 
            resources.ApplyResources(this.cityTextBox, "cityTextBox");
            this.cityTextBox.Name = "cityTextBox";
            this.cityTextBox.TextChanged += new System.EventHandler(this.cityTextBox_TextChanged);
            // 
            // zipCheckBox
            // 
            resources.ApplyResources(this.zipCheckBox, "zipCheckBox");
            this.zipCheckBox.Name = "zipCheckBox";
            this.zipCheckBox.UseVisualStyleBackColor = true;
            this.zipCheckBox.CheckedChanged += new System.EventHandler(this.zipCheckBox_CheckedChanged);
            // 
            // stateCheckBox
            // 
            resources.ApplyResources(this.stateCheckBox, "stateCheckBox");
            this.stateCheckBox.Name = "stateCheckBox";
            this.stateCheckBox.UseVisualStyleBackColor = true;
            this.stateCheckBox.CheckedChanged += new System.EventHandler(this.stateCheckBox_CheckedChanged);
            // 
            // cityCheckBox
            // 
            resources.ApplyResources(this.cityCheckBox, "cityCheckBox");
            this.cityCheckBox.Name = "cityCheckBox";
            this.cityCheckBox.UseVisualStyleBackColor = true;
            this.cityCheckBox.CheckedChanged += new System.EventHandler(this.cityCheckBox_CheckedChanged);
            // 
            // zipLabel
            // 
            resources.ApplyResources(this.zipLabel, "zipLabel");
            this.zipLabel.Name = "zipLabel";
            // 
            // countryLabel
            // 
            resources.ApplyResources(this.countryLabel, "countryLabel");
            this.countryLabel.Name = "countryLabel";
            // 
            // stateLabel
            // 
            resources.ApplyResources(this.stateLabel, "stateLabel");
            this.stateLabel.Name = "stateLabel";
            // 
            // cityLabel
            // 
            resources.ApplyResources(this.cityLabel, "cityLabel");
            this.cityLabel.Name = "cityLabel";
            // 
            // streetLabel
            // 
            resources.ApplyResources(this.streetLabel, "streetLabel");
            this.streetLabel.Name = "streetLabel";
            // 
            // zipComboBox
            // 
            this.zipComboBox.DropDownHeight = 175;
            this.zipComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zipComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.zipComboBox, "zipComboBox");
            this.zipComboBox.Name = "zipComboBox";
            this.zipComboBox.SelectedIndexChanged += new System.EventHandler(this.zipComboBox_SelectedIndexChanged);
            // 
            // countryComboBox
            // 
            this.countryComboBox.DropDownHeight = 175;
            this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.countryComboBox, "countryComboBox");
            this.countryComboBox.Name = "countryComboBox";
            this.countryComboBox.SelectedIndexChanged += new System.EventHandler(this.countryComboBox_SelectedIndexChanged);
            // 
            // stateComboBox
            // 
            this.stateComboBox.DropDownHeight = 175;
            this.stateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stateComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.stateComboBox, "stateComboBox");
            this.stateComboBox.Name = "stateComboBox";
            this.stateComboBox.SelectedIndexChanged += new System.EventHandler(this.stateComboBox_SelectedIndexChanged);
            // 
            // cityComboBox
            // 
            this.cityComboBox.DropDownHeight = 175;
            this.cityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cityComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.cityComboBox, "cityComboBox");
            this.cityComboBox.Name = "cityComboBox";
            this.cityComboBox.SelectedIndexChanged += new System.EventHandler(this.cityComboBox_SelectedIndexChanged);
            // 
            // streetComboBox
            // 
            this.streetComboBox.DropDownHeight = 175;
            this.streetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.streetComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.streetComboBox, "streetComboBox");
            this.streetComboBox.Name = "streetComboBox";
            this.streetComboBox.SelectedIndexChanged += new System.EventHandler(this.streetComboBox_SelectedIndexChanged);
            // 
            // panelData
            // 
            resources.ApplyResources(this.panelData, "panelData");
            this.panelData.Name = "panelData";
            this.panelData.Resize += new System.EventHandler(this.panelData_Resize);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lineControl1
            // 
            resources.ApplyResources(this.lineControl1, "lineControl1");
            this.lineControl1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lineControl1.Name = "lineControl1";
            // 
            // lineControl2
            // 
            resources.ApplyResources(this.lineControl2, "lineControl2");
            this.lineControl2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lineControl2.Name = "lineControl2";
            // 
            // panelDefault
            // 
            this.panelDefault.Controls.Add(this.panelLocator);
            this.panelDefault.Controls.Add(this.panelOnline);
            resources.ApplyResources(this.panelDefault, "panelDefault");
            this.panelDefault.Name = "panelDefault";
            // 
            // panelLocator
            // 
            this.panelLocator.BackColor = System.Drawing.SystemColors.Window;
            this.panelLocator.Controls.Add(this.label4);
            this.panelLocator.Controls.Add(this.labelActiveLocator);
            this.panelLocator.Controls.Add(this.panel1);
            this.panelLocator.Controls.Add(this.label3);
            this.panelLocator.Controls.Add(this.lineControl3);
            resources.ApplyResources(this.panelLocator, "panelLocator");
            this.panelLocator.Name = "panelLocator";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelActiveLocator
            // 
            resources.ApplyResources(this.labelActiveLocator, "labelActiveLocator");
            this.labelActiveLocator.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelActiveLocator.Name = "labelActiveLocator";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.tableLayout);
            this.panel1.Name = "panel1";
            // 
            // tableLayout
            // 
            resources.ApplyResources(this.tableLayout, "tableLayout");
            this.tableLayout.Name = "tableLayout";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lineControl3
            // 
            resources.ApplyResources(this.lineControl3, "lineControl3");
            this.lineControl3.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lineControl3.Name = "lineControl3";
            // 
            // panelOnline
            // 
            this.panelOnline.Controls.Add(this.label2);
            this.panelOnline.Controls.Add(this.label1);
            this.panelOnline.Controls.Add(this.lineControl2);
            this.panelOnline.Controls.Add(this.lineControl1);
            this.panelOnline.Controls.Add(this.multipleFieldsRadioButton);
            this.panelOnline.Controls.Add(this.label6);
            this.panelOnline.Controls.Add(this.zipTextBox);
            this.panelOnline.Controls.Add(this.addressComboBox);
            this.panelOnline.Controls.Add(this.stateTextBox);
            this.panelOnline.Controls.Add(this.addressLabel);
            this.panelOnline.Controls.Add(this.cityTextBox);
            this.panelOnline.Controls.Add(this.zipCheckBox);
            this.panelOnline.Controls.Add(this.singleFieldRadioButton);
            this.panelOnline.Controls.Add(this.stateCheckBox);
            this.panelOnline.Controls.Add(this.cityCheckBox);
            this.panelOnline.Controls.Add(this.zipLabel);
            this.panelOnline.Controls.Add(this.streetComboBox);
            this.panelOnline.Controls.Add(this.countryLabel);
            this.panelOnline.Controls.Add(this.cityComboBox);
            this.panelOnline.Controls.Add(this.stateLabel);
            this.panelOnline.Controls.Add(this.stateComboBox);
            this.panelOnline.Controls.Add(this.cityLabel);
            this.panelOnline.Controls.Add(this.countryComboBox);
            this.panelOnline.Controls.Add(this.streetLabel);
            this.panelOnline.Controls.Add(this.zipComboBox);
            resources.ApplyResources(this.panelOnline, "panelOnline");
            this.panelOnline.Name = "panelOnline";
            // 
            // AddressPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelDefault);
            this.Name = "AddressPage";
            this.panelDefault.ResumeLayout(false);
            this.panelLocator.ResumeLayout(false);
            this.panelLocator.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelOnline.ResumeLayout(false);
            this.panelOnline.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton singleFieldRadioButton;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.ComboBox addressComboBox;
        private System.Windows.Forms.ComboBox zipComboBox;
        private System.Windows.Forms.ComboBox countryComboBox;
        private System.Windows.Forms.ComboBox stateComboBox;
        private System.Windows.Forms.ComboBox cityComboBox;
        private System.Windows.Forms.ComboBox streetComboBox;
        private System.Windows.Forms.Label zipLabel;
        private System.Windows.Forms.Label countryLabel;
        private System.Windows.Forms.Label stateLabel;
        private System.Windows.Forms.Label cityLabel;
        private System.Windows.Forms.Label streetLabel;
        private System.Windows.Forms.CheckBox zipCheckBox;
        private System.Windows.Forms.CheckBox stateCheckBox;
        private System.Windows.Forms.CheckBox cityCheckBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox zipTextBox;
        private System.Windows.Forms.TextBox stateTextBox;
        private System.Windows.Forms.TextBox cityTextBox;
        private System.Windows.Forms.RadioButton multipleFieldsRadioButton;
        /// <summary>
        /// Hosts the data preview control added in SetDataPreview; its Resize event drives
        /// panelData_Resize.
        /// </summary>
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private LineControl lineControl1;
        private LineControl lineControl2;
        private System.Windows.Forms.Panel panelDefault;
        /// <summary>
        /// Online and locator panels share panelDefault, and SetDataPreview makes only one of them
        /// visible.
        /// </summary>
        private System.Windows.Forms.Panel panelOnline;
        private System.Windows.Forms.Panel panelLocator;
        private System.Windows.Forms.Label label3;
        private LineControl lineControl3;
        /// <summary>
        /// Filled at runtime with one label and combo row per locator input field.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayout;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelActiveLocator;
        #endregion
    }
}
