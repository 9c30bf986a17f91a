/*
 * Dialog that lets the user choose which pages of the report shown in the viewer to add to the
 * map: all pages, the current page, or a typed range expression. Control state is recomputed on
 * load, on each radio click and on each edit of the range text, so OK is usable only when there
 * are pages to choose from. The 1-based page list is built only when OK is clicked. If the range
 * is invalid, an error is shown, the bad part of the text is selected and the dialog stays open.
 * Otherwise the list and the border choice go to EmfElementExport, and the list stays readable
 * through SelectedPages afterwards.
 */
using ESRI.ArcGIS.ReportWriter.Export;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DataDynamics.ActiveReports.Viewer;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    /// <summary>
    /// AddToMapForm:  The AddToMap dialog
    /// </summary>
    internal partial class AddToMapForm : Form
    {
        #region Private State
        private DataDynamics.ActiveReports.Viewer.Viewer viewer;
        private ESRI.ArcGIS.ArcMapUI.IMxDocument mxDocument;
        /// <summary>
        /// Rebuilt from scratch by each Generate method; holds 1-based page numbers in the order
        /// they were produced.
        /// </summary>
        private List<int> selectedPages = new List<int>();
        /// <summary>
        /// A snapshot of the viewer's page taken in the constructor; used for the current-page
        /// option and as the default range text.
        /// </summary>
        private int currentPage;
        #endregion

        #region Constructor
        /// <summary>
        /// AddToMapForm constructor
        /// </summary>
        public AddToMapForm(Viewer arViewer, ESRI.ArcGIS.ArcMapUI.IMxDocument mxDocument)
        {
            viewer = arViewer;
            currentPage = arViewer.ReportViewer.CurrentPage;
            this.mxDocument = mxDocument;

            InitializeComponent();
            // Runs after InitializeComponent, once the form's controls exist.
            RTLHelper.SetRightToLeftProperties(this);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns the live list rather than a copy, so it reflects whatever the last generation
        /// attempt produced.
        /// </summary>
        public List<int> SelectedPages
        {
            get
            {
                return this.selectedPages;
            }
        }
        #endregion

        #region Private Utility Methods
        /// <summary>
        /// Write all page numbers to the list of pages
        /// </summary>
        /// <returns>true if it succeeds</returns>
        private bool GenerateAllPagesList()
        {
            selectedPages.Clear();

            // Pages are numbered from 1, so a three-page document yields [1, 2, 3].
            for (int index = 1; index <= viewer.Document.Pages.Count; ++index)
            {
                selectedPages.Add(index);
            }

            return true;
        }

        /// <summary>
        /// Generates the page list with just the current page
        /// </summary>
        /// <returns>true if it succeeds</returns>
        private bool GenerateCurrentPageList()
        {
            selectedPages.Clear();
            selectedPages.Add(currentPage);

            return true;
        }

        /// <summary>
        /// Reports a malformed piece of the expression, then focuses the text box and selects the
        /// first occurrence of that piece so it can be corrected in place.
        /// </summary>
        private void DisplayPageExpressionError(string subExp)
        {
            string msg = string.Format(Resources.errorPageExpFmt, subExp);
            string title = Resources.appName;

            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);

            textBoxPages.Focus();
            int index = textBoxPages.Text.IndexOf(subExp);
            if (index > -1)
            {
                textBoxPages.Select(index, subExp.Length);
            }
        }

        /// <summary>
        /// The message shows only the page number; subExp is used solely to locate and select the
        /// offending text.
        /// </summary>
        private void DisplayPageIndexError(int page, string subExp)
        {
            string msg = string.Format(Resources.errorPageExpIndexFmt, page);
            string title = Resources.appName;

            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);

            textBoxPages.Focus();
            int index = textBoxPages.Text.IndexOf(subExp);
            if (index > -1)
            {
                textBoxPages.Select(index, subExp.Length);
            }
        }

        /// <summary>
        /// Succeeds only for an integer within 1..Pages.Count, after trimming spaces, so " 3" is
        /// accepted. On a parse failure TryParse leaves result at 0, so the message shows 0; with
        /// five pages, "7" fails and shows 7.
        /// </summary>
        private bool TextToInt(string s, out int result, string expression)
        {
            result = -1;
            if (!int.TryParse(s.Trim(), out result))
            {
                DisplayPageIndexError(result, expression);
                return false;
            }
            else
            {
                if (result < 1 || result > viewer.Document.Pages.Count)
                {
                    DisplayPageIndexError(result, expression);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Generates the page list from the user's range supplied string
        /// </summary>
        /// <returns>True if it succeeds in creating a valid page list</returns>
        private bool GenerateRangePageList()
        {
            // Cleared first so that entries from an earlier attempt do not carry over. A failure
            // partway through leaves the pages added before the error in the list.
            selectedPages.Clear();

            //the user's range select expression is in two independent parts "n-m" and "k, l" style
            string[] ranges = textBoxPages.Text.Split(',');
            // With five pages, "1-3, 5" gives "1-3" → 1, 2, 3 and " 5" → 5, so the result is [1,
            // 2, 3, 5]. Duplicates are kept and order is not sorted, so "2,2" gives [2, 2].
            foreach (string range in ranges)
            {
                if (range.IndexOf('-') != -1)
                {
                    //split "n-m" style
                    string[] pair = range.Split(new char[] { '-' });
                    // "1-2-3" splits into three parts and is rejected here. "-3" splits into two
                    // parts but fails below because the empty first part does not parse.
                    if (pair.Length != 2)
                    {
                        //looks like "1-2-"
                        DisplayPageExpressionError(range);
                        return false;
                    }

                    //try to convert the strings to ints 
                    int low;
                    if (!TextToInt(pair[0], out low, range))
                    {
                        return false;
                    }
                    int high;
                    if (!TextToInt(pair[1], out high, range))
                    {
                        return false;
                    }
                    // A descending range such as "5-3" is rejected rather than reversed.
                    if (low > high)
                    {
                        DisplayPageExpressionError(range);
                        return false;
                    }

                    for (int index = low; index <= high; ++index)
                    {
                        selectedPages.Add(index);
                    }
                }
                else
                {
                    int result;
                    if (!TextToInt(range, out result, range))
                    {
                        return false;
                    }

                    selectedPages.Add(result);
                }
            }

            if (selectedPages.Count < 1)
            {
                DisplayPageExpressionError(textBoxPages.Text);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Generate a page list based on what Range the user wants
        /// </summary>
        /// <returns>false if the range is wrong or can't be converted to ints</returns>
        private bool GeneratePageList()
        {
            if (radioAll.Checked)
            {
                return GenerateAllPagesList();
            }
            else if (radioCurrent.Checked)
            {
                return GenerateCurrentPageList();
            }
            else
            {
                // radioRange.Checked must be true 
                return GenerateRangePageList();
            }
        }

        /// <summary>
        /// Checks for pathological cases and sets the controls in the form accordingly
        /// </summary>
        private void SetControlsState()
        {
            // With no document or no pages, every top-level control is disabled, including the
            // group box and with it the radio buttons and range text, so Cancel is the only way
            // out.
            if (viewer.Document == null || viewer.Document.Pages.Count < 1 )
            {
                foreach (Control c in this.Controls)
                {
                    c.Enabled = false;
                }

                btnCancel.Enabled = true;
            }
            else
            {
                if (radioRange.Checked)
                {
                    labelRangeInstructions.Enabled = true;
                    textBoxPages.Enabled = true;

                    // Only emptiness is checked here; the expression's content is validated when
                    // OK is clicked.
                    btnOK.Enabled = textBoxPages.Text != string.Empty;
                }
                else
                {
                    labelRangeInstructions.Enabled = false;
                    textBoxPages.Enabled = false;

                    btnOK.Enabled = true;
                }
            }

        }
        #endregion

        #region Private Event Handlers
        private void AddToMapForm_Load(object sender, System.EventArgs e)
        {
            // All pages is the default selection each time the form loads.
            radioAll.Checked = true;

            // Prefilling with the current page means switching to Range starts with a valid
            // expression.
            textBoxPages.Text = currentPage.ToString();

            // Guards against a missing document so the label can still be formatted, showing 0.
            int pages = viewer.Document != null ? viewer.Document.Pages.Count : 0;
            radioAll.Text = string.Format(Resources.addToMapAllPages, pages.ToString());

            SetControlsState();
        }

        private void textBoxPages_TextChanged(object sender, EventArgs e)
        {
            SetControlsState();
        }

        private void OnRadio_Click(object sender, EventArgs e)
        {
            SetControlsState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On an invalid range the error has already been shown and the dialog stays open for
            // correction.
            if (!GeneratePageList())
            {
                return;
            }

            EmfElementExport art = new EmfElementExport();
            art.AddBorder = chkUseBoder.Checked;
            // The wait cursor is shown while the export runs and reset to the default afterwards.
            Cursor.Current = Cursors.WaitCursor;
            art.Export(viewer, mxDocument, this.selectedPages);
            Cursor.Current = Cursors.Default;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Disposal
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
                // Drops the reference to the map document when the form is disposed.
                mxDocument = null;
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
