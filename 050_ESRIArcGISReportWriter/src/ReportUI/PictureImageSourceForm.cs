/*
 * A modal dialog that lets the user choose where a report picture gets its content: a data field
 * picked from a list, an image file path typed or browsed, or an image loaded into memory now. On
 * load it fills the field list from PictureSource, checks the radio button that matches its mode,
 * then works out which controls are enabled. Every radio, text or selection change reruns
 * UpdateControlState, which also enables OK only when the chosen mode has a value. OK first clears
 * the picture's old data field, image and tag, then writes only the chosen value back into
 * PictureSource.Picture.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers;
using ESRI.ArcGIS.ReportWriter.Properties;
using DataDynamics.ActiveReports;

namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    internal partial class PictureImageSourceForm : Form
    {
        /// <summary>
        /// True only while pbImage shows an image this form loaded from disk, so the form must
        /// dispose it; false for an image taken from PictureSource or one already handed to the
        /// picture on OK.
        /// </summary>
        bool _imageOwned = false;

		public PictureImageSourceForm()
        {
            InitializeComponent();
        }
		
		#region Cleanup

        /// <summary>
        /// Called from the designer's Dispose before the components container and the base form are
        /// disposed.
        /// </summary>
        private void InternalDispose(bool disposing)
        {
            if (disposing)
            {
                if (cboFields != null && cboFields.Items != null)
                    cboFields.Items.Clear();
                PictureSource = null;
                if (_imageOwned && pbImage != null)
                    pbImage.Dispose();
                pbImage = null;
            }
        }

		#endregion

		#region Public properties

        /// <summary>
        /// Gets or sets the picture image source.
        /// </summary>
        /// <value>
        /// <see cref="ReportPictureSource"/>.
        /// </value>
        /// <remarks></remarks>
        public ReportPictureSource PictureSource
        {
            get;
            set;
        }

        #endregion

        #region Event handers

        private void PictureImageSourceForm_Load(object sender, EventArgs e)
        {
            // Runs after PictureSource has been assigned by the caller, since the controls are
            // filled from it.
            LoadItems();
        }

        private void rdoDataField_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControlState();
        }

        private void rdoImagePath_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControlState();
        }

        private void rdoImage_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControlState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A failed save leaves the dialog open with DialogResult unchanged, so the user can
            // fix the choice.
            if (!SaveAndValidate()) { return; }

            // All OK

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnBrowsePath_Click(object sender, EventArgs e)
        {
            string filePath = BrowseForImageFile(txtImagePath.Text, true);
            // Returns early on cancel (empty string) or on picking the same file, so no redundant
            // state update runs.
            if (string.IsNullOrEmpty(filePath) ||
                txtImagePath.Text == filePath) { return; }

            // Got a new file path
            txtImagePath.Text = filePath;
            UpdateControlState();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The file itself is loaded into memory here rather than stored as a path, as
            // btnBrowsePath_Click does.
            string filePath = BrowseForImageFile(txtImagePath.Text, true);
            if (string.IsNullOrEmpty(filePath)) { return; }

            // Got a new file path
            System.Drawing.Image img = SafeLoadImage(filePath);
            // A null image means loading failed and the user was already told, so the previous
            // preview stays.
            if (img != null)
            {
                // An image that came from PictureSource is not disposed here, because the picture
                // may still own it.
                if (pbImage.Image != null && _imageOwned) { pbImage.Image.Dispose(); }
                pbImage.Image = img;
                _imageOwned = true;
            }

            UpdateControlState();
        }

        private void txtImagePath_TextChanged(object sender, EventArgs e)
        {
            // Path text only decides the OK state in path mode, so edits made in other modes are
            // ignored.
            if (!rdoImagePath.Checked) { return; }
            UpdateControlState();
        }

        private void cboFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlState();
        }

        #endregion

        #region Helper methods

        private void LoadFieldsCombo()
        {
            cboFields.Items.Clear();
            // Without a picture there is no current field to select, so the list stays empty even
            // if Fields has entries.
            if (PictureSource == null || PictureSource.Picture == null) { return; }

            // Load fields (for fields mode)
            if (PictureSource.Fields != null)
            {
                foreach (string field in PictureSource.Fields)
                {
                    cboFields.Items.Add(field);
                }
            }


            // Store and select
            if (!string.IsNullOrEmpty(PictureSource.Picture.DataField))
            {
                // Selects by value, so the stored field name must match one of the listed names
                // exactly.
                cboFields.SelectedItem = PictureSource.Picture.DataField;
            }
            else
            {
                cboFields.SelectedIndex = -1;
            }
        }

        private void LoadControls()
        {
            if (PictureSource == null) { return; }


            switch (PictureSource.Mode)
            {
                case ReportPictureSource.SourceMode.DataField:
                    rdoDataField.Checked = true;
                    break;
                case ReportPictureSource.SourceMode.ImagePath:
                    rdoImagePath.Checked = true;
                    // Path mode keeps the file path in the picture's Tag, as SaveAndValidate
                    // stores it.
                    txtImagePath.Text = PictureSource.Picture.Tag as string;
                    break;
                case ReportPictureSource.SourceMode.Image:
                    rdoImage.Checked = true;
                    // The preview shares the picture's own image; _imageOwned stays false so the
                    // form will not dispose it.
                    pbImage.Image = PictureSource.Picture.Image;
                    break;
            }
        }

        /// <summary>
        /// Fields must be loaded before LoadControls checks a radio button, because that check
        /// raises CheckedChanged and the field selection is read then.
        /// </summary>
        private void LoadItems()
        {
            LoadFieldsCombo();
            LoadControls();
            UpdateControlState();
        }

        /// <summary>
        /// Returns whether the checked mode has a value, for example data field mode with no
        /// selected field gives false and disables OK; with no radio checked it also gives false.
        /// </summary>
        private bool UpdateControlState()
        {
            bool haveSource = false;

            // Data field mode?
            if (rdoDataField.Checked)
            {
                cboFields.Enabled = true; // always
                haveSource = !string.IsNullOrEmpty(cboFields.SelectedItem as string);
            }
            else
            {
                cboFields.Enabled = false;
            }

            // Image path mode?
            if (rdoImagePath.Checked)
            {
                btnBrowsePath.Enabled = true; // always
                txtImagePath.Enabled = true; // always
                haveSource = !string.IsNullOrEmpty(txtImagePath.Text);
            }
            else
            {
                btnBrowsePath.Enabled = false;
                txtImagePath.Enabled = false;
            }

            // Image mode?
            if (rdoImage.Checked)
            {
                btnBrowse.Enabled = true; // always
                haveSource = pbImage.Image != null;
            }
            else
            {
                btnBrowse.Enabled = false;
            }

            btnOK.Enabled = haveSource;

            return haveSource;
        }

        private bool SaveAndValidate()
        {
            // Validate state
            if (!UpdateControlState()) { return false; }
            // UpdateControlState passing already implies one mode has a value; a null picture
            // still rejects the save.
            Picture picture = PictureSource.Picture;
            if (picture == null) { return false; }

            // Reset picture properties
            ResetImageProperties(picture);

            // Store
            if (rdoDataField.Checked)
            {
                picture.DataField = cboFields.SelectedItem as string;
            }
            else if (rdoImagePath.Checked)
            {
                picture.Tag = txtImagePath.Text;
            }
            else if (rdoImage.Checked)
            {
                // Ownership of the image moves to the picture: clearing pbImage and the flag keeps
                // form disposal from freeing it.
                picture.Image = pbImage.Image;
                pbImage.Image = null;
                _imageOwned = false;
            }
            else
            {
                return false; // unknown value (shouldn't happen)
            }

            // Set
            PictureSource.Picture = picture;

            return true;
        }

        /// <summary>
        /// Returns the chosen file path, or an empty string when the user cancels, which both
        /// browse handlers treat as no change.
        /// </summary>
        private string BrowseForImageFile(string initialFile, bool checkFileExists)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = Resources.openFileTitle;
            dlg.Filter = string.Format(
                Resources.openImagePathFilterFmt,
                "(*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico,*.emf,*.wmf)|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico;*.emf;*.wmf|",
                "(*.bmp,*.gif,*.jpg,*.jpeg,*.png,*.ico)|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico|",
                "(*.emf,*.wmf)|*.emf;*.wmf");
            // FilterIndex is 1-based, so this selects the first filter, the one listing all
            // supported image types.
            dlg.FilterIndex = 1;
            dlg.CheckFileExists = checkFileExists;
            // The initial file is only pre-filled when it exists, so a half-typed path opens the
            // dialog without a file name.
            if (!string.IsNullOrEmpty(initialFile) && System.IO.File.Exists(initialFile))
            {
                dlg.FileName = initialFile;
            }

            if (dlg.ShowDialog() != DialogResult.OK) { return string.Empty; }
            return dlg.FileName;
        }

        private void ResetImageProperties(Picture picture)
        {
            if (picture == null) { return; }

            picture.DataField = string.Empty;
            // The image shown in pbImage is spared because it is about to be assigned back to the
            // picture in image mode.
            if (picture.Image != null && picture.Image != pbImage.Image) { picture.Image.Dispose(); }
            picture.Image = null;
            picture.Tag = null;
        }

        /// <summary>
        /// Returns the loaded image, or null after tracing the error and showing it in a message
        /// box titled with the form's caption.
        /// </summary>
        private System.Drawing.Image SafeLoadImage(string filePath)
        {
            try
            {
                return System.Drawing.Image.FromFile(filePath);
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("PictureImageSourceForm.SafeLoadImage() - Exception: " + e.Message);
                string msg = string.Format(Resources.picSourceLoadErrorFmt, e.Message);
                MessageBox.Show(msg, Text);
            }

            return null;
        }

        /// <summary>
        /// Returns false for web-style prefixes such as "http:" or "ftp:", and for any string
        /// Path.GetFullPath rejects; a null path throws inside the try and also gives false.
        /// </summary>
        private bool IsValidFilePath(string filePath)
        {
            try
            {
                // Http and Ftp are valid uri paths, but invalid for file paths
                if (filePath.StartsWith("http:") ||
                    filePath.StartsWith("https:") ||
                    filePath.StartsWith("ftp:") ||
                    filePath.StartsWith("ftps:"))
                {
                    return false;
                }

                System.IO.Path.GetFullPath(filePath);
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Returns true only when the string parses as an absolute URI: "C:\a.png" parses as a file
        /// URI and gives true, while a relative "a.png" throws and gives false.
        /// </summary>
        private bool IsValidUriPath(string uriPath)
        {
            Uri outUri = null;
            try
            {
                outUri = new Uri(uriPath);
            }
            catch { }
            return outUri != null;
        }

        #endregion
    }
}
