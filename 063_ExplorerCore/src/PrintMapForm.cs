/*
 * Builds a fixed-size print dialog that collects a title, an orientation and a printer, and hands
 * them back through its properties after ShowDialog returns. The caller supplies two ready-made
 * preview bitmaps. Setting either one, or toggling either orientation radio button, goes through
 * ShowPreview, which shows the bitmap matching the checked orientation. One PrinterSettings
 * instance is edited in place by the printer button's PrintDialog, and its landscape flag is
 * written only when the PrinterSettings getter is read.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that prints the map: the title printed above it, portrait or landscape with a
    /// preview of each, and the printer.
    /// </summary>
    internal class PrintMapForm : Globalization.Form
    {
        private readonly TextBox _titleTextBox = new TextBox() { Width = 300 };
        /// <summary>
        /// Checked = true makes portrait the starting choice, so ShowPreview shows the portrait
        /// bitmap until landscape is checked.
        /// </summary>
        private readonly RadioButton _portraitRadioButton = new RadioButton() { Text = Properties.Resources.PrintPortraitOption, AutoSize = true, Checked = true };
        private readonly RadioButton _landscapeRadioButton = new RadioButton() { Text = Properties.Resources.PrintLandscapeOption, AutoSize = true };
        /// <summary>
        /// Zoom scales whichever preview is shown to fit the 220 by 220 box while keeping its
        /// aspect ratio.
        /// </summary>
        private readonly PictureBox _previewPictureBox = new PictureBox() { Width = 220, Height = 220, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        /// <summary>
        /// A single instance serves the whole dialog. PrintDialog edits it directly, and the
        /// PrinterSettings getter returns this same object.
        /// </summary>
        private readonly PrinterSettings _printerSettings = new PrinterSettings();
        /// <summary>
        /// Both previews stay null until the caller sets them, and this class never disposes them.
        /// </summary>
        private Bitmap _portraitPreview;
        private Bitmap _landscapePreview;

        public PrintMapForm()
        {
            Text = Properties.Resources.Print;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;

            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(8) };
            panel.Controls.Add(new Label() { Text = Properties.Resources.PrintTitle, AutoSize = true });
            panel.Controls.Add(_titleTextBox);
            panel.Controls.Add(_portraitRadioButton);
            panel.Controls.Add(_landscapeRadioButton);
            panel.Controls.Add(_previewPictureBox);
            System.Windows.Forms.Button printerButton = new System.Windows.Forms.Button() { Text = Properties.Resources.PrintPrinter, AutoSize = true };
            printerButton.Click += printerButton_Click;
            panel.Controls.Add(printerButton);
            FlowLayoutPanel buttons = new FlowLayoutPanel() { FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            System.Windows.Forms.Button okButton = new System.Windows.Forms.Button() { Text = Properties.Resources.OK, DialogResult = DialogResult.OK };
            System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button() { Text = Properties.Resources.Cancel, DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancelButton);
            buttons.Controls.Add(okButton);
            panel.Controls.Add(buttons);
            Controls.Add(panel);
            AcceptButton = okButton;
            CancelButton = cancelButton;

            // Both radio buttons share the panel, so one click fires CheckedChanged on the button
            // losing the check and on the one gaining it. ShowPreview therefore runs twice, and
            // both runs show the same image.
            _portraitRadioButton.CheckedChanged += delegate { ShowPreview(); };
            _landscapeRadioButton.CheckedChanged += delegate { ShowPreview(); };
        }

        public Bitmap PortraitPreview
        {
            get { return _portraitPreview; }
            // The picture refreshes at once, so a preview can be set before or after the dialog is
            // shown. Null leaves the box empty while that orientation is checked.
            set { _portraitPreview = value; ShowPreview(); }
        }

        public Bitmap LandscapePreview
        {
            get { return _landscapePreview; }
            set { _landscapePreview = value; ShowPreview(); }
        }

        /// <summary>
        /// The chosen printer, its page set to the chosen orientation.
        /// </summary>
        public PrinterSettings PrinterSettings
        {
            get
            {
                // The orientation is copied into the settings on every read, not when the radio
                // buttons change.
                _printerSettings.DefaultPageSettings.Landscape = _landscapeRadioButton.Checked;
                return _printerSettings;
            }
        }

        /// <summary>
        /// The title printed above the map.
        /// </summary>
        public string Title
        {
            get { return _titleTextBox.Text; }
        }

        private void ShowPreview()
        {
            _previewPictureBox.Image = _landscapeRadioButton.Checked ? _landscapePreview : _portraitPreview;
        }

        private void printerButton_Click(object sender, EventArgs e)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                // The user's printer choice goes straight into the shared instance. The dialog's
                // result is ignored, so this button never closes the form or sets its
                // DialogResult.
                dialog.PrinterSettings = _printerSettings;
                dialog.ShowDialog(this);
            }
        }
    }
}
