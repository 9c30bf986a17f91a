/*
 * Hosts the auxiliary-input page for a raster type. It holds path boxes that are filled through
 * folder and file dialogs, and a preview grid of a delimited GPS/orientation text file.
 * AddBandTable reads the file once into mytextData and splits each line from the chosen start row
 * with the selected delimiter. It stores every split line in myList and adds a grid row of its
 * first four fields; when it starts at the first line, it also looks for header names to move the
 * zero-based column indexes. The path, delimiter and start-row handlers each run that pass, copy
 * any moved indexes into the 1-based column boxes, and then call every column-box handler, each of
 * which refills one named grid column from myList. Most handlers set m_dirtyFlag directly; only
 * SetPageDirty also notifies the page site.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.DataSourcesRaster;
using System.IO;
namespace ESRI.ArcGIS.MosaicDatasetUI
{
    /// <summary>
    /// Gives this type a fixed GUID for COM.
    /// </summary>
    [Guid("3c9061c8-5cde-4555-ac39-19d565e16e86")]

    public class RasterTypeAuxInputsPage : Form
    {
        /// <summary>
        /// Page site notified by SetPageDirty; it may be null, and then a dirty change is only
        /// recorded in the flag.
        /// </summary>
        public IComPropertyPageSite m_pageSite;
        /// <summary>
        /// Dirty state of the page. SetPageDirty notifies the site when it changes, while the event
        /// handlers below assign it directly without notifying.
        /// </summary>
        public Boolean m_dirtyFlag;
        /// <summary>
        /// Raster type whose builder AddBandTable checks for orientation parameters; the finalizer
        /// releases it when it is a COM object.
        /// </summary>
        public RasterType m_RasterType;

        /// <summary>
        /// One list of split fields per imported line, in the same order as the grid rows, so the
        /// column-box handlers can use a myList index as a grid row index. It is rebuilt on each
        /// AddBandTable pass that gets past its early returns.
        /// </summary>
        public List<List<String>> myList;        
        
        /// <summary>
        /// All lines of the GPS/orientation file, read once and reused by later preview passes;
        /// auxGpsTextBox_TextChanged sets it to null so the next pass rereads the file.
        /// </summary>
        public String [] mytextData;
        /// <summary>
        /// Set by AddBandTable when header detection moves any of the indexes below; callers then
        /// copy the indexes into the column boxes.
        /// </summary>
        public Boolean myIsChangeColumns = false;
        /// <summary>
        /// Zero-based field positions of each value in a split line. The defaults 0 to 6 are
        /// restored when the file path changes, and the column boxes show each index plus one, so
        /// index 2 appears as 3.
        /// </summary>
        public int myImageIDIndex = 0;
        public int myLatitudeIndex = 1;
        public int myLongitudeIndex = 2;
        public int myAltitudeIndex = 3;
        public int myOmegaIndex = 4;
        public int myPhiIndex = 5;
        public int myKappaIndex = 6;
        /// <summary>
        /// Win32 index of the extended window style, and the style bit that makes a window act as a
        /// control parent; both are used with GetWindowLong and SetWindowLong.
        /// </summary>
        const int GWL_EXSTYLE = -20;
        const int WS_EX_CONTROLPARENT = 0x00010000;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label auxInput2Label;
        public System.Windows.Forms.TextBox auxInput2TextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        public System.Windows.Forms.Label auxInput3Label;
        public System.Windows.Forms.TextBox auxInput3TextBox;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.TextBox auxInput1TextBox;
        public System.Windows.Forms.Label auxInput1Label;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.OpenFileDialog openFileDialog2;
        public System.Windows.Forms.OpenFileDialog openFileDialog3;
        public System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.TextBox auxGpsTextBox;
        public System.Windows.Forms.Button gpsButton;
        public System.Windows.Forms.TextBox auxFlightHeightTextBox;
        public System.Windows.Forms.Label auxFlightHeightLabel;
        public System.Windows.Forms.Label auxGPSLabel;
        public System.Windows.Forms.DataGridView geolocationGridView;
        public System.Windows.Forms.GroupBox delimiterGrpBox;
        public System.Windows.Forms.RadioButton commaRadioBtn;
        public System.Windows.Forms.RadioButton semiColnRadioBtn;
        public System.Windows.Forms.RadioButton spaceRadioBtn;
        public System.Windows.Forms.RadioButton tabsRadioBtn;
        public System.Windows.Forms.GroupBox columnsGrpBox;
        public System.Windows.Forms.TextBox kappaTextBox;
        public System.Windows.Forms.TextBox phiTextBox;
        public System.Windows.Forms.TextBox omegaTextBox;
        public System.Windows.Forms.TextBox altitudeTextBox;
        public System.Windows.Forms.TextBox latitudeTextBox;
        public System.Windows.Forms.TextBox imageIDTextBox;
        public System.Windows.Forms.Label kappaLabel;
        public System.Windows.Forms.Label phiLabel;
        public System.Windows.Forms.Label omegaLabel;
        public System.Windows.Forms.Label altitudeLabel;
        public System.Windows.Forms.Label latitudeLabel;
        public System.Windows.Forms.Label imageIDLabel;
        public System.Windows.Forms.CheckBox orientationCheckBox;
        public System.Windows.Forms.Label startimportLabel;
        public System.Windows.Forms.TextBox startImportTextBox;
        public System.Windows.Forms.CheckBox combineConsecutiveDelimiterCheckBox;
        public System.Windows.Forms.RadioButton spaceAndTabButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImageID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Altitude;
        public System.Windows.Forms.TextBox longitudeTextBox;
        public System.Windows.Forms.Label longitudeLabel;

        [DllImport("user32.dll", EntryPoint = "GetWindowLong", SetLastError = true)]
        static extern int GetWindowLong(HandleRef hWnd, int id);
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        static extern int SetWindowLong(HandleRef hWnd, int id, int nVal);


        /// <summary>
        /// Builds all controls only; the raster type and page site stay null until they are
        /// assigned through the public fields.
        /// </summary>
        public RasterTypeAuxInputsPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Finalizer that releases the runtime callable wrapper around m_RasterType when it is a
        /// COM object; any exception is swallowed so none escapes the finalizer.
        /// </summary>
        ~RasterTypeAuxInputsPage()
        {
            try
            {
                // Free memory associated
                // with the RasterType Manager object.
                if (m_RasterType != null)
                    if (Marshal.IsComObject(m_RasterType))
                        Marshal.ReleaseComObject(m_RasterType);

                m_RasterType = null;
            }
            catch { ;}
        }

        /// <summary>
        /// Records the dirty state and calls PageChanged only when the value actually changes, so
        /// repeated calls with the same value send no notification. With no site, the flag is still
        /// updated.
        /// </summary>
        public void SetPageDirty(Boolean dirty)
        {
            if (m_dirtyFlag != dirty)
            {
                m_dirtyFlag = dirty;

                if (m_pageSite != null)
                    m_pageSite.PageChanged();
            }
        }


        private void geolocationGridView_HandleCreated(object sender, EventArgs e)
        {
            // The current extended style is read and the control-parent bit is ORed in, so the
            // grid keeps its other extended style bits.
            if (geolocationGridView.Handle != IntPtr.Zero)
            {
                // Ensure action keys and cancel key are received by the grid control
                HandleRef hRef = new HandleRef(this.geolocationGridView, this.geolocationGridView.Handle);

                // Make the window control a parent for processing action keys.
                SetWindowLong(hRef, GWL_EXSTYLE, GetWindowLong(hRef, GWL_EXSTYLE) | WS_EX_CONTROLPARENT);
            }

        }

        /// <summary>
        /// Rebuilds the preview. With resetIndex true, every header name found in the first line
        /// sets its index. With false, a name counts only when it sits away from its default
        /// position: 'Lat' in zero-based field 1 is then ignored, but 'Lat' in field 3 moves
        /// myLatitudeIndex to 3. The method returns early and leaves the grid as it is when the
        /// builder already holds orientation parameters, the file cannot be read, the file is
        /// empty, or the start row is invalid.
        /// </summary>
        private void AddBandTable(Boolean resetIndex)
        {

            // With no file path, the grid is emptied and the method stops. Rows.Clear after the
            // loop removes whatever rows the loop left, and any exception from either step is
            // swallowed.
            if (auxGpsTextBox.Text.CompareTo("") == 0)
            {
                try
                {
                    int geolocationGridViewRowCount = geolocationGridView.Rows.Count;
                    for (int i = 0; i < geolocationGridViewRowCount; i++)
                    {
                        if (geolocationGridView.Rows[i].IsNewRow == false)
                        {
                            geolocationGridView.Rows.RemoveAt(i);
                            geolocationGridViewRowCount--;
                        }
                    }
                    geolocationGridView.Rows.Clear();

                }
                catch (System.Exception) { }
                return;
            }
            // The builder is cast to IUavUasBuilder; once it has orientation parameters, the
            // preview is no longer rebuilt.
            if (m_RasterType != null && ((IUavUasBuilder)m_RasterType.RasterBuilder).OrientationParameters != null)
                return;
            geolocationGridView.Show();
            // The file is read only when no cached lines exist. A read failure returns with
            // mytextData still null, so the next pass tries again.
            if (mytextData == null)
            {
                try
                {
                    mytextData = System.IO.File.ReadAllLines(auxGpsTextBox.Text);
                }
                catch (System.Exception)
                {                    
                    return;
                }
            }

            // An empty file leaves the grid as it is.
            if (mytextData.Length == 0) return;
            String mSeperatorString = "";
            // Used only by the Space and Tab option, which splits on either character.
            char[] spaceChar = new char[2] { ' ', '\t' };
            // mSeperatorString stays empty when Space and Tab is the chosen option, because that
            // path splits with spaceChar instead.
            if (tabsRadioBtn.Checked)
                mSeperatorString = "\t";
            else if (semiColnRadioBtn.Checked)
                mSeperatorString = ";";
            else if (commaRadioBtn.Checked)
                mSeperatorString = ",";
            else if (spaceRadioBtn.Checked)
                mSeperatorString = " ";
            // Only its length is used: each grid row is prefilled from the first four fields of
            // its line.
            String[] headerColumns = new String[] { "ImageID", "Latitude", "Longitude", "Altitude" };


            // The start row is 1-based and parsed as a 16-bit integer. Text that does not parse,
            // or a value below 1, returns here and leaves the previous preview as it is.
            short startRowNumber;
            if (!Int16.TryParse(startImportTextBox.Text, out startRowNumber) || startRowNumber < 1)
                return;

            try
            {
                // Existing rows are dropped before the new pass; as above, Rows.Clear finishes the
                // job and exceptions are ignored.
                int geolocationGridViewRowCount = geolocationGridView.Rows.Count;
                for (int i = 0; i < geolocationGridViewRowCount; i++)
                {
                    if (geolocationGridView.Rows[i].IsNewRow == false)
                    {
                        geolocationGridView.Rows.RemoveAt(i);
                        geolocationGridViewRowCount--;
                    }
                }
                geolocationGridView.Rows.Clear();

            }
            catch (System.Exception) { }

            // The flag is reset on every pass that gets this far, so it reflects only header names
            // found in this pass.
            myIsChangeColumns = false;
            if (myList != null)
                myList.Clear();
            myList = new List<List<String>>();

            // The start row is 1-based, so a value of 3 begins at mytextData[2], and the first two
            // lines are neither parsed nor shown. A start row beyond the file length adds no rows.
            for (int i = startRowNumber - 1; i < mytextData.Length; i++)
            {
                String[] line = null;
                if (spaceAndTabButton.Checked)
                {
                    line = mytextData[i].Split(spaceChar);
                }
                else
                {
                    line = mytextData[i].Split(mSeperatorString.ToCharArray());
                }

                // With combining on, each line is split again with empty entries removed. For
                // example, 'a,,b' then gives two fields instead of three, and a line made only of
                // delimiters yields no fields.
                if (combineConsecutiveDelimiterCheckBox.Checked)
                {
                    if (spaceAndTabButton.Checked)
                    {
                        line = mytextData[i].Split(spaceChar, System.StringSplitOptions.RemoveEmptyEntries);
                    }
                    else
                    {
                        line = mytextData[i].Split(mSeperatorString.ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                    }
                }

                // Header names are searched only in the file's first line, which is reached only
                // when the start row is 1. Matching ignores case, and the header line is still
                // added to myList and to the grid as a data row below.
                if (i == 0)
                {
                    for (int j = 0; j < line.Length; j++)
                    {
                        String footPathField = line[j];
                        // Each recognised name or short form maps to one index. The second test,
                        // against the default position, decides whether a match counts when
                        // resetIndex is false.
                        if (String.Compare(footPathField, "ImageID", true) == 0 || String.Compare(footPathField, "Name", true) == 0)
                        {
                            if (resetIndex == true || j != 0)
                            {
                                myImageIDIndex = j;
                                myIsChangeColumns = true;

                            }

                        }
                        else if (String.Compare(footPathField, "Latitude", true) == 0 || String.Compare(footPathField, "Lat", true) == 0)
                        {

                            if (resetIndex == true || j != 1)
                            {
                                myLatitudeIndex = j;
                                myIsChangeColumns = true;

                            }
                        }
                        else if (String.Compare(footPathField, "Longitude", true) == 0 || String.Compare(footPathField, "Lon", true) == 0)
                        {

                            if (resetIndex == true || j != 2)
                            {
                                myLongitudeIndex = j;
                                myIsChangeColumns = true;

                            }
                        }
                        else if (String.Compare(footPathField, "Altitude", true) == 0 || String.Compare(footPathField, "Alt", true) == 0)
                        {

                            if (resetIndex == true || j != 3)
                            {
                                myAltitudeIndex = j;
                                myIsChangeColumns = true;

                            }
                        }
                        else if (String.Compare(footPathField, "Omega", true) == 0)
                        {

                            if (resetIndex == true || j != 4)
                            {
                                myOmegaIndex = j;
                                myIsChangeColumns = true;

                            }
                        }
                        else if (String.Compare(footPathField, "Phi", true) == 0)
                        {

                            if (resetIndex == true || j != 5)
                            {
                                myPhiIndex = j;
                                myIsChangeColumns = true;

                            }
                        }
                        else if (String.Compare(footPathField, "Kappa", true) == 0)
                        {

                            if (resetIndex == true || j != 6)
                            {
                                myKappaIndex = j;
                                myIsChangeColumns = true;

                            }
                        }
                    }
                }

                // The full split line is kept, so the column boxes can pick any field, not just
                // the first four.
                List<String> linelist = new List<string>();
                for (int a = 0; a < line.Length; a++)
                {
                    linelist.Add(line[a]);
                }
                myList.Add(linelist);
                String[] itemsEdit;
                itemsEdit = new String[headerColumns.Length];
                // A line with at least four fields fills all four cells. A shorter line fills only
                // as many leading cells as it has fields and leaves the rest null, so a two-field
                // line fills just the first two cells.
                if (line.Length >= headerColumns.Length)
                {
                    for (int n = 0; n < headerColumns.Length; n++)
                    {
                        itemsEdit[n] = line[n];
                    }
                }
                else
                {
                    for (int n = 0; n < line.Length; n++)
                    {
                        itemsEdit[n] = line[n];
                    }
                }
                // The array becomes the cells of a new row in column order, which keeps grid row k
                // aligned with myList[k].
                geolocationGridView.Rows.Add(itemsEdit);
            }

        }

        /// <summary>
        /// Replaces the designer label texts with texts from the resource file when the form loads.
        /// </summary>
        private void RasterTypeAuxInputsPage_Load(object sender, EventArgs e)
        {
            auxInput1Label.Text = MosaicDatasetUI.Resources.Resource.RasterType_ApplanixAuxInput;
            auxInput2Label.Text = MosaicDatasetUI.Resources.Resource.RasterType_PhotoFile;
            auxInput3Label.Text = MosaicDatasetUI.Resources.Resource.RasterType_CamFile;


        }

        private void auxInput1TextBox_TextChanged(object sender, EventArgs e)
        {

            m_dirtyFlag = true;
        }




        private void auxInput2TextBox_TextChanged(object sender, EventArgs e)
        {

            m_dirtyFlag = true;

        }

        private void auxInput3TextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
        }



        /// <summary>
        /// Puts the chosen folder in the first input box, which raises that box's TextChanged
        /// handler when the path differs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            //The FolderBrowserDialog dialog box allows the user to navigate and select a folder. 
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                //The SelectedPath property is used for getting 
                // and setting the folder selected by the user.
                string mySelected = folderBrowserDialog1.SelectedPath.ToString();
                auxInput1TextBox.Text = mySelected;
            }


        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string mySelected = openFileDialog1.FileName;
                auxInput2TextBox.Text = mySelected;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The filter is set on each click; its first entry matches only files literally named
            // camera.
            openFileDialog2.Filter = "ISAT Camera Files (camera)|camera|All Files (*.*)|*.*";
            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                string mySelected = openFileDialog2.FileName;
                auxInput3TextBox.Text = mySelected;
            }
        }

        /// <summary>
        /// Handles a new GPS/orientation path: it drops the cached lines, restores the default
        /// indexes and resets the start row. It then rebuilds the preview with header detection
        /// forced on and refreshes every column from myList.
        /// </summary>
        private void auxGpsTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            // Clearing the cache before the start row is touched makes every pass below reread the
            // new file.
            mytextData = null;
            myImageIDIndex = 0;
            myLatitudeIndex = 1;
            myLongitudeIndex = 2;
            myAltitudeIndex = 3;
            myOmegaIndex = 4;
            myPhiIndex = 5;
            myKappaIndex = 6;
            // If the box did not already hold "1", this assignment raises
            // startImportTextBox_TextChanged, which runs a pass with resetIndex false before the
            // forced pass below.
            startImportTextBox.Text = "1";

            AddBandTable(true);
            // The column boxes are overwritten only when header names moved an index; otherwise
            // they keep the numbers they already held, even though the indexes were reset.
            if (myIsChangeColumns == true)
            {
                imageIDTextBox.Text = (myImageIDIndex + 1).ToString();
                latitudeTextBox.Text = (myLatitudeIndex + 1).ToString();
                longitudeTextBox.Text = (myLongitudeIndex + 1).ToString();
                altitudeTextBox.Text = (myAltitudeIndex + 1).ToString();

            }
            // These are called directly because the box texts may not have changed, and then no
            // TextChanged event would refresh the cells. The orientation handler adds or removes
            // the angle columns and refills them.
            imageIDTextBox_TextChanged(sender, e);
            latitudeTextBox_TextChanged(sender, e);
            longitudeTextBox_TextChanged(sender, e);
            altitudeTextBox_TextChanged(sender, e);
            orientationCheckBox_CheckedChanged(sender, e);

        }



        private void auxFlightHeightTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
        }

        /// <summary>
        /// Setting the path box raises auxGpsTextBox_TextChanged when the path differs, and that
        /// handler rebuilds the preview.
        /// </summary>
        private void gpsButton_Click(object sender, EventArgs e)
        {
            openFileDialog3.Filter = "GPS/Orientation Files (*.txt;*.dat;*.csv)|*.txt;*.dat;*.csv|All Files (*.*)|*.*";
            if (openFileDialog3.ShowDialog() == DialogResult.OK)
            {
                string mySelected = openFileDialog3.FileName;
                auxGpsTextBox.Text = mySelected;

                m_dirtyFlag = true;
            }

        }

        private void delimiterGrpBox_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On a delimiter change, the preview is rebuilt without forcing header detection, any
        /// moved indexes are copied into the column boxes, and every column is refilled. Switching
        /// buttons raises CheckedChanged on both the old and the new button, so a switch between
        /// two handled buttons runs this sequence twice.
        /// </summary>
        private void tabsRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;

            AddBandTable(false);
            if (myIsChangeColumns == true)
            {
                imageIDTextBox.Text = (myImageIDIndex + 1).ToString();
                latitudeTextBox.Text = (myLatitudeIndex + 1).ToString();
                longitudeTextBox.Text = (myLongitudeIndex + 1).ToString();
                altitudeTextBox.Text = (myAltitudeIndex + 1).ToString();

            }

            imageIDTextBox_TextChanged(sender, e);
            latitudeTextBox_TextChanged(sender, e);
            longitudeTextBox_TextChanged(sender, e);
            altitudeTextBox_TextChanged(sender, e);
            orientationCheckBox_CheckedChanged(sender, e);


        }

        private void otherRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
        }

        /// <summary>
        /// Same sequence as the tab handler, for the comma button.
        /// </summary>
        private void commaRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            AddBandTable(false);
            if (myIsChangeColumns == true)
            {
                imageIDTextBox.Text = (myImageIDIndex + 1).ToString();
                latitudeTextBox.Text = (myLatitudeIndex + 1).ToString();
                longitudeTextBox.Text = (myLongitudeIndex + 1).ToString();
                altitudeTextBox.Text = (myAltitudeIndex + 1).ToString();

            }
            imageIDTextBox_TextChanged(sender, e);
            latitudeTextBox_TextChanged(sender, e);
            longitudeTextBox_TextChanged(sender, e);
            altitudeTextBox_TextChanged(sender, e);
            orientationCheckBox_CheckedChanged(sender, e);
        }

        private void semiColnRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            AddBandTable(false);
            if (myIsChangeColumns == true)
            {
                imageIDTextBox.Text = (myImageIDIndex + 1).ToString();
                latitudeTextBox.Text = (myLatitudeIndex + 1).ToString();
                longitudeTextBox.Text = (myLongitudeIndex + 1).ToString();
                altitudeTextBox.Text = (myAltitudeIndex + 1).ToString();

            }

            imageIDTextBox_TextChanged(sender, e);
            latitudeTextBox_TextChanged(sender, e);
            longitudeTextBox_TextChanged(sender, e);
            altitudeTextBox_TextChanged(sender, e);
            orientationCheckBox_CheckedChanged(sender, e);
        }

        private void spaceRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            AddBandTable(false);
            if (myIsChangeColumns == true)
            {
                imageIDTextBox.Text = (myImageIDIndex + 1).ToString();
                latitudeTextBox.Text = (myLatitudeIndex + 1).ToString();
                longitudeTextBox.Text = (myLongitudeIndex + 1).ToString();
                altitudeTextBox.Text = (myAltitudeIndex + 1).ToString();

            }

            imageIDTextBox_TextChanged(sender, e);
            latitudeTextBox_TextChanged(sender, e);
            longitudeTextBox_TextChanged(sender, e);
            altitudeTextBox_TextChanged(sender, e);
            orientationCheckBox_CheckedChanged(sender, e);

        }


        /// <summary>
        /// Refills the ImageID grid column from the field whose 1-based number is in the box; the
        /// latitude, longitude, altitude and angle handlers follow the same steps for their own
        /// columns.
        /// </summary>
        private void imageIDTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            if (imageIDTextBox.Text.CompareTo("") == 0)
                return;
            // The box holds a 1-based field number. Text that does not parse leaves the cells as
            // they are.
            short n_inputFieldIndex;
            if (!Int16.TryParse(imageIDTextBox.Text, out n_inputFieldIndex))
                return;
            // A row count of 0 or 1 is skipped; with the grid's default new-row placeholder, a
            // count of 1 means there are no data rows.
            if (geolocationGridView.RowCount == 0 || geolocationGridView.RowCount == 1)
                return;
            // Rows are matched by position, so myList[k] fills grid row k; this relies on
            // AddBandTable adding both in step.
            int myRowIndex = 0;
            foreach (List<String> linelist in myList)
            {
                String myTemp = "";
                // A field number outside 1 to the line's field count, including 0 or a negative
                // number, gives an empty cell; for example, 5 on a four-field line writes an empty
                // string.
                if (n_inputFieldIndex >= 1 && n_inputFieldIndex <= linelist.Count)
                {
                    myTemp = linelist[n_inputFieldIndex - 1];
                }
                geolocationGridView.Rows[myRowIndex].Cells["ImageID"].Value = myTemp;
                myRowIndex = myRowIndex + 1;
            }

        }

        private void latitudeTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            if (latitudeTextBox.Text.CompareTo("") == 0)
                return;
            short n_inputFieldIndex;
            if (!Int16.TryParse(latitudeTextBox.Text, out n_inputFieldIndex))
                return;
            if (geolocationGridView.RowCount == 0 || geolocationGridView.RowCount == 1)
                return;
            int myRowIndex = 0;
            foreach (List<String> linelist in myList)
            {
                String myTemp = "";
                if (n_inputFieldIndex >= 1 && n_inputFieldIndex <= linelist.Count)
                {
                    myTemp = linelist[n_inputFieldIndex - 1];
                }
                geolocationGridView.Rows[myRowIndex].Cells["Latitude"].Value = myTemp;
                myRowIndex = myRowIndex + 1;
            }

        }

        private void altitudeTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            if (altitudeTextBox.Text.CompareTo("") == 0)
                return;
            short n_inputFieldIndex;
            if (!Int16.TryParse(altitudeTextBox.Text, out n_inputFieldIndex))
                return;
            if (geolocationGridView.RowCount == 0 || geolocationGridView.RowCount == 1)
                return;
            int myRowIndex = 0;
            foreach (List<String> linelist in myList)
            {
                String myTemp = "";
                if (n_inputFieldIndex >= 1 && n_inputFieldIndex <= linelist.Count)
                {
                    myTemp = linelist[n_inputFieldIndex - 1];
                }
                geolocationGridView.Rows[myRowIndex].Cells["Altitude"].Value = myTemp;
                myRowIndex = myRowIndex + 1;
            }

        }

        /// <summary>
        /// Shows or hides the Omega, Phi and Kappa columns and enables or disables their boxes to
        /// match the checkbox. When the columns are shown, it refills them from myList.
        /// </summary>
        private void orientationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            if (orientationCheckBox.Checked == false)
            {
                this.omegaTextBox.Enabled = false;
                this.phiTextBox.Enabled = false;
                this.kappaTextBox.Enabled = false;
                // A column is removed by name only when it is present, so a repeated uncheck has
                // no further effect.
                if (geolocationGridView.Columns.Contains("Omega"))
                    geolocationGridView.Columns.Remove("Omega");
                if (geolocationGridView.Columns.Contains("Phi"))
                    geolocationGridView.Columns.Remove("Phi");
                if (geolocationGridView.Columns.Contains("Kappa"))
                    geolocationGridView.Columns.Remove("Kappa");

            }
            else
            {

                this.omegaTextBox.Enabled = true;
                this.phiTextBox.Enabled = true;
                this.kappaTextBox.Enabled = true;
                // Added columns go after the existing ones and stay empty until the refill below.
                if (geolocationGridView.Columns.Contains("Omega")==false)
                    geolocationGridView.Columns.Add("Omega", "Omega");
                if (geolocationGridView.Columns.Contains("Phi")==false)
                    geolocationGridView.Columns.Add("Phi", "Phi");
                if (geolocationGridView.Columns.Contains("Kappa")==false)
                    geolocationGridView.Columns.Add("Kappa", "Kappa");
                // As with the position columns, the angle boxes are overwritten only when header
                // detection moved an index.
                if (myIsChangeColumns == true)
                {
                    omegaTextBox.Text = (myOmegaIndex + 1).ToString();
                    phiTextBox.Text = (myPhiIndex + 1).ToString();
                    kappaTextBox.Text = (myKappaIndex + 1).ToString();
                }
                // These calls come only after the columns exist, because the handlers write to the
                // cells by column name.
                omegaTextBox_TextChanged(sender, e);
                phiTextBox_TextChanged(sender, e);
                kappaTextBox_TextChanged(sender, e);

            }
        }

        private void omegaTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;

            if (omegaTextBox.Text.CompareTo("") == 0)
                return;
            short n_inputFieldIndex;
            if (!Int16.TryParse(omegaTextBox.Text, out n_inputFieldIndex))
                return;
            if (geolocationGridView.RowCount == 0 || geolocationGridView.RowCount == 1)
                return;
            int myRowIndex = 0;
            foreach (List<String> linelist in myList)
            {
                String myTemp = "";
                if (n_inputFieldIndex >= 1 && n_inputFieldIndex <= linelist.Count)
                {
                    myTemp = linelist[n_inputFieldIndex - 1];
                }
                geolocationGridView.Rows[myRowIndex].Cells["Omega"].Value = myTemp;
                myRowIndex = myRowIndex + 1;
            }
        }

        private void phiTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            if (phiTextBox.Text.CompareTo("") == 0)
                return;
            short n_inputFieldIndex;
            if (!Int16.TryParse(phiTextBox.Text, out n_inputFieldIndex))
                return;
            if (geolocationGridView.RowCount == 0 || geolocationGridView.RowCount == 1)
                return;
            int myRowIndex = 0;
            foreach (List<String> linelist in myList)
            {
                String myTemp = "";
                if (n_inputFieldIndex >= 1 && n_inputFieldIndex <= linelist.Count)
                {
                    myTemp = linelist[n_inputFieldIndex - 1];
                }
                geolocationGridView.Rows[myRowIndex].Cells["Phi"].Value = myTemp;
                myRowIndex = myRowIndex + 1;
            }

        }

        private void kappaTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            if (kappaTextBox.Text.CompareTo("") == 0)
                return;
            short n_inputFieldIndex;
            if (!Int16.TryParse(kappaTextBox.Text, out n_inputFieldIndex))
                return;
            if (geolocationGridView.RowCount == 0 || geolocationGridView.RowCount == 1)
                return;
            int myRowIndex = 0;
            foreach (List<String> linelist in myList)
            {
                String myTemp = "";
                if (n_inputFieldIndex >= 1 && n_inputFieldIndex <= linelist.Count)
                {
                    myTemp = linelist[n_inputFieldIndex - 1];
                }
                geolocationGridView.Rows[myRowIndex].Cells["Kappa"].Value = myTemp;
                myRowIndex = myRowIndex + 1;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
        }

        /// <summary>
        /// A start-row change rebuilds the preview in the same way as the delimiter handlers.
        /// </summary>
        private void startImportTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            // An empty box returns before any pass, so clearing the box while typing a new number
            // leaves the grid as it is.
            if (startImportTextBox.Text.CompareTo("") == 0)
                return;

            AddBandTable(false);
            if (myIsChangeColumns == true)
            {
                imageIDTextBox.Text = (myImageIDIndex + 1).ToString();
                latitudeTextBox.Text = (myLatitudeIndex + 1).ToString();
                longitudeTextBox.Text = (myLongitudeIndex + 1).ToString();
                altitudeTextBox.Text = (myAltitudeIndex + 1).ToString();

            }
            imageIDTextBox_TextChanged(sender, e);
            latitudeTextBox_TextChanged(sender, e);
            longitudeTextBox_TextChanged(sender, e);
            altitudeTextBox_TextChanged(sender, e);
            orientationCheckBox_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Toggling delimiter combining changes how many fields each line yields, so the preview
        /// and every column are rebuilt.
        /// </summary>
        private void combineConsecutiveDelimiterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            AddBandTable(false);
            if (myIsChangeColumns == true)
            {
                imageIDTextBox.Text = (myImageIDIndex + 1).ToString();
                latitudeTextBox.Text = (myLatitudeIndex + 1).ToString();
                longitudeTextBox.Text = (myLongitudeIndex + 1).ToString();
                altitudeTextBox.Text = (myAltitudeIndex + 1).ToString();

            }

            imageIDTextBox_TextChanged(sender, e);
            latitudeTextBox_TextChanged(sender, e);
            longitudeTextBox_TextChanged(sender, e);
            altitudeTextBox_TextChanged(sender, e);
            orientationCheckBox_CheckedChanged(sender, e);

        }

        /// <summary>
        /// Makes the edited cell current and marks the page dirty. A grid edit changes only the
        /// grid, not myList, so a later column refill or pass overwrites it.
        /// </summary>
        private void geolocationGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            geolocationGridView.CurrentCell = geolocationGridView[e.ColumnIndex, e.RowIndex];
            m_dirtyFlag = true;
        }

        private void geolocationGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            geolocationGridView.CurrentCell = geolocationGridView[e.ColumnIndex, e.RowIndex];
            m_dirtyFlag = true;
        }

        /// <summary>
        /// Space and Tab is the option checked by default in the designer; its pass splits on both
        /// characters.
        /// </summary>
        private void spaceAndTabButton_CheckedChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            AddBandTable(false);
            if (myIsChangeColumns == true)
            {
                imageIDTextBox.Text = (myImageIDIndex + 1).ToString();
                latitudeTextBox.Text = (myLatitudeIndex + 1).ToString();
                longitudeTextBox.Text = (myLongitudeIndex + 1).ToString();
                altitudeTextBox.Text = (myAltitudeIndex + 1).ToString();

            }


            imageIDTextBox_TextChanged(sender, e);
            latitudeTextBox_TextChanged(sender, e);
            longitudeTextBox_TextChanged(sender, e);
            altitudeTextBox_TextChanged(sender, e);
            orientationCheckBox_CheckedChanged(sender, e);

        }

        /// <summary>
        /// Longitude counterpart of the ImageID handler, writing into the Longitude column.
        /// </summary>
        private void longitudeTextBox_TextChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            if (longitudeTextBox.Text.CompareTo("") == 0)
                return;
            short n_inputFieldIndex;
            if (!Int16.TryParse(longitudeTextBox.Text, out n_inputFieldIndex))
                return;
            if (geolocationGridView.RowCount == 0 || geolocationGridView.RowCount == 1)
                return;
            int myRowIndex = 0;
            foreach (List<String> linelist in myList)
            {
                String myTemp = "";
                if (n_inputFieldIndex >= 1 && n_inputFieldIndex <= linelist.Count)
                {
                    myTemp = linelist[n_inputFieldIndex - 1];
                }
                geolocationGridView.Rows[myRowIndex].Cells["Longitude"].Value = myTemp;
                myRowIndex = myRowIndex + 1;
            }

        }

        private void isGpsAltitudeFlightHeightCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            m_dirtyFlag = true;
        }

        /// <summary>
        /// Disposes the designer container's components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The defaults are Space and Tab selected, consecutive delimiters
        /// combined, orientation off, the grid starting with the four position columns, and an
        /// empty start-row box, so a pass stops at the start-row check until the box holds a
        /// number. Several boxes and buttons are placed at the same coordinates.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RasterTypeAuxInputsPage));
            this.auxInput2Label = new System.Windows.Forms.Label();
            this.auxInput2TextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.button2 = new System.Windows.Forms.Button();
            this.auxInput3Label = new System.Windows.Forms.Label();
            this.auxInput3TextBox = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button3 = new System.Windows.Forms.Button();
            this.auxInput1TextBox = new System.Windows.Forms.TextBox();
            this.auxInput1Label = new System.Windows.Forms.Label();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.auxGpsTextBox = new System.Windows.Forms.TextBox();
            this.gpsButton = new System.Windows.Forms.Button();
            this.auxFlightHeightTextBox = new System.Windows.Forms.TextBox();
            this.auxFlightHeightLabel = new System.Windows.Forms.Label();
            this.auxGPSLabel = new System.Windows.Forms.Label();
            this.geolocationGridView = new System.Windows.Forms.DataGridView();
            this.ImageID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Altitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delimiterGrpBox = new System.Windows.Forms.GroupBox();
            this.spaceAndTabButton = new System.Windows.Forms.RadioButton();
            this.combineConsecutiveDelimiterCheckBox = new System.Windows.Forms.CheckBox();
            this.commaRadioBtn = new System.Windows.Forms.RadioButton();
            this.semiColnRadioBtn = new System.Windows.Forms.RadioButton();
            this.spaceRadioBtn = new System.Windows.Forms.RadioButton();
            this.tabsRadioBtn = new System.Windows.Forms.RadioButton();
            this.columnsGrpBox = new System.Windows.Forms.GroupBox();
            this.longitudeTextBox = new System.Windows.Forms.TextBox();
            this.longitudeLabel = new System.Windows.Forms.Label();
            this.orientationCheckBox = new System.Windows.Forms.CheckBox();
            this.kappaTextBox = new System.Windows.Forms.TextBox();
            this.phiTextBox = new System.Windows.Forms.TextBox();
            this.omegaTextBox = new System.Windows.Forms.TextBox();
            this.altitudeTextBox = new System.Windows.Forms.TextBox();
            this.latitudeTextBox = new System.Windows.Forms.TextBox();
            this.imageIDTextBox = new System.Windows.Forms.TextBox();
            this.kappaLabel = new System.Windows.Forms.Label();
            this.phiLabel = new System.Windows.Forms.Label();
            this.omegaLabel = new System.Windows.Forms.Label();
            this.altitudeLabel = new System.Windows.Forms.Label();
            this.latitudeLabel = new System.Windows.Forms.Label();
            this.imageIDLabel = new System.Windows.Forms.Label();
            this.startimportLabel = new System.Windows.Forms.Label();
            this.startImportTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.geolocationGridView)).BeginInit();
            this.delimiterGrpBox.SuspendLayout();
            this.columnsGrpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // auxInput2Label
            // 
            this.auxInput2Label.AutoSize = true;
            this.auxInput2Label.Location = new System.Drawing.Point(21, 22);
            this.auxInput2Label.Name = "auxInput2Label";
            this.auxInput2Label.Size = new System.Drawing.Size(62, 13);
            this.auxInput2Label.TabIndex = 1;
            this.auxInput2Label.Text = "Project File:";
            // 
            // auxInput2TextBox
            // 
            this.auxInput2TextBox.Location = new System.Drawing.Point(273, 19);
            this.auxInput2TextBox.Name = "auxInput2TextBox";
            this.auxInput2TextBox.Size = new System.Drawing.Size(471, 20);
            this.auxInput2TextBox.TabIndex = 1;
            this.auxInput2TextBox.TextChanged += new System.EventHandler(this.auxInput2TextBox_TextChanged);
            // 
            // button1
            // 
            this.button1.ImageIndex = 0;
            this.button1.ImageList = this.imageList1;
            this.button1.Location = new System.Drawing.Point(750, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 6;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "folder_open.bmp");
            // 
            // button2
            // 
            this.button2.ImageIndex = 0;
            this.button2.ImageList = this.imageList1;
            this.button2.Location = new System.Drawing.Point(750, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(22, 22);
            this.button2.TabIndex = 12;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // auxInput3Label
            // 
            this.auxInput3Label.AutoSize = true;
            this.auxInput3Label.Location = new System.Drawing.Point(22, 62);
            this.auxInput3Label.Name = "auxInput3Label";
            this.auxInput3Label.Size = new System.Drawing.Size(65, 13);
            this.auxInput3Label.TabIndex = 10;
            this.auxInput3Label.Text = "Camera File:";
            // 
            // auxInput3TextBox
            // 
            this.auxInput3TextBox.Location = new System.Drawing.Point(273, 59);
            this.auxInput3TextBox.Name = "auxInput3TextBox";
            this.auxInput3TextBox.Size = new System.Drawing.Size(471, 20);
            this.auxInput3TextBox.TabIndex = 11;
            this.auxInput3TextBox.TextChanged += new System.EventHandler(this.auxInput3TextBox_TextChanged);
            // 
            // button3
            // 
            this.button3.ImageIndex = 0;
            this.button3.ImageList = this.imageList1;
            this.button3.Location = new System.Drawing.Point(750, 58);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(22, 22);
            this.button3.TabIndex = 15;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // auxInput1TextBox
            // 
            this.auxInput1TextBox.Location = new System.Drawing.Point(273, 19);
            this.auxInput1TextBox.Name = "auxInput1TextBox";
            this.auxInput1TextBox.Size = new System.Drawing.Size(471, 20);
            this.auxInput1TextBox.TabIndex = 14;
            this.auxInput1TextBox.TextChanged += new System.EventHandler(this.auxInput1TextBox_TextChanged);
            // 
            // auxInput1Label
            // 
            this.auxInput1Label.AutoSize = true;
            this.auxInput1Label.Location = new System.Drawing.Point(21, 22);
            this.auxInput1Label.Name = "auxInput1Label";
            this.auxInput1Label.Size = new System.Drawing.Size(98, 13);
            this.auxInput1Label.TabIndex = 13;
            this.auxInput1Label.Text = "Input Image Folder:";
            // 
            // auxGpsTextBox
            // 
            this.auxGpsTextBox.Location = new System.Drawing.Point(273, 19);
            this.auxGpsTextBox.Name = "auxGpsTextBox";
            this.auxGpsTextBox.Size = new System.Drawing.Size(471, 20);
            this.auxGpsTextBox.TabIndex = 16;
            this.auxGpsTextBox.TextChanged += new System.EventHandler(this.auxGpsTextBox_TextChanged);
            // 
            // gpsButton
            // 
            this.gpsButton.ImageIndex = 0;
            this.gpsButton.ImageList = this.imageList1;
            this.gpsButton.Location = new System.Drawing.Point(750, 19);
            this.gpsButton.Name = "gpsButton";
            this.gpsButton.Size = new System.Drawing.Size(22, 22);
            this.gpsButton.TabIndex = 17;
            this.gpsButton.UseVisualStyleBackColor = true;
            this.gpsButton.Click += new System.EventHandler(this.gpsButton_Click);
            // 
            // auxFlightHeightTextBox
            // 
            this.auxFlightHeightTextBox.Location = new System.Drawing.Point(273, 60);
            this.auxFlightHeightTextBox.Name = "auxFlightHeightTextBox";
            this.auxFlightHeightTextBox.Size = new System.Drawing.Size(471, 20);
            this.auxFlightHeightTextBox.TabIndex = 18;
            this.auxFlightHeightTextBox.TextChanged += new System.EventHandler(this.auxFlightHeightTextBox_TextChanged);
            // 
            // auxFlightHeightLabel
            // 
            this.auxFlightHeightLabel.AutoSize = true;
            this.auxFlightHeightLabel.Location = new System.Drawing.Point(22, 62);
            this.auxFlightHeightLabel.Name = "auxFlightHeightLabel";
            this.auxFlightHeightLabel.Size = new System.Drawing.Size(113, 13);
            this.auxFlightHeightLabel.TabIndex = 20;
            this.auxFlightHeightLabel.Text = "Estimated flight height:";
            // 
            // auxGPSLabel
            // 
            this.auxGPSLabel.AutoSize = true;
            this.auxGPSLabel.Location = new System.Drawing.Point(21, 24);
            this.auxGPSLabel.Name = "auxGPSLabel";
            this.auxGPSLabel.Size = new System.Drawing.Size(104, 13);
            this.auxGPSLabel.TabIndex = 21;
            this.auxGPSLabel.Text = "GPS/Orientation file:";
            // 
            // geolocationGridView
            // 
            this.geolocationGridView.AllowUserToOrderColumns = true;
            this.geolocationGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.geolocationGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImageID,
            this.Latitude,
            this.Longitude,
            this.Altitude});
            this.geolocationGridView.Location = new System.Drawing.Point(24, 374);
            this.geolocationGridView.Name = "geolocationGridView";
            this.geolocationGridView.Size = new System.Drawing.Size(720, 183);
            this.geolocationGridView.TabIndex = 22;
            this.geolocationGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.geolocationGridView_CellContentClick);
            this.geolocationGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.geolocationGridView_CellEndEdit);
            this.geolocationGridView.HandleCreated += new System.EventHandler(this.geolocationGridView_HandleCreated);
            // 
            // ImageID
            // 
            this.ImageID.HeaderText = "ImageID";
            this.ImageID.Name = "ImageID";
            // 
            // Latitude
            // 
            this.Latitude.HeaderText = "Latitude";
            this.Latitude.Name = "Latitude";
            // 
            // Longitude
            // 
            this.Longitude.HeaderText = "Longitude";
            this.Longitude.Name = "Longitude";
            // 
            // Altitude
            // 
            this.Altitude.HeaderText = "Altitude";
            this.Altitude.Name = "Altitude";
            // 
            // delimiterGrpBox
            // 
            this.delimiterGrpBox.Controls.Add(this.spaceAndTabButton);
            this.delimiterGrpBox.Controls.Add(this.combineConsecutiveDelimiterCheckBox);
            this.delimiterGrpBox.Controls.Add(this.commaRadioBtn);
            this.delimiterGrpBox.Controls.Add(this.semiColnRadioBtn);
            this.delimiterGrpBox.Controls.Add(this.spaceRadioBtn);
            this.delimiterGrpBox.Controls.Add(this.tabsRadioBtn);
            this.delimiterGrpBox.Location = new System.Drawing.Point(25, 116);
            this.delimiterGrpBox.Name = "delimiterGrpBox";
            this.delimiterGrpBox.Size = new System.Drawing.Size(314, 201);
            this.delimiterGrpBox.TabIndex = 23;
            this.delimiterGrpBox.TabStop = false;
            this.delimiterGrpBox.Text = "Delimiter";
            this.delimiterGrpBox.Enter += new System.EventHandler(this.delimiterGrpBox_Enter);
            // 
            // spaceAndTabButton
            // 
            this.spaceAndTabButton.AutoSize = true;
            this.spaceAndTabButton.Checked = true;
            this.spaceAndTabButton.Location = new System.Drawing.Point(13, 138);
            this.spaceAndTabButton.Name = "spaceAndTabButton";
            this.spaceAndTabButton.Size = new System.Drawing.Size(99, 17);
            this.spaceAndTabButton.TabIndex = 5;
            this.spaceAndTabButton.TabStop = true;
            this.spaceAndTabButton.Text = "Space and Tab";
            this.spaceAndTabButton.UseVisualStyleBackColor = true;
            this.spaceAndTabButton.CheckedChanged += new System.EventHandler(this.spaceAndTabButton_CheckedChanged);
            // 
            // combineConsecutiveDelimiterCheckBox
            // 
            this.combineConsecutiveDelimiterCheckBox.AutoSize = true;
            this.combineConsecutiveDelimiterCheckBox.Checked = true;
            this.combineConsecutiveDelimiterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.combineConsecutiveDelimiterCheckBox.Location = new System.Drawing.Point(12, 176);
            this.combineConsecutiveDelimiterCheckBox.Name = "combineConsecutiveDelimiterCheckBox";
            this.combineConsecutiveDelimiterCheckBox.Size = new System.Drawing.Size(174, 17);
            this.combineConsecutiveDelimiterCheckBox.TabIndex = 4;
            this.combineConsecutiveDelimiterCheckBox.Text = "Combine consecutive delimiters";
            this.combineConsecutiveDelimiterCheckBox.UseVisualStyleBackColor = true;
            this.combineConsecutiveDelimiterCheckBox.CheckedChanged += new System.EventHandler(this.combineConsecutiveDelimiterCheckBox_CheckedChanged);
            // 
            // commaRadioBtn
            // 
            this.commaRadioBtn.AutoSize = true;
            this.commaRadioBtn.Location = new System.Drawing.Point(13, 108);
            this.commaRadioBtn.Name = "commaRadioBtn";
            this.commaRadioBtn.Size = new System.Drawing.Size(60, 17);
            this.commaRadioBtn.TabIndex = 3;
            this.commaRadioBtn.Text = "Comma";
            this.commaRadioBtn.UseVisualStyleBackColor = true;
            this.commaRadioBtn.CheckedChanged += new System.EventHandler(this.commaRadioBtn_CheckedChanged);
            // 
            // semiColnRadioBtn
            // 
            this.semiColnRadioBtn.AutoSize = true;
            this.semiColnRadioBtn.Location = new System.Drawing.Point(12, 79);
            this.semiColnRadioBtn.Name = "semiColnRadioBtn";
            this.semiColnRadioBtn.Size = new System.Drawing.Size(74, 17);
            this.semiColnRadioBtn.TabIndex = 2;
            this.semiColnRadioBtn.Text = "Semicolon";
            this.semiColnRadioBtn.UseVisualStyleBackColor = true;
            this.semiColnRadioBtn.CheckedChanged += new System.EventHandler(this.semiColnRadioBtn_CheckedChanged);
            // 
            // spaceRadioBtn
            // 
            this.spaceRadioBtn.AutoSize = true;
            this.spaceRadioBtn.Location = new System.Drawing.Point(12, 53);
            this.spaceRadioBtn.Name = "spaceRadioBtn";
            this.spaceRadioBtn.Size = new System.Drawing.Size(56, 17);
            this.spaceRadioBtn.TabIndex = 1;
            this.spaceRadioBtn.Text = "Space";
            this.spaceRadioBtn.UseVisualStyleBackColor = true;
            this.spaceRadioBtn.CheckedChanged += new System.EventHandler(this.spaceRadioBtn_CheckedChanged);
            // 
            // tabsRadioBtn
            // 
            this.tabsRadioBtn.AutoSize = true;
            this.tabsRadioBtn.Location = new System.Drawing.Point(12, 26);
            this.tabsRadioBtn.Name = "tabsRadioBtn";
            this.tabsRadioBtn.Size = new System.Drawing.Size(44, 17);
            this.tabsRadioBtn.TabIndex = 0;
            this.tabsRadioBtn.Text = "Tab";
            this.tabsRadioBtn.UseVisualStyleBackColor = true;
            this.tabsRadioBtn.CheckedChanged += new System.EventHandler(this.tabsRadioBtn_CheckedChanged);
            // 
            // columnsGrpBox
            // 
            this.columnsGrpBox.Controls.Add(this.longitudeTextBox);
            this.columnsGrpBox.Controls.Add(this.longitudeLabel);
            this.columnsGrpBox.Controls.Add(this.orientationCheckBox);
            this.columnsGrpBox.Controls.Add(this.kappaTextBox);
            this.columnsGrpBox.Controls.Add(this.phiTextBox);
            this.columnsGrpBox.Controls.Add(this.omegaTextBox);
            this.columnsGrpBox.Controls.Add(this.altitudeTextBox);
            this.columnsGrpBox.Controls.Add(this.latitudeTextBox);
            this.columnsGrpBox.Controls.Add(this.imageIDTextBox);
            this.columnsGrpBox.Controls.Add(this.kappaLabel);
            this.columnsGrpBox.Controls.Add(this.phiLabel);
            this.columnsGrpBox.Controls.Add(this.omegaLabel);
            this.columnsGrpBox.Controls.Add(this.altitudeLabel);
            this.columnsGrpBox.Controls.Add(this.latitudeLabel);
            this.columnsGrpBox.Controls.Add(this.imageIDLabel);
            this.columnsGrpBox.Location = new System.Drawing.Point(370, 116);
            this.columnsGrpBox.Name = "columnsGrpBox";
            this.columnsGrpBox.Size = new System.Drawing.Size(374, 201);
            this.columnsGrpBox.TabIndex = 24;
            this.columnsGrpBox.TabStop = false;
            this.columnsGrpBox.Text = "Columns";
            // 
            // longitudeTextBox
            // 
            this.longitudeTextBox.Location = new System.Drawing.Point(132, 104);
            this.longitudeTextBox.Name = "longitudeTextBox";
            this.longitudeTextBox.Size = new System.Drawing.Size(36, 20);
            this.longitudeTextBox.TabIndex = 17;
            this.longitudeTextBox.TextChanged += new System.EventHandler(this.longitudeTextBox_TextChanged);
            // 
            // longitudeLabel
            // 
            this.longitudeLabel.AutoSize = true;
            this.longitudeLabel.Location = new System.Drawing.Point(17, 107);
            this.longitudeLabel.Name = "longitudeLabel";
            this.longitudeLabel.Size = new System.Drawing.Size(57, 13);
            this.longitudeLabel.TabIndex = 16;
            this.longitudeLabel.Text = "Longitude:";
            // 
            // orientationCheckBox
            // 
            this.orientationCheckBox.AutoSize = true;
            this.orientationCheckBox.Location = new System.Drawing.Point(199, 27);
            this.orientationCheckBox.Name = "orientationCheckBox";
            this.orientationCheckBox.Size = new System.Drawing.Size(104, 17);
            this.orientationCheckBox.TabIndex = 15;
            this.orientationCheckBox.Text = "Load Orientation";
            this.orientationCheckBox.UseVisualStyleBackColor = true;
            this.orientationCheckBox.CheckedChanged += new System.EventHandler(this.orientationCheckBox_CheckedChanged);
            // 
            // kappaTextBox
            // 
            this.kappaTextBox.Location = new System.Drawing.Point(289, 149);
            this.kappaTextBox.Name = "kappaTextBox";
            this.kappaTextBox.Size = new System.Drawing.Size(36, 20);
            this.kappaTextBox.TabIndex = 13;
            this.kappaTextBox.TextChanged += new System.EventHandler(this.kappaTextBox_TextChanged);
            // 
            // phiTextBox
            // 
            this.phiTextBox.Location = new System.Drawing.Point(289, 104);
            this.phiTextBox.Name = "phiTextBox";
            this.phiTextBox.Size = new System.Drawing.Size(36, 20);
            this.phiTextBox.TabIndex = 12;
            this.phiTextBox.TextChanged += new System.EventHandler(this.phiTextBox_TextChanged);
            // 
            // omegaTextBox
            // 
            this.omegaTextBox.Location = new System.Drawing.Point(289, 64);
            this.omegaTextBox.Name = "omegaTextBox";
            this.omegaTextBox.Size = new System.Drawing.Size(36, 20);
            this.omegaTextBox.TabIndex = 11;
            this.omegaTextBox.TextChanged += new System.EventHandler(this.omegaTextBox_TextChanged);
            // 
            // altitudeTextBox
            // 
            this.altitudeTextBox.Location = new System.Drawing.Point(132, 145);
            this.altitudeTextBox.Name = "altitudeTextBox";
            this.altitudeTextBox.Size = new System.Drawing.Size(36, 20);
            this.altitudeTextBox.TabIndex = 10;
            this.altitudeTextBox.TextChanged += new System.EventHandler(this.altitudeTextBox_TextChanged);
            // 
            // latitudeTextBox
            // 
            this.latitudeTextBox.Location = new System.Drawing.Point(132, 64);
            this.latitudeTextBox.Name = "latitudeTextBox";
            this.latitudeTextBox.Size = new System.Drawing.Size(36, 20);
            this.latitudeTextBox.TabIndex = 9;
            this.latitudeTextBox.TextChanged += new System.EventHandler(this.latitudeTextBox_TextChanged);
            // 
            // imageIDTextBox
            // 
            this.imageIDTextBox.Location = new System.Drawing.Point(132, 26);
            this.imageIDTextBox.Name = "imageIDTextBox";
            this.imageIDTextBox.Size = new System.Drawing.Size(36, 20);
            this.imageIDTextBox.TabIndex = 7;
            this.imageIDTextBox.TextChanged += new System.EventHandler(this.imageIDTextBox_TextChanged);
            // 
            // kappaLabel
            // 
            this.kappaLabel.AutoSize = true;
            this.kappaLabel.Location = new System.Drawing.Point(199, 148);
            this.kappaLabel.Name = "kappaLabel";
            this.kappaLabel.Size = new System.Drawing.Size(41, 13);
            this.kappaLabel.TabIndex = 6;
            this.kappaLabel.Text = "Kappa:";
            // 
            // phiLabel
            // 
            this.phiLabel.AutoSize = true;
            this.phiLabel.Location = new System.Drawing.Point(199, 107);
            this.phiLabel.Name = "phiLabel";
            this.phiLabel.Size = new System.Drawing.Size(25, 13);
            this.phiLabel.TabIndex = 5;
            this.phiLabel.Text = "Phi:";
            // 
            // omegaLabel
            // 
            this.omegaLabel.AutoSize = true;
            this.omegaLabel.Location = new System.Drawing.Point(199, 67);
            this.omegaLabel.Name = "omegaLabel";
            this.omegaLabel.Size = new System.Drawing.Size(44, 13);
            this.omegaLabel.TabIndex = 4;
            this.omegaLabel.Text = "Omega:";
            // 
            // altitudeLabel
            // 
            this.altitudeLabel.AutoSize = true;
            this.altitudeLabel.Location = new System.Drawing.Point(17, 148);
            this.altitudeLabel.Name = "altitudeLabel";
            this.altitudeLabel.Size = new System.Drawing.Size(45, 13);
            this.altitudeLabel.TabIndex = 3;
            this.altitudeLabel.Text = "Altitude:";
            // 
            // latitudeLabel
            // 
            this.latitudeLabel.AutoSize = true;
            this.latitudeLabel.Location = new System.Drawing.Point(17, 67);
            this.latitudeLabel.Name = "latitudeLabel";
            this.latitudeLabel.Size = new System.Drawing.Size(48, 13);
            this.latitudeLabel.TabIndex = 2;
            this.latitudeLabel.Text = "Latitude:";
            // 
            // imageIDLabel
            // 
            this.imageIDLabel.AutoSize = true;
            this.imageIDLabel.Location = new System.Drawing.Point(17, 30);
            this.imageIDLabel.Name = "imageIDLabel";
            this.imageIDLabel.Size = new System.Drawing.Size(50, 13);
            this.imageIDLabel.TabIndex = 0;
            this.imageIDLabel.Text = "ImageID:";
            // 
            // startimportLabel
            // 
            this.startimportLabel.AutoSize = true;
            this.startimportLabel.Location = new System.Drawing.Point(38, 338);
            this.startimportLabel.Name = "startimportLabel";
            this.startimportLabel.Size = new System.Drawing.Size(95, 13);
            this.startimportLabel.TabIndex = 25;
            this.startimportLabel.Text = "Start import at row ";
            // 
            // startImportTextBox
            // 
            this.startImportTextBox.Location = new System.Drawing.Point(144, 335);
            this.startImportTextBox.Name = "startImportTextBox";
            this.startImportTextBox.Size = new System.Drawing.Size(31, 20);
            this.startImportTextBox.TabIndex = 26;
            this.startImportTextBox.TextChanged += new System.EventHandler(this.startImportTextBox_TextChanged);
            // 
            // RasterTypeAuxInputsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 572);
            this.Controls.Add(this.startImportTextBox);
            this.Controls.Add(this.startimportLabel);
            this.Controls.Add(this.columnsGrpBox);
            this.Controls.Add(this.delimiterGrpBox);
            this.Controls.Add(this.auxGPSLabel);
            this.Controls.Add(this.auxFlightHeightLabel);
            this.Controls.Add(this.auxFlightHeightTextBox);
            this.Controls.Add(this.gpsButton);
            this.Controls.Add(this.auxGpsTextBox);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.auxInput1TextBox);
            this.Controls.Add(this.auxInput1Label);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.auxInput3Label);
            this.Controls.Add(this.auxInput3TextBox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.auxInput2TextBox);
            this.Controls.Add(this.auxInput2Label);
            this.Controls.Add(this.geolocationGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RasterTypeAuxInputsPage";
            this.Text = "RasterTypeApplanixInputsPage";
            this.Load += new System.EventHandler(this.RasterTypeAuxInputsPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.geolocationGridView)).EndInit();
            this.delimiterGrpBox.ResumeLayout(false);
            this.delimiterGrpBox.PerformLayout();
            this.columnsGrpBox.ResumeLayout(false);
            this.columnsGrpBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }


}
