/*
 * Wraps an ArcObjects progress dialog, or a Reviewer status dialog, behind several
 * cancel-and-progress interfaces, so that long-running work can report progress and poll for
 * cancellation. Initialize must run first: it picks the display mode, builds a cancel tracker, a
 * geoprocessing message list that reports back through MessageAdded, and a progress dialog tied to
 * that tracker. Callers then use Show, repeated Continue calls, SetMessage/SetStatus and Hide.
 * Continue counts its calls and, every Nth call, RefreshString rebuilds the displayed text from
 * the stored message, the count and the status. Every public member first checks which mode was
 * chosen and forwards to the matching dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// COM-visible with an explicit class id, so COM callers can create it and reach it only
    /// through the interfaces listed here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7EB6A059-9A0F-4f42-A30B-2636D4989FE3")]
    public class CancelProcessDialog_Deprecated : ICancelProcessDialog, ESRI.Production.Engine.ICancelProcessDialog, ICancelProcessDialogConfig, ESRI.Reviewer.Engine.IStatusDialog, ESRI.ArcGIS.esriSystem.IStepProgressor, ESRI.ArcGIS.esriSystem.IProgressor, IGPMessagesCallback
    {
        /// <summary>
        /// Fixed by Initialize, and read by every member to choose between the status dialog and
        /// the progress dialog.
        /// </summary>
        private bool m_blnUseStatusDialog = false;
        private bool m_bDeleted = false;
        /// <summary>
        /// Shared by the progress dialog and Continue. Clicking or pressing a key in the dialog
        /// marks it cancelled, and Continue then returns false.
        /// </summary>
        ITrackCancel m_ipTrackCancel = null;
        IGPMessages m_ipGPMessages = null;
        ESRI.Reviewer.Engine.IStatusDialog m_ipStatusDialog = null;
        IProgressDialog2 m_ipProgDlg = null;
        /// <summary>
        /// Number of Continue calls since the last ResetCount. RefreshString puts it in the
        /// displayed text.
        /// </summary>
        int m_nCount = 0;
        /// <summary>
        /// Leading text set by SetMessage. It is joined with the count and m_sStatus on each
        /// refresh.
        /// </summary>
        String m_sMsg = "";
        /// <summary>
        /// Trailing word shown after the count. It keeps its last non-empty value.
        /// </summary>
        String m_sStatus = "";

        /// <summary>
        /// Supplies an owner window handle when no application is given, and when the dialog must
        /// be recreated.
        /// </summary>
        [DllImport("user32.dll")]  // For grabbing the handle to the desktop, if necessary
        static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Drops the COM references once. The m_bDeleted flag keeps the clearing from running
        /// twice.
        /// </summary>
        ~CancelProcessDialog_Deprecated()
        {
            if (!m_bDeleted)
            {
                m_bDeleted = true;

                m_ipGPMessages = null;
                m_ipTrackCancel = null;
                m_ipStatusDialog = null;
            }
        }

        #region ICancelProgressDialog Members
        /// <summary>
        /// Throws COMException when Initialize has not created the dialog for the active mode.
        /// </summary>
        public void Show()
        {
            if (m_blnUseStatusDialog)
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                m_ipStatusDialog.DoModal();
            }
            else
            {
                if (m_ipProgDlg == null) throw new COMException("Not initialized");
                m_ipProgDlg.ShowDialog();
            }
        }

        /// <summary>
        /// In status mode it also resets the tracker, so a later run does not start out already
        /// cancelled.
        /// </summary>
        public void Hide()
        {
            if (m_blnUseStatusDialog)
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                m_ipStatusDialog.ProcessFinished();
                m_ipTrackCancel.Reset();
            }
            else
            {
                if (m_ipProgDlg == null) throw new COMException("Not initialized");
                m_ipProgDlg.HideDialog();
            }
        }

        public bool Continue()
        {
            if (m_ipTrackCancel == null) throw new COMException("Not initialized");
            // Refresh interval. With 100, the text updates on the 100th, 200th, … call, which
            // keeps redraws rare in tight loops.
            long nMod = m_blnUseStatusDialog ? 1000 : 100;
            if ((++m_nCount % nMod) == 0)
            {
                RefreshString();
            }

            // The tracker, not the count, decides the result: false once the user has cancelled.
            return m_ipTrackCancel.Continue();
        }

        /// <summary>
        /// In status mode only the bar position returns to 0 and m_nCount is left as is. In
        /// progress mode the count is zeroed and the text redrawn at once.
        /// </summary>
        public void ResetCount()
        {
            if (m_blnUseStatusDialog)
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).Position = 0;
            }
            else
            {
                if (m_ipTrackCancel == null) throw new COMException("Not initialized");
                m_nCount = 0;
                RefreshString();
            }
        }

        /// <summary>
        /// Redraws right away rather than waiting for the next refresh interval of Continue.
        /// </summary>
        public void SetMessage(string sMessage)
        {
            m_sMsg = sMessage;
            RefreshString();
        }

        public void SetStatus(string sStatus)
        {
            // An empty string is ignored, so the earlier status stays shown.
            if (sStatus != "")
            {
                m_sStatus = sStatus;
            }
        }

        /// <summary>
        /// Must precede every other call. It replaces any tracker, message list or dialog set
        /// earlier.
        /// </summary>
        public void Initialize(AppRef ipApp, String sTitle)
        {
            m_blnUseStatusDialog = UseStatusDialog;
            // Create the goodies
            int nHandle = 0;

            // With no application, the window in the foreground becomes the dialog's owner.
            if (ipApp == null)
            {
                nHandle = GetForegroundWindow().ToInt32();
            }
            else
            {
                nHandle = ((IApplication)ipApp).hWnd;
            }

            // Created before the dialog because the factory binds the new dialog to this tracker.
            m_ipTrackCancel = new CancelTrackerClass();
            m_ipTrackCancel.CancelOnClick = true;
            m_ipTrackCancel.CancelOnKeyPress = true;

            // Registering this object as the callback sends each added geoprocessing message to
            // MessageAdded.
            m_ipGPMessages = new GPMessagesClass();
            ((GPMessagesClass)m_ipGPMessages).Callback = (IGPMessagesCallback)this;

            IProgressDialogFactory ipFac = new ProgressDialogFactoryClass();

            m_ipProgDlg = ipFac.Create(m_ipTrackCancel, nHandle) as IProgressDialog2;
            m_ipProgDlg.Animation = esriProgressAnimationTypes.esriProgressSpiral;

            m_ipProgDlg.Title = sTitle;
        }

        /// <summary>
        /// Example: message "Checking", count 200, status "features". Progress mode shows
        /// "Checking\n200 features". Status mode shows "Checking: 200 features", and drops
        /// everything after the message while the count is 0.
        /// </summary>
        private void RefreshString()
        {
            String sMsg;
            if (m_blnUseStatusDialog)
            {
                sMsg = m_sMsg;
                if (m_nCount > 0)
                {
                    sMsg += ": " + m_nCount.ToString() + " " + m_sStatus;
                }
                (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).Message = sMsg;
            }
            else
            {
                sMsg = m_sMsg + "\n" + m_nCount.ToString() + " " + m_sStatus;
                // If the dialog rejects the text, a new one is built on the foreground window with
                // the same tracker, given the text, and stepped once. Later calls then use the new
                // dialog.
                try
                {
                    m_ipProgDlg.Description = sMsg;
                }
                catch (System.Exception)
                {
                    IProgressDialogFactory ipFac = new ProgressDialogFactoryClass();
                    m_ipProgDlg = ipFac.Create(m_ipTrackCancel, GetForegroundWindow().ToInt32()) as IProgressDialog2;
                    m_ipProgDlg.Description = sMsg;

                    (m_ipProgDlg as ESRI.ArcGIS.esriSystem.IStepProgressor).Step();
                }
            }
        }

        /// <summary>
        /// Returns false, so Initialize selects progress-dialog mode.
        /// </summary>
        private bool UseStatusDialog
        {
            get
            {
                bool blnUseStatusDialog = false;
                return blnUseStatusDialog;
            }
        }

        public IGPMessages GPMessages
        {
            get
            {
                return m_ipGPMessages;
            }
            set
            {
                // A null value is ignored and the current list is kept.
                if (value != null)
                {
                    m_ipGPMessages = value;
                }
            }
        }

        public ITrackCancel trackCancel
        {
            get
            {
                return m_ipTrackCancel;
            }
            set
            {
                // A null value is ignored, so Continue always has a tracker once Initialize has
                // run.
                if (value != null)
                {
                    m_ipTrackCancel = value;
                }
            }
        }

        #endregion


        #region ICancelProcessDialogConfig Members

        public bool Cancellable
        {
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public int DialogHandle
        {
            get
            {
                throw new System.NotImplementedException();
            }
        }

        public void DisableButtons(int nButtons)
        {
            throw new System.NotImplementedException();
        }

        public void DoModal()
        {
            throw new System.NotImplementedException();
        }

        public void DoModeless()
        {
            throw new System.NotImplementedException();
        }

        public void Initialize(string bstrTitle, string bstrSolution, string bstrToolname, int hpWnd)
        {
            throw new System.NotImplementedException();
        }

        public void InitializeWithMessages(string bstrTitle, string bstrSolution, string bstrToolname, int hpWnd, IGPMessages ipGPMessages)
        {
            throw new System.NotImplementedException();
        }

        public void InitializeWithProgression(string bstrTitle, string bstrSolution, string bstrToolname, int hpWnd, ESRI.Reviewer.Engine.reviewerProgressorType enumType)
        {
            throw new System.NotImplementedException();
        }

        public bool MinimalMode
        {
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public void ProcessFinished()
        {
        }


        #endregion


        #region IStepProgressor Members

        /// <summary>
        /// These IStepProgressor members pass straight through to the status dialog, and throw
        /// COMException when it is null, whatever the mode.
        /// </summary>
        public int MaxRange
        {
            get
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                return (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).MaxRange;
            }
            set
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).MaxRange = value;
            }
        }

        public string Message
        {
            get
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                return (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).Message;
            }
            set
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).Message = value;
            }
        }

        public int MinRange
        {
            get
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                return (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).MinRange;
            }
            set
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).MinRange = value;
            }
        }

        public int OffsetPosition(int offsetValue)
        {
            if (m_ipStatusDialog == null) throw new COMException("Not initialized");
            throw new System.NotImplementedException();
        }

        public int Position
        {
            get
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                return (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).Position;
            }
            set
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).Position = value;
            }
        }

        public void Step()
        {
            if (m_ipStatusDialog == null) throw new COMException("Not initialized");
            (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).Step();
        }

        public int StepValue
        {
            get
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                return (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).StepValue;
            }
            set
            {
                if (m_ipStatusDialog == null) throw new COMException("Not initialized");
                (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).StepValue = value;
            }
        }

        #endregion

        #region IGPMessagesCallback Members

        /// <summary>
        /// The message's description replaces the displayed text, until the next RefreshString
        /// overwrites it.
        /// </summary>
        public void MessageAdded(IGPMessage ipMessage)
        {
            if (m_blnUseStatusDialog)
            {
                if (m_ipStatusDialog != null)
                {
                    (m_ipStatusDialog as ESRI.ArcGIS.esriSystem.IStepProgressor).Message = ipMessage.Description;
                }
            }
            else
            {
                if (m_ipProgDlg != null)
                {
                    m_ipProgDlg.Description = ipMessage.Description;
                }
            }
        }
        #endregion
    }
}
