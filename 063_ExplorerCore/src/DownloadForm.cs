using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The window shown while a file downloads for longer than a moment: the download's caption,
    /// instruction and message over a running bar, and Cancel. It closes by itself when the
    /// download ends; Cancel marks the download canceled.
    /// </summary>
    internal class DownloadForm : Globalization.Form
    {
        private readonly FileDownload _fileDownload;
        private readonly Timer _timer = new Timer() { Interval = 250 };

        public DownloadForm(FileDownload fileDownload)
        {
            _fileDownload = fileDownload;
            TableLayoutPanel table = DialogLayout.Begin(this, fileDownload.Caption ?? ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, "", new Label() { Text = fileDownload.Instruction ?? "", AutoSize = true });
            DialogLayout.Add(table, "", new Label() { Text = fileDownload.Message ?? fileDownload.Address, AutoSize = true, MaximumSize = new System.Drawing.Size(360, 0) });
            DialogLayout.Add(table, "", new ProgressBar() { Style = ProgressBarStyle.Marquee, Width = 360 });
            System.Windows.Forms.Button cancelButton = DialogLayout.Add(table, "", new System.Windows.Forms.Button() { Text = Properties.Resources.Cancel, DialogResult = DialogResult.Cancel });
            CancelButton = cancelButton;
            _timer.Tick += timer_Tick;
            _timer.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            _timer.Stop();
            if (_fileDownload.Status == DownloadStatus.Downloading)
                _fileDownload.Status = DownloadStatus.Canceled;
            base.OnFormClosing(e);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (_fileDownload.Status != DownloadStatus.Downloading)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
