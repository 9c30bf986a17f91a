/*
 * Runs a wizard of up to three pages (delimiters, location, address) that loads a delimited text
 * file, and all three pages share one DataPreviewControl. Almost every public property passes
 * straight through to a page object, so the pages hold the settings and this class exposes them
 * with XML serialization attributes. ShowDialog builds the form, wires Next and Back, and then
 * either creates pages bound to the file or rebinds pages made earlier. GoNext moves from
 * delimiters to location, then either to address or to closing. On closing, it drops the first
 * preview column and keeps the rest in FieldColumns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    public class AddTextFileWizard
    {
        /// <summary>
        /// Starts as "" so ShowDialog's title code still works if no path was ever given:
        /// LastIndexOf returns -1, and Substring(0) yields "".
        /// </summary>
        private string _filePath = "";
        private WizardForm _form;
        private DelimitersPage _delimitersPage;
        private LocationPage _locationPage;
        private AddressPage _addressPage;
        private DataPreviewControl _dataPreview;
        /// <summary>
        /// Only the parameterless constructor sets this. ShowDialog checks it to decide between
        /// rebinding existing pages and creating new ones.
        /// </summary>
        [XmlIgnore]
        public bool Initialized;

        /// <summary>
        /// Records the page that was active before the latest GoNext. GoBack reads it to pick the
        /// page to return to, and is a no-op while it is null.
        /// </summary>
        private WizardPage _prevPage;
        /// <summary>
        /// Baseline panel size stored by SaveOriginalPanelSize. ResizeDataPreview measures growth
        /// against it.
        /// </summary>
        private int _widthOriginal;
        private int _heightOriginal;

        #region Delimiters Page Properties
        /// <summary>
        /// These accessors need the page objects to exist. The parameterless constructor creates
        /// them, or ShowDialog does for the filePath constructor; before that they dereference
        /// null.
        /// </summary>
        public string Delimiter
        {
            get { return _delimitersPage.Delimiter; }
            set { _delimitersPage.Delimiter = value; }
        }
        public string Qualifier
        {
            get { return _delimitersPage.Qualifier; }
            set { _delimitersPage.Qualifier = value; }
        }
        public bool IsFirstLineFields
        {
            get { return _delimitersPage.IsFirstLineFields; }
            set { _delimitersPage.IsFirstLineFields = value; }
        }
        public bool IsConsecutiveDelimiters
        {
            get { return _delimitersPage.IsConsecutiveDelimiters; }
            set { _delimitersPage.IsConsecutiveDelimiters = value; }
        }
        #endregion

        #region Location Page Properties
        public bool InAddressMode
        {
            get { return _locationPage.InAddressMode; }
            set { _locationPage.InAddressMode = value; }
        }
        public bool InCoordinatesMode
        {
            get { return _locationPage.InCoordinatesMode; }
            set { _locationPage.InCoordinatesMode = value; }
        }
        public int LonIndex
        {
            get { return _locationPage.LonIndex; }
            set { _locationPage.LonIndex = value; }
        }
        public int LatIndex
        {
            get { return _locationPage.LatIndex; }
            set { _locationPage.LatIndex = value; }
        }
        public int MGRSIndex
        {
            get { return _locationPage.MGRSIndex; }
            set { _locationPage.MGRSIndex = value; }
        }
        public int EleIndex
        {
            get { return _locationPage.EleIndex; }
            set { _locationPage.EleIndex = value; }
        }
        public int UnitsIndex
        {
            get { return _locationPage.UnitsIndex; }
            set { _locationPage.UnitsIndex = value; }
        }
        public int TitleIndex
        {
            get { return _locationPage.TitleIndex; }
            set { _locationPage.TitleIndex = value; }
        }
        public int DescripIndex
        {
            get { return _locationPage.DescripIndex; }
            set { _locationPage.DescripIndex = value; }
        }
        public int CoordinateSysID
        {
            get { return _locationPage.CoordinateSysID; }
            set { _locationPage.CoordinateSysID = value; }
        }
        #endregion

        #region Address Page Properties
        public bool InMultipleFieldsMode
        {
            get { return _addressPage.InMultipleFieldsMode; }
            set { _addressPage.InMultipleFieldsMode = value; }
        }
        public int AddressIndex
        {
            get { return _addressPage.AddressIndex; }
            set { _addressPage.AddressIndex = value; }
        }
        public int StreetIndex
        {
            get { return _addressPage.StreetIndex; }
            set { _addressPage.StreetIndex = value; }
        }
        public int CityIndex
        {
            get { return _addressPage.CityIndex; }
            set { _addressPage.CityIndex = value; }
        }
        public int StateIndex
        {
            get { return _addressPage.StateIndex; }
            set { _addressPage.StateIndex = value; }
        }
        public int ZipIndex
        {
            get { return _addressPage.ZipIndex; }
            set { _addressPage.ZipIndex = value; }
        }
        public string constCity
        {
            get { return _addressPage.CityText; }
            set { _addressPage.CityText = value; }
        }
        public string constState
        {
            get { return _addressPage.StateText; }
            set { _addressPage.StateText = value; }
        }
        public string constZip
        {
            get { return _addressPage.ZipText; }
            set { _addressPage.ZipText = value; }
        }
        public string Country
        {
            get { return _addressPage.Country; }
            set { _addressPage.Country = value; }
        }
        public string DataSource
        {
            get { return _addressPage.DataSource; }
            set { _addressPage.DataSource = value; }
        }
        #endregion

        /// <summary>
        /// Always reads 900 and ignores writes, so a deserialized value never replaces it. It is
        /// written as an XML attribute.
        /// </summary>
        [XmlAttribute]
        public int Version
        {
            get { return 900; }
            set { }
        }
        //XmlIgnore is not nessasary here
        public List<string> FieldColumns { get; set; }

        public bool IsAddressLocator
        {
            get { return _addressPage.IsAddressLocator; }
        }
        public int[] AddressLocatorFieldIndex
        {
            get { return _addressPage.AddressLocatorFieldIndex; }
        }

        /// <summary>
        /// Leaves the pages null and Initialized false, so ShowDialog builds fresh pages bound to
        /// this path.
        /// </summary>
        public AddTextFileWizard(string filePath)
        {
            _filePath = filePath;
        }
        /// <summary>
        /// Creates unbound pages and sets Initialized, so ShowDialog rebinds these same objects
        /// instead of replacing them. Values set on them beforehand therefore remain.
        /// </summary>
        public AddTextFileWizard()
        {
            _delimitersPage = new DelimitersPage();
            _locationPage = new LocationPage();
            _addressPage = new AddressPage();
            Initialized = true;
        }
        /// <summary>
        /// Must be called before ShowDialog, which reads the path for the title and for binding the
        /// delimiters page.
        /// </summary>
        public void SetFilePath(string filePath)
        {
            _filePath = filePath;
        }
        #region internal methods

        /// <summary>
        /// Creates a new form on every call and blocks until the wizard closes, returning the
        /// form's result.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            _form = new WizardForm();
            _form.FormBorderStyle = FormBorderStyle.Sizable;
            _form.SizeGripStyle = SizeGripStyle.Show;
             // Keeps the text after the last backslash. For example, "C:\data\pts.csv" has its
             // last backslash at index 7, so Substring(8) gives "pts.csv".
             string fileName = _filePath.Substring(_filePath.LastIndexOf("\\") + 1);
             string title = Properties.Resources.AddTextFiles;
             title += " - ";
             title += fileName;
             _form.Text = title;

            // Making the starting size also the minimum lets the user enlarge the resizable window
            // but never shrink it below 600x555.
            System.Drawing.Size min_size =
                new System.Drawing.Size(600, 555);
            _form.Size = min_size;
            _form.MinimumSize = min_size;


            _form.NextButton.Click += new EventHandler(_NextButton_Click);
            _form.BackButton.Click += new EventHandler(_BackButton_Click);

            _dataPreview = new DataPreviewControl();

            // The delimiters page gets true when freshly built and false when rebound. The
            // location and address pages get only this wizard.
            if (!Initialized)
            {
                _delimitersPage = new DelimitersPage(this, _dataPreview, _filePath, true);
                _locationPage = new LocationPage(this);
                _addressPage = new AddressPage(this);
            }
            else
            {
                _delimitersPage.SetPageParameters(this, _dataPreview, _filePath, false);
                _locationPage.SetPageParameters(this);
                _addressPage.SetPageParameters(this);
            }

            // The wizard always opens on the delimiters page, whichever constructor was used.
            _form.ActivatePage(_delimitersPage);
            return _form.ShowDialog(owner);
        }
        #endregion

        #region private methods
        internal WizardForm Form
        {
            get { return _form; }
        }

        private void _BackButton_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        private void _NextButton_Click(object sender, EventArgs e)
        {
            GoNext();
        }

        /// <summary>
        /// Steps forward from the active page. Choosing coordinates on the location page finishes
        /// the wizard, while address mode adds the address page before finishing.
        /// </summary>
        public void GoNext()
        {
            // Saved before the switch, so after delimiters→location it holds the delimiters page,
            // and after location→address it holds the location page.
            _prevPage = _form.ActivePage;
            if (_form.ActivePage == _delimitersPage)
            {
                // The location page gets the shared preview plus the delimiters page's update
                // flag. The flag is cleared afterward, so a later visit refreshes only if the
                // delimiters page sets it again.
                _locationPage.SetDataPreview(_dataPreview, _delimitersPage.UpdateLocationPage);
                _form.ActivatePage(_locationPage);
                _delimitersPage.UpdateLocationPage = false;
            }
            else if ((_form.ActivePage == _locationPage) && !_locationPage.InAddressMode)
            {
                //remove the objectID field from the table
                _dataPreview.ColumnNames.RemoveAt(0);
                // Column 0 is removed from the preview's ColumnNames list itself before it is
                // stored, so FieldColumns holds only the file's fields.
                FieldColumns = _dataPreview.ColumnNames;

                _form.Close(DialogResult.OK);
            }

            else if ((_form.ActivePage == _locationPage) && _locationPage.InAddressMode)
            {
                // Unlike the location step, the address page is activated before it receives the
                // preview and its own update flag, which is then cleared.
                _form.ActivatePage(_addressPage);
                _addressPage.SetDataPreview(_dataPreview, _delimitersPage.UpdateAddressPage);
                _delimitersPage.UpdateAddressPage = false;
            }
            else if (_form.ActivePage == _addressPage)
            {
                //remove the objectID field from the table
                _dataPreview.ColumnNames.RemoveAt(0);
                FieldColumns = _dataPreview.ColumnNames;
                _form.Close(DialogResult.OK);
            }
        }

        /// <summary>
        /// Steps back using _prevPage. From location it returns to delimiters and reattaches the
        /// shared preview there. From address it returns to location and rewrites _prevPage, so a
        /// second Back reaches delimiters.
        /// </summary>
        public void GoBack()
        {
            if (_prevPage == _delimitersPage)
            {
                _delimitersPage.SetDataPreview(_dataPreview);
                _form.ActivatePage(_delimitersPage);
            }
            else if (_prevPage == _locationPage)
            {
                // Without this reset, pressing Back again on the location page would match this
                // branch again and never return to delimiters.
                _prevPage = _delimitersPage;
                _locationPage.SetDataPreview(_dataPreview, _delimitersPage.UpdateLocationPage);
                _form.ActivatePage(_locationPage);
            }
        }

        public void SaveOriginalPanelSize(int width, int height)
        {
            _widthOriginal = width;
            _heightOriginal = height;
        }

        /// <summary>
        /// Passes growth, not absolute size. For example, an original 560x400 and a current 700x450
        /// give deltas of 140 and 50.
        /// </summary>
        public void ResizeDataPreview(int currentWidth, int currentHeight)
        {
            int widthDelta = currentWidth - _widthOriginal;
            int heightDelta = currentHeight - _heightOriginal;
            _dataPreview.ResizeDataPreview(widthDelta,heightDelta);
        }

        #endregion
    }
}
