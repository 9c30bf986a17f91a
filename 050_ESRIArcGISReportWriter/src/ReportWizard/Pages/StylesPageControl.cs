/*
 * A wizard page that lists the available report styles and shows a preview image of the one
 * selected. Setting ReportInfo fills the list, only the first time, with system styles followed by
 * user styles, and picks a starting selection. Every selection change redraws the preview.
 * SaveData copies the selected style, or null when nothing is selected, back into the report info.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Pages
{
    internal partial class StylesPageControl : UserControl
    {
        private FeatureReportInfo reportInfo;
        /// <summary>
        /// Set after the first fill so later ReportInfo assignments keep the list and the user's
        /// selection.
        /// </summary>
        private bool loaded;

        public StylesPageControl()
        {
            InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this, true);
        }

        #region Public properties

        /// <summary>
        /// Gets or sets the feature report info.
        /// </summary>
        /// <value>
        /// <see cref="FeatureReportInfo"/>.
        /// </value>
        /// <remarks></remarks>
        public FeatureReportInfo ReportInfo
        {
            get { return reportInfo; }
            // Setting the property also refreshes the preview, even when the list was already
            // loaded.
            set { reportInfo = value; LoadControls(); SetControlsState(); }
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
            if (reportInfo == null) { return false; }
            reportInfo.Style = listStyleStyles.SelectedItem as ReportStyle;
            return true;
        }

        private void LoadControls()
        {
            if (loaded) { return; }

            // Styles
            ReportStylesManager manager = new ReportStylesManager();
            manager.Load();
            listStyleStyles.Items.Clear();
            int firstDefault = -1;
            foreach (ReportStyle s in manager.SystemStyles.Styles)
            {
                int count = listStyleStyles.Items.Add(s);
                // Keeps the first default found in list order, so a default system style wins over
                // a default user style; with system [A, B default] and user [C default] the start
                // index is 1.
                if (s.Default && firstDefault == -1) { firstDefault = count; }
            }
            foreach (ReportStyle s in manager.UserStyles.Styles)
            {
                int count = listStyleStyles.Items.Add(s);
                if (s.Default && firstDefault == -1) { firstDefault = count; }
            }

            // No default style: fall back to the report's current style
            if (reportInfo != null && reportInfo.Style != null && firstDefault == -1)
            {
                // Matched by display text; a style with no match gives -1, which the next line
                // turns into 0.
                firstDefault = listStyleStyles.FindStringExact(reportInfo.Style.ToString());
            }
            if (firstDefault == -1) { firstDefault = 0; }

            // Skips selecting when the list is empty, since index 0 would be out of range.
            if (listStyleStyles.Items.Count > firstDefault) { listStyleStyles.SelectedIndex = firstDefault; }

            loaded = true;
        }

        private void SetControlsState()
        {
            ReportStyle style = listStyleStyles.SelectedItem as ReportStyle;
            if (style != null)
            {
                // The preview is rendered at the picture box's current size.
                picPreview.Image = style.GetPreview(false, picPreview.Size);
                picPreview.Visible = true;
            }
            else
			{	
                picPreview.Image = null;
                picPreview.Visible = false;
            }
        }

        private void listStyleStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlsState();
        }
    }
}
