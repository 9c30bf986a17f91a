/*
 * Shows one modeless reviewer manager dialog, creating it on the first call and reusing it on
 * later calls. ShowDialog stores the app reference, builds and initializes the form once, and
 * hooks its Closing event. It then restores the form if minimized and shows it under the given
 * window handle if hidden. When the form closes, the handler drops the form reference so the next
 * call builds a fresh one.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.Production;


namespace ESRI.Production.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("4b4f4b0b-fd17-42b3-a45c-4b756df7842c")]
    public class ReviewerManager : IReviewerManagerDialog
    {
        //IDialog Variables
        private ReviewerManagerDialog m_ipForm;
        private AppRef m_ipApp = null;

        //Constructor
        public ReviewerManager()
        {
        }

        //Destructor
        ~ReviewerManager()
        {
            m_ipApp = null;
        }
        #region IDialog Implementations
        /// <summary>
        /// Called once to initula the dialog. Usually called to show.
        /// </summary>
        /// <param name="HWND"></param>
        public void ShowDialog(AppRef ipApp, int HWND)
        {
            m_ipApp = ipApp;
            // Repeated calls reuse the held form instead of opening a second window.
            if(m_ipForm == null)
            {
                m_ipForm = new ReviewerManagerDialog();
                m_ipForm.Initialize(m_ipApp);
                // Lets FormIsClosing clear m_ipForm, so a later ShowDialog builds a new form.
                m_ipForm.Closing += new EventHandler<EventArgs>(FormIsClosing);
            }

            if(m_ipForm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                m_ipForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }

            if(m_ipForm.Visible == false)
            {
                 // The window handle is wrapped and passed as the owner, so the form opens
                 // modeless over that window.
                 m_ipForm.Show(new Win32Window(HWND));
            }
        }

        private void FormIsClosing(object sender, EventArgs e)
        {
            //Clean Up and dispose of the this class
            System.GC.Collect();
            // Clearing the field makes the null check in ShowDialog create and initialize a new
            // form next time.
            m_ipForm = null;
        }
        #endregion
    }
}
