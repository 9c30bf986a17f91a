/*
 * Wraps StartRevSessionDialog behind IRevStartSessionDialog so that a caller holding only a native
 * window handle can show it modally. Afterwards the caller can read whether the dialog was
 * cancelled and which session ID it produced.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.JTX;

namespace ESRI.Reviewer.CustomSteps.Desktop
{
	/// <summary>
	/// Summary description for StartRevSession.
	/// </summary>
	/// 
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4D0BC8E7-5192-4911-8528-92B412025805")]
    public class StartRevSession : ESRI.Reviewer.CustomSteps.Engine.IRevStartSessionDialog
    {
        #region Member variables
        StartRevSessionDialog m_ipForm;
        bool m_bWasCanceled;
        /// <summary>
        /// Stays -1 until a dialog has been shown and returned an ID.
        /// </summary>
        int m_intRevSessionID = -1;
        #endregion

        #region Class Constructors

        public StartRevSession()
        {
            m_ipForm = new StartRevSessionDialog();
        }
        #endregion

        #region IRevStartSessionDialog
        /// <summary>
        /// Wraps the handle as the owner window and shows the dialog modally. After it closes, the
        /// results are copied and the form reference is dropped, so the next call builds a fresh
        /// form.
        /// </summary>
        public void ShowDialog(int lngHandle, IJTXJob ipJTXJob, ITable ipJTXREVLinkerTable)
        {
            System.Windows.Forms.IWin32Window ipWin32Window = new RevWin32Window(lngHandle);
            if (m_ipForm == null)
                m_ipForm = new StartRevSessionDialog();
            m_ipForm.Initialize(ipJTXJob, ipJTXREVLinkerTable);
            m_ipForm.ShowDialog(ipWin32Window);
            m_bWasCanceled = m_ipForm.WasCanceled;
            m_intRevSessionID = m_ipForm.ReviewerSessionID; 
            m_ipForm = null;
        }

        public bool WasCanceled
        {
            get { return m_bWasCanceled; }
        }

        public int ReviewerSessionID
        {
            get { return m_intRevSessionID; }
        }
        #endregion

		#region Destructors
        ~StartRevSession() 
		{
		}
		#endregion

	}
}
