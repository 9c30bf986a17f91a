/*
 * A fixed progress dialog for a package transfer. The caller makes it and calls UpdateProgress
 * repeatedly from its own loop, then calls Finish. Cancel only sets a flag; the caller sees it as
 * a false result from UpdateProgress and ends the transfer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// Progress of one package transfer (download or upload) with a Cancel button; UpdateProgress
    /// answers false once the user has cancelled, which stops the transfer.
    /// </summary>
    internal class LayerPackageDownloadForm : Globalization.Form
    {
        private readonly ProgressBar _progress;
        private readonly Label _status;
        private readonly int _totalBytes;
        private bool _cancelled;

        public LayerPackageDownloadForm(string url, string target, int totalBytes, PackageCallbackMode mode)
        {
            _totalBytes = totalBytes;
            Text = ESRI.ArcGIS.Desktop.Framework.Application.Name;
            ClientSize = new Size(420, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            // With no control box there is no close button, so the Cancel button is the only way
            // to stop from the dialog.
            ControlBox = false;

            // A download shows the url, and any other mode shows the target.
            string from = mode == PackageCallbackMode.Download ? url : target;
            Controls.Add(new Label() { Text = from, Location = new Point(12, 10), Size = new Size(396, 20), AutoEllipsis = true });
            // Math.Max keeps the range above zero when the total is zero or negative.
            _progress = new ProgressBar() { Location = new Point(12, 36), Size = new Size(396, 18), Minimum = 0, Maximum = Math.Max(1, totalBytes) };
            _status = new Label() { Location = new Point(12, 60), Size = new Size(300, 20) };
            System.Windows.Forms.Button cancel = new System.Windows.Forms.Button() { Text = "Cancel", Location = new Point(333, 85), Size = new Size(75, 25) };
            // Setting the flag does not close the form; closing is up to the caller.
            cancel.Click += delegate { _cancelled = true; };
            Controls.Add(_progress);
            Controls.Add(_status);
            Controls.Add(cancel);
        }

        public bool UpdateProgress(int bytesDone, int estimatedSecondsToGo)
        {
            // Clamped because the progress bar rejects values outside its range.
            _progress.Value = Math.Max(0, Math.Min(_progress.Maximum, bytesDone));
            // Uses whole kilobytes with integer division: 5000 of 20480 bytes with 90 seconds left
            // reads "4 / 20 KB, 00:01:30".
            _status.Text = (bytesDone / 1024) + " / " + (_totalBytes / 1024) + " KB, " + TimeSpan.FromSeconds(Math.Max(0, estimatedSecondsToGo));
            // Pumps pending window messages so the display updates and a Cancel click is handled
            // while the caller's loop holds the thread.
            System.Windows.Forms.Application.DoEvents();
            return !_cancelled;
        }

        public void Finish(bool success)
        {
            // On failure the bar stays where the last update left it.
            if (success)
                _progress.Value = _progress.Maximum;
        }
    }
}
