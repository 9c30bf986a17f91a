using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Shows a small progress window (caption, instruction, message) while long work runs on the
    /// UI thread. The window shows when the helper is made and closes when it is disposed; Hide
    /// and Show take it away around other dialogs. With CanCancel the user may cancel, and the
    /// work polls IsCancelled.
    /// </summary>
    public class ProgressHelper : IDisposable
    {
        private Form _form;
        private Label _instructionLabel;
        private Label _messageLabel;
        private System.Windows.Forms.Button _cancelButton;
        private bool _canCancel;

        public ProgressHelper(string caption, string instruction)
            : this(caption, instruction, null)
        {
        }

        public ProgressHelper(string caption, string instruction, string message)
            : this(caption, instruction, message, 0)
        {
        }

        /// <summary>
        /// The window shows only once the work has taken the given milliseconds, at the first
        /// update after that; short work shows no window.
        /// </summary>
        public ProgressHelper(string caption, string instruction, string message, int delayMilliseconds)
        {
            _form = new Form();
            _form.Text = caption ?? string.Empty;
            _form.FormBorderStyle = FormBorderStyle.FixedDialog;
            _form.StartPosition = FormStartPosition.CenterScreen;
            _form.ControlBox = false;
            _form.ShowInTaskbar = false;
            _form.ClientSize = new Size(360, 110);

            _instructionLabel = new Label() { Location = new Point(12, 12), Size = new Size(336, 20), Text = instruction ?? string.Empty };
            _messageLabel = new Label() { Location = new Point(12, 40), Size = new Size(336, 20), Text = message ?? string.Empty };
            _cancelButton = new System.Windows.Forms.Button() { Location = new Point(273, 75), Size = new Size(75, 25), Text = "Cancel", Visible = false };
            _cancelButton.Click += delegate { IsCancelled = true; };
            _form.Controls.Add(_instructionLabel);
            _form.Controls.Add(_messageLabel);
            _form.Controls.Add(_cancelButton);

            if (delayMilliseconds <= 0)
                Show();
            else
                _showAfter = DateTime.Now.AddMilliseconds(delayMilliseconds);
        }

        private DateTime? _showAfter;

        /// <summary>
        /// Whether the window offers a Cancel button.
        /// </summary>
        public bool CanCancel
        {
            get { return _canCancel; }
            set
            {
                _canCancel = value;
                if (_cancelButton != null)
                    _cancelButton.Visible = value;
            }
        }

        /// <summary>
        /// True once the user has pressed Cancel.
        /// </summary>
        public bool IsCancelled { get; private set; }

        public void Show()
        {
            if (_form == null)
                return;
            _showAfter = null;
            _form.Show();
            Pump();
        }

        public void Hide()
        {
            if (_form == null)
                return;
            _form.Hide();
        }

        public void UpdateInstruction(string instruction)
        {
            if (_form == null)
                return;
            _instructionLabel.Text = instruction ?? string.Empty;
            Pump();
        }

        public void UpdateMessage(string message)
        {
            if (_form == null)
                return;
            _messageLabel.Text = message ?? string.Empty;
            Pump();
        }

        public void Close()
        {
            if (_form == null)
                return;
            _form.Close();
            _form.Dispose();
            _form = null;
        }

        public void Dispose()
        {
            Close();
        }

        // The work runs on the UI thread: let the window paint and the Cancel button be pressed.
        private void Pump()
        {
            if (_showAfter.HasValue && DateTime.Now >= _showAfter.Value)
            {
                _showAfter = null;
                _form.Show();
            }
            if (_form.Visible)
            {
                _form.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
