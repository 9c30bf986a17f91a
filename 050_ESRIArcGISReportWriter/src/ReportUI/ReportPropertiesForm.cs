/*
 * Dialog for editing a feature report's settings: the table-of-contents field, the dataset options
 * (edited in a sub-dialog) and the sort fields. The constructor copies the dataset mode and
 * definition expression into pending fields. Load fills the combo box and sort control, then
 * disables everything if there is no report info. OK validates both pages and closes with
 * DialogResult.OK. Nothing in the form calls SaveProperties, so writing the edits back is left to
 * whoever shows it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using ESRI.ArcGIS.ReportWriter.Utilities;
using ESRI.ArcGIS.ReportWriter.ReportWizard;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core;


namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    internal partial class ReportPropertiesForm : Form
    {
        /// <summary>
        /// Null when the report is null or its FeatureReport is not a FeatureReportInfo; the load,
        /// save and options handlers then return early.
        /// </summary>
        FeatureReportInfo reportInfo;
        /// <summary>
        /// Pending dataset options, copied from the report and replaced only when the options
        /// sub-dialog returns OK.
        /// </summary>
        DatasetModes datasetMode;
        /// <summary>
        /// Stays false unless the sub-dialog was accepted, so DataPage_Save leaves dataset mode,
        /// expression and extent untouched otherwise.
        /// </summary>
        bool dsOptionsChanged;
        private string definitionExpresion = "";


        public ReportPropertiesForm(ARReport report)
        {
            if (report != null)
                reportInfo = report.FeatureReport as FeatureReportInfo;

            if (reportInfo != null)
            {
                datasetMode = reportInfo.DatasetMode;
                definitionExpresion = reportInfo.DefinitionExpression;
            }

            InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this);
        }


        /// <summary>
        /// Does no validation of its own; ValidatePages runs only in btnOK_Click.
        /// </summary>
        public void SaveProperties()
        {
            if (reportInfo == null)
                return;

            DataPage_Save();
            SortPage_Save();
        }


        private void SetControlState()
        {
            if (reportInfo == null)
            {
                // Only controls inside the tab pages are disabled; Cancel sits on the form itself
                // and stays usable.
                foreach (TabPage tabPage in tabControl.TabPages)
                {
                    foreach (Control ctrl in tabPage.Controls)
                        ctrl.Enabled = false;
                }
                btnOK.Enabled = false;
            }
        }


        private bool ValidatePages()
        {
            if (!DataPage_ValidatePage())
                return false;

            if (!SortPage_ValidatePage())
                return false;

            return true;
        }


        /// <summary>
        /// Both pages are filled before SetControlState, so the disabled controls still show their
        /// contents.
        /// </summary>
        private void ReportPropertiesForm_Load(object sender, EventArgs e)
        {
            DataPage_Load();
            SortPage_Load();
            SetControlState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When a page fails, the dialog stays open because DialogResult is never set.
            if (!ValidatePages())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region tabData

        private bool DataPage_ValidatePage()
        {
            return true;
        }

        private void DataPage_Save()
        {
            // The "none" entry at index 0 is a string, not a ReportField, so the cast yields null
            // and clears the TOC field.
            reportInfo.TOCField = cboFieldsContentsField.SelectedItem as ReportField;

            if (dsOptionsChanged)
            {
                reportInfo.DatasetMode = datasetMode;
                reportInfo.DefinitionExpression = definitionExpresion;

                // The extent is captured only in Extent mode; any other mode clears a stored
                // extent.
                if (reportInfo.DatasetMode == DatasetModes.Extent)
                    reportInfo.Extent = ESRI.ArcGIS.ReportWriter.Utilities.LayerHelperUI.GetTableExtent(reportInfo.Application, reportInfo.SelectedItem as ESRI.ArcGIS.Geodatabase.ITable);
                else
                    reportInfo.Extent = null;
            }
        }

        private void DataPage_Load()
        {
            cboFieldsContentsField.Items.Clear();
            // Index 0 always holds the "none" entry, so the default selection means no TOC field.
            cboFieldsContentsField.Items.Add(Properties.Resources.sortNone);
            cboFieldsContentsField.SelectedIndex = 0;

            if (reportInfo == null)
                return;

            foreach (ReportField field in reportInfo.SourceFields)
            {
                // Only fields that are valid for sorting can be chosen as the TOC field.
                if (field.IsValidSortField)
                    cboFieldsContentsField.Items.Add(field);
            }

            if (reportInfo.TOCField != null)
                cboFieldsContentsField.SelectedItem = reportInfo.TOCField;
        }
        #endregion

        private void btnFieldsOptions_Click(object sender, EventArgs e)
        {
            if (reportInfo == null)
                return;

            using (DatasetOptionsForm subform = new DatasetOptionsForm(reportInfo))
            {
                subform.DatasetMode = datasetMode;
                subform.DefinitionExpression = definitionExpresion;

                subform.ShowDialog(this);

                // If the user cancels, the earlier pending values are kept.
                if (subform.DialogResult == DialogResult.OK)
                {
                    dsOptionsChanged = true;
                    datasetMode = subform.DatasetMode;
                    definitionExpresion = subform.DefinitionExpression;
                }
            }
        }

        #region tabSorting

        private bool SortPage_ValidatePage()
        {
            // A message is shown and the OK handler returns before closing the dialog.
            if (sortControl.DuplicateSortFields)
            {
                MessageBox.Show(Properties.Resources.sortErrorDuplicate,
                    Properties.Resources.appName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            return true;
        }


        private void SortPage_Save()
        {
            // Existing sort settings are reset before the edited list is assigned.
            reportInfo.ResetSortingFields();
            reportInfo.SortFields = sortControl.SortFields;
        }


        private void SortPage_Load()
        {
            if (reportInfo == null)
                return;

            ArrayList availableItems = new ArrayList();
            reportInfo.GetAvailableSortItems(ref availableItems, true);


            sortControl.AvailableFields = availableItems;
            sortControl.SortFields = reportInfo.SortFields;
        }
        #endregion

    }
}
