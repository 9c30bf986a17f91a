using System;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Controls.Wizard
{
    /// <summary>
    /// One page of the <see cref="Wizard"/>: a panel holding the page's controls, told when it is
    /// shown and when the wizard leaves it.
    /// </summary>
    internal class WizardPage : Panel
    {
        private bool isFinishPage = false;

        public event EventHandler ShowFromNext;
        public event EventHandler ShowFromBack;
        public event PageEventHandler CloseFromNext;
        public event PageEventHandler CloseFromBack;
        public event PageEventHandler CloseFromFinish;

        public WizardPage()
        {
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Whether Finish is offered on this page.
        /// </summary>
        public bool IsFinishPage
        {
            get { return isFinishPage; }
            set { isFinishPage = value; }
        }

        internal void OnShowFromNext()
        {
            if (ShowFromNext != null)
                ShowFromNext(this, EventArgs.Empty);
        }

        internal void OnShowFromBack()
        {
            if (ShowFromBack != null)
                ShowFromBack(this, EventArgs.Empty);
        }

        internal void OnCloseFromNext(PageEventArgs e)
        {
            if (CloseFromNext != null)
                CloseFromNext(this, e);
        }

        internal void OnCloseFromBack(PageEventArgs e)
        {
            if (CloseFromBack != null)
                CloseFromBack(this, e);
        }

        internal void OnCloseFromFinish(PageEventArgs e)
        {
            if (CloseFromFinish != null)
                CloseFromFinish(this, e);
        }
    }
}
