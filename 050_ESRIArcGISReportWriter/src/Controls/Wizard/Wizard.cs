using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Controls.Wizard
{
    /// <summary>
    /// The wizard frame: shows one of its pages at a time with Back, Next, Finish and Cancel
    /// buttons. Leaving a page raises its close event, whose handler can keep the wizard on the
    /// page; Finish closes every page from finish and ends the parent form with OK.
    /// </summary>
    internal class Wizard : UserControl
    {
        /// <summary>
        /// The wizard's pages, in the order Next walks them.
        /// </summary>
        internal class WizardPageCollection : List<WizardPage>
        {
        }

        private WizardPageCollection pages = new WizardPageCollection();
        private int pageIndex = -1;
        private Panel buttonPanel;
        private Button btnBack;
        private Button btnNext;
        private Button btnFinish;
        private Button btnCancel;
        private bool nextEnabled = true;
        private bool finishEnabled = true;
        private bool backEnabled = true;

        public Wizard()
        {
            buttonPanel = new Panel();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 40;
            btnCancel = AddButton("Cancel", 90);
            btnFinish = AddButton("Finish", 180);
            btnNext = AddButton("Next >", 270);
            btnBack = AddButton("< Back", 350);
            btnBack.Click += delegate { Back(); };
            btnNext.Click += delegate { Next(); };
            btnFinish.Click += delegate { Finish(); };
            btnCancel.Click += delegate { Cancel(); };
            this.Controls.Add(buttonPanel);
        }

        private Button AddButton(string text, int right)
        {
            Button button = new Button();
            button.Text = text;
            button.Width = 75;
            button.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button.Top = 8;
            button.Left = buttonPanel.Width - right;
            buttonPanel.Controls.Add(button);
            return button;
        }

        public WizardPageCollection Pages
        {
            get { return pages; }
        }

        public int PageIndex
        {
            get { return pageIndex; }
        }

        public WizardPage Page
        {
            get { return (pageIndex >= 0 && pageIndex < pages.Count) ? pages[pageIndex] : null; }
        }

        public bool NextEnabled
        {
            get { return nextEnabled; }
            set { nextEnabled = value; UpdateButtons(); }
        }

        public bool FinishEnabled
        {
            get { return finishEnabled; }
            set { finishEnabled = value; UpdateButtons(); }
        }

        public bool BackEnabled
        {
            get { return backEnabled; }
            set { backEnabled = value; UpdateButtons(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (pageIndex < 0 && pages.Count > 0)
                ShowPage(0, true);
        }

        /// <summary>
        /// Leaves the current page forward; the page's handler may keep the wizard where it is.
        /// </summary>
        public void Next()
        {
            WizardPage page = this.Page;
            if (page == null || pageIndex + 1 >= pages.Count)
                return;
            PageEventArgs e = new PageEventArgs(pageIndex + 1);
            page.OnCloseFromNext(e);
            if (e.PageIndex < 0 || e.PageIndex >= pages.Count)
                return;
            ShowPage(e.PageIndex, true);
        }

        public void Back()
        {
            WizardPage page = this.Page;
            if (page == null || pageIndex <= 0)
                return;
            PageEventArgs e = new PageEventArgs(pageIndex - 1);
            page.OnCloseFromBack(e);
            if (e.PageIndex < 0 || e.PageIndex >= pages.Count)
                return;
            ShowPage(e.PageIndex, false);
        }

        /// <summary>
        /// Closes every page from finish, in order; a page that sets PageIndex to -1 stops the
        /// finish. Then the parent form ends with OK.
        /// </summary>
        public void Finish()
        {
            for (int i = 0; i < pages.Count; i++)
            {
                PageEventArgs e = new PageEventArgs(i);
                pages[i].OnCloseFromFinish(e);
                if (e.PageIndex < 0)
                    return;
            }
            Form form = this.FindForm();
            if (form != null)
            {
                form.DialogResult = DialogResult.OK;
                form.Close();
            }
        }

        public void Cancel()
        {
            Form form = this.FindForm();
            if (form != null)
            {
                form.DialogResult = DialogResult.Cancel;
                form.Close();
            }
        }

        private void ShowPage(int index, bool fromNext)
        {
            pageIndex = index;
            for (int i = 0; i < pages.Count; i++)
                pages[i].Visible = (i == index);
            UpdateButtons();
            if (fromNext)
                pages[index].OnShowFromNext();
            else
                pages[index].OnShowFromBack();
        }

        private void UpdateButtons()
        {
            btnBack.Enabled = backEnabled && pageIndex > 0;
            btnNext.Enabled = nextEnabled && pageIndex + 1 < pages.Count;
            btnFinish.Enabled = finishEnabled;
        }
    }
}
