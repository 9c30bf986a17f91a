using System;
using System.Collections;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Pages
{
    internal partial class SortingPageControl : UserControl
    {
        private FeatureReportInfo reportInfo;
        /// <summary>
        /// Starts true so the first ReportInfo assignment loads the sorter.
        /// </summary>
        private bool sortFieldsChanged = true;

        public SortingPageControl()
        {
            InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this, true);
        }

        #region Public properties

        /// <summary>
        /// Gets or sets the report info.
        /// </summary>
        /// <value>
        /// <see cref="FeatureReportInfo"/>.
        /// </value>
        /// <remarks></remarks>
        public FeatureReportInfo ReportInfo
        {
            get { return reportInfo; }
            set
            {
                // While false, assignments are ignored entirely, including storing the new value.
                // Set SortFieldsChanged to true to force a reload.
                if(!sortFieldsChanged)
                    return;

                reportInfo = value;
                // A null value leaves the flag true, so the next non-null assignment still loads.
                if (reportInfo == null) { return; }

                // Set sorting fields
                reportInfo.ResetSortingFields();
                reportInfo.ResetSummaryFields();
                ArrayList available = new ArrayList();
                reportInfo.GetAvailableSortItems(ref available, true);
                sortControl.AvailableFields = available;
                sortControl.SortFields = reportInfo.SortFields;

                sortFieldsChanged = false;
            }
        }

        /// <summary>
        /// Gets or sets whether the sort fields may have changed.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if changed, otherwise <see langword="false"/>.
        /// </value>
        /// <remarks>Set to <see langword="true"/> to indicate sort fields may have changed.</remarks>
        public bool SortFieldsChanged
        {
            get { return sortFieldsChanged; }
            set { sortFieldsChanged = value; }
        }

        #endregion

        /// <summary>
        /// Saves the data.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if accepted.
        /// </returns>
        /// <remarks></remarks>
        public bool SaveData()
        {
            if (sortControl.DuplicateSortFields)
            {
                MessageBox.Show(
                    Resources.sortErrorDuplicate,
                    Resources.appName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // Requires ReportInfo to have been set. The old sort fields are cleared before the
            // sorter's list is stored.
            reportInfo.ResetSortingFields();
            reportInfo.SortFields = sortControl.SortFields;

            return true;
        }

        private void btnSortSummaryOptions_Click(object sender, EventArgs e)
        {
            SummaryOptionsForm form = new SummaryOptionsForm(reportInfo);
            form.ShowDialog();
        }
    }
}
