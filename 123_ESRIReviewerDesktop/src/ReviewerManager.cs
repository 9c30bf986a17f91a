/*
 * Keeps at most one modeless reviewer dialog, building it on the first ShowDialog, reusing it
 * while open and dropping it once it closes.
 */
using ESRI.ArcGIS.Framework;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4b4f4b0b-fd17-42b3-a45c-4b756df7842c")]
    public class ReviewerManager : IReviewerManagerDialog
    {
        private ReviewerManagerDialog m_ipForm;
        private AppRef m_ipApp;

        public ReviewerManager()
        {
        }

        ~ReviewerManager()
        {
            m_ipApp = null;
        }

        #region IReviewerManagerDialog Implementation

        public void ShowDialog(AppRef ipApp, int HWND)
        {
            m_ipApp = ipApp;

            // The form is built and initialized once; a later call with another app updates
            // m_ipApp but leaves the open form as it was.
            if (m_ipForm == null)
            {
                m_ipForm = new ReviewerManagerDialog();
                m_ipForm.Initialize(m_ipApp);
                m_ipForm.Closing += FormIsClosing;
            }

            // Need to restore window first.
            if (m_ipForm.WindowState == FormWindowState.Minimized) m_ipForm.WindowState = FormWindowState.Normal;

            if (!m_ipForm.Visible)
            {
                // Show returns at once, with the wrapped handle as owner window.
                m_ipForm.Show(new RevWin32Window(HWND));
            }
        }

        private void FormIsClosing(object sender, EventArgs e)
        {
            GC.Collect();
            // Clearing the field makes the next ShowDialog build and initialize a new form.
            m_ipForm = null;
        }
        #endregion
    }
}
