using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;
using ESRI.Production.Engine;

namespace ESRI.Production.CustomSteps.Engine
{
    /// <summary>
    /// COM entry point for the start-session dialog. Results are copied out of the form so they
    /// stay readable after the form is dropped.
    /// </summary>
    [ComVisible(true), Guid("4D0BC8E7-5192-4911-8528-92B412025805"), ClassInterface(ClassInterfaceType.None)]
    public class StartRevSession : IRevStartSessionDialog
    {
        public StartRevSession()
        {
            m_ipForm = new StartRevSessionDialog();
        }

        ~StartRevSession()
        {
        }

        StartRevSessionDialog m_ipForm;
        bool m_bWasCanceled;
        Int32 m_intRevSessionID = -1;

        /// <summary>
        /// Show the dialog.  Construct the form each and every single time in case this is hosted in process, we don't
        /// want the events handlers messed up.
        /// </summary>
        /// <param name="lngHandle"></param>
        /// <param name="ipJTXJob"></param>
        /// <param name="ipJTXREVLinkerTable"></param>
        public void ShowDialog(int lngHandle, IJTXJob ipJTXJob, ITable ipJTXREVLinkerTable)
        {
            // Wraps the native handle so the dialog is owned by the caller's window.
            Win32Window win = new Win32Window(lngHandle);

            //Construct the form this time.
            if (null == m_ipForm)
                m_ipForm = new StartRevSessionDialog();

            m_ipForm.Initialize(ipJTXJob, ipJTXREVLinkerTable);
            m_ipForm.ShowDialog(win);

            m_bWasCanceled = m_ipForm.WasCanceled;
            m_intRevSessionID = m_ipForm.ReviewerSessionID;
            // Clearing the form makes the next ShowDialog construct a fresh one.
            m_ipForm = null;
        }

        public bool WasCanceled
        {
            get { return m_bWasCanceled; }
        }

        public System.Int32 ReviewerSessionID
        {
            get { return m_intRevSessionID; }
        }
    }    
}
