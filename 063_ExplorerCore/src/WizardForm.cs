using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The frame of the wizards: one page at a time above Back, Next and Cancel. The wizard that
    /// owns the form handles Back and Next and chooses the page to activate.
    /// </summary>
    internal class WizardForm : Globalization.Form
    {
        private readonly Panel _pagePanel;
        private readonly System.Windows.Forms.Button _backButton;
        private readonly System.Windows.Forms.Button _nextButton;
        private readonly System.Windows.Forms.Button _cancelButton;
        private WizardPage _activePage;

        public WizardForm()
        {
            ClientSize = new Size(520, 400);
            MinimumSize = new Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MaximizeBox = false;
            MinimizeBox = false;

            _pagePanel = new Panel() { Dock = DockStyle.Fill };
            FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
            _cancelButton = new System.Windows.Forms.Button() { Text = "Cancel", DialogResult = DialogResult.Cancel };
            _nextButton = new System.Windows.Forms.Button() { Text = Properties.Resources.NextButton };
            _backButton = new System.Windows.Forms.Button() { Text = "< Back", Enabled = false };
            buttons.Controls.Add(_cancelButton);
            buttons.Controls.Add(_nextButton);
            buttons.Controls.Add(_backButton);
            Controls.Add(_pagePanel);
            Controls.Add(buttons);
            CancelButton = _cancelButton;
        }

        public System.Windows.Forms.Button BackButton
        {
            get { return _backButton; }
        }

        public System.Windows.Forms.Button NextButton
        {
            get { return _nextButton; }
        }

        public WizardPage ActivePage
        {
            get { return _activePage; }
        }

        /// <summary>
        /// Gives Next its own text back after a last page showed Finish on it.
        /// </summary>
        public void RestoreNextButtonText()
        {
            _nextButton.Text = Properties.Resources.NextButton;
        }

        /// <summary>
        /// Ends the wizard with the given result.
        /// </summary>
        public void Close(DialogResult result)
        {
            DialogResult = result;
            Close();
        }

        /// <summary>
        /// Leaves the current page and shows the given one, filling the form.
        /// </summary>
        public void ActivatePage(WizardPage page)
        {
            if (_activePage != null)
            {
                _activePage.Deactivate();
                _pagePanel.Controls.Remove(_activePage);
            }
            _activePage = page;
            if (page != null)
            {
                page.Dock = DockStyle.Fill;
                _pagePanel.Controls.Add(page);
                page.Activate();
            }
        }
    }
}
