/*
 * Hosts a mini-browser form both as a COM-registered dockable window and as a modal dialog shown
 * over a native window handle. The host's OnCreate passes an application reference that
 * initializes the form. The Initialize calls hand error results or a selection set to the form,
 * replacing the stored reference. This class owns the form and disposes it through DisposeForm,
 * called from OnDestroy or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop
{
    [Guid("081a2896-f784-421a-aa20-b504673ade03")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReviewerMiniBrowser : IReviewerMiniBrowserDialog, IDockableWindowDef
    {
        #region COM Registration

        /// <summary>
        /// Registration and unregistration place this class in, or remove it from, the dockable
        /// window category under the key given.
        /// </summary>
        [ComRegisterFunction()]
        static void Reg(string regKey)
        { MxDockableWindows.Register(regKey); }

        [ComUnregisterFunction()]
        static void Unreg(string regKey)
        { MxDockableWindows.Unregister(regKey); }
        #endregion

        #region Class Data
        private ReviewerMiniBrowserDialog m_ipForm = new ReviewerMiniBrowserDialog();
        private ESRI.ArcGIS.Framework.AppRef m_ipApp = null;
        /// <summary>
        /// Set once the form has been shut down, so later DisposeForm calls do nothing.
        /// </summary>
        private bool m_bFormDisposed = false;
        #endregion

        #region constructor and destructor
        public ReviewerMiniBrowser()
        {
        }

        ~ReviewerMiniBrowser()
        {
            DisposeForm();
            m_ipApp = null;
        }
        #endregion

        #region IReviewerMiniBrowserDialog Members

        /// <summary>
        /// Note that HWND is an integer (long) representation of the HWND not a hwnd.
        /// </summary>
        public void ShowDialog(AppRef ipApp, int HWND)
        {
            m_ipApp = ipApp;

            #region Hosted windows
            RevWin32Window parentWindow = new RevWin32Window(HWND);
            #endregion

            // Caches are cleared on every show, before the modal call.
            m_ipForm.ClearAllCaches();
            // The integer handle is turned back into an IntPtr and looked up as a NativeWindow to
            // own the dialog; the call blocks until the form closes.
            m_ipForm.ShowDialog(NativeWindow.FromHandle((IntPtr)HWND));
        }

        public void InitializeError(IRevResultEnum ipRevErrors, ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            m_ipApp = ipApp;
            m_ipForm.InitializeError(ipRevErrors, m_ipApp);

        }

        public void InitializeSelectionSet(ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            m_ipApp = ipApp;
            m_ipForm.InitializeSelectionSet(m_ipApp);
        }

        public int ChildHWND
        {
            get { return m_ipForm.Handle.ToInt32(); }
        }

        #endregion

        #region IDockableWindowDef Members

        public void OnCreate(object hook)
        {
            // The as cast yields null when the hook is not an AppRef.
            m_ipApp = hook as ESRI.ArcGIS.Framework.AppRef;
            m_ipForm.Initialize(m_ipApp);
        }

        public void OnDestroy()
        {
            DisposeForm();
        }

        public string Caption
        {
            get { return m_ipForm.Text; }
        }

        public string Name
        {
            get { return m_ipForm.Text; }
        }

        public object UserData
        {
            get
            {
                // The host gets this object as the dialog interface through UserData.
                IReviewerMiniBrowserDialog ipForm = this;
                return ipForm;
            }
        }

        #endregion

        #region private functions
        private void DisposeForm()
        {
            if (!this.m_bFormDisposed)
            {
                // The flag is set before shutdown so that a repeated call is skipped.
                this.m_bFormDisposed = true;
                if (this.m_ipForm != null)
                {
                    this.m_ipForm.Shutdown();
                    ((Component)this.m_ipForm).Dispose();
                    this.m_ipForm = (ReviewerMiniBrowserDialog)null;
                }
            }                
        }
        #endregion
    }
}
