/*
 * Hosts a reviewer table form as a COM-registered dockable window and keeps it in step with
 * Reviewer sessions. OnCreate builds the form from the host hook and finds the reviewer extension
 * by its class ID. It then subscribes this object to the engine extension's session events through
 * a COM connection point, and binds the form to the table of any session already open. Session
 * start rebinds the form; session stop unbinds it, clears the current selection and hides this
 * window. OnDestroy disposes the view and unsubscribes, so OnCreate must run before any member
 * that uses the form.
 */
using System;
using System.Windows.Forms;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

using ESRI.ArcGIS.DataSourcesGDB;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Editor;
using System.Runtime.InteropServices.ComTypes;


namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// No class interface is generated, and the fixed Guid is the same value OnStopSession uses to
    /// look up this window.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ECC72B61-F3EA-4827-A636-A8B3C14D54DD")]

    public class RevTableGUI : IDockableWindowDef, 
                               IRevTableGUI, 
                               _IRevEngineExtensionEvents
    {
        #region Class variables

        /// <summary>
        /// Created in OnCreate and set to null in OnDestroy; ChildHWND, Caption, Initialize,
        /// OnStartSession and ShowDialog use it without a null check.
        /// </summary>
        private RevTableGUIDialog m_ipForm;

        private AppRef m_ipApp = null;
        private RevEngineExtension m_pRevEngineExtension = null;

        /// <summary>
        /// The connection point and cookie come from Advise in OnCreate; the cookie is what
        /// Unadvise needs in OnDestroy to detach this sink.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ipSessionEventConnPoint = null;
        private int m_iSessionEventCookie;

        private bool m_bFormDisposed = false;

        #endregion Class variables

        #region COM INTEROP
        [ComRegisterFunction]
        static void Reg(String regKey)
        {
            // Registers the class in the host's dockable-window component category so the host can
            // discover and create it.
            MxDockableWindows.Register(regKey);
        }

        [ComUnregisterFunction]
        static void Unreg(string regKey)
        {
            MxDockableWindows.Unregister(regKey);
        }


        #endregion

        #region Constructors
        public RevTableGUI()
        {
            
        }

        /// <summary>
        /// Only drops the references; the event subscription is released in OnDestroy, not here.
        /// </summary>
        ~RevTableGUI()
        {
            m_pRevEngineExtension = null;
            m_ipApp = null;
        }
        #endregion

        #region Interface
        #region INTERRIM INFRASTRUCTURE BETWEEN ARCMAP AND THE FACTORY
        /// <summary>
        /// The HWND used by the PopupControlContainer to maintain
        /// the containment hierarchy in ArcMap
        /// </summary>
        public int ChildHWND
        {
            get
            {
                // Return our child HWND to the ArcMap application to
                // associate a UIPane with our Dockable Windows.
                System.Diagnostics.Debug.Assert(m_ipForm != null);
                // Reading Handle makes WinForms create the window handle if it does not exist yet.
                return m_ipForm.Handle.ToInt32();
            }
        }
        #endregion

        #region IDOCKABLE WINDOW DEF IMPLEMENTED METHODS



        /// <summary>
        /// Called by ArcMap to give us access to our AppRef
        /// </summary>
        public void OnCreate(object hook)
        {
            System.Diagnostics.Debug.WriteLine("RevTableGUI.OnCreate()");
            // Throws InvalidCastException if the hook is not an AppRef.
            m_ipApp = (AppRef)hook;

            m_ipForm = new RevTableGUIDialog();
            m_ipForm.Initialize(m_ipApp);

            // The view stays disabled until Initialize enables it and refreshes.
            m_ipForm.ViewEnabled = false;

            IExtensionManager ipExtMgr = m_ipApp as IExtensionManager;

            // In order to register for session events, we need access to the
            // internal RevEngineExtension object, which raises those events
            IExtension ipRevTblGridExtension = ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");

            // The next dereference assumes the extension was found and implements IRevExtension;
            // otherwise it throws NullReferenceException.
            IRevExtension ipRevExtension = ipRevTblGridExtension as IRevExtension;

            IRevEngineExtension ipRevEngineExtension = ipRevExtension.RevEngineExtension;
            if (ipRevEngineExtension != null)
            {
                // We need to cast to RevEngineExtension which implements this event through the ComVisible
                // Initialize routine as it passes the pRevEngineExtension reference rather than
                // pRevEngineExtensionEx which is passed through the ICommand and other dockable window entry points
                m_pRevEngineExtension = ipRevEngineExtension as RevEngineExtension;

                IConnectionPointContainer ipContainer = m_pRevEngineExtension as IConnectionPointContainer;
                if (ipContainer != null)
                {
                    // Get the connection point for our Session event interface
                    Guid CLSID_SessionEvents = typeof (_IRevEngineExtensionEvents).GUID;
                    // The connection point is found by the IID of the session events interface
                    // that this class implements.
                    ipContainer.FindConnectionPoint(ref CLSID_SessionEvents,
                                                    out m_ipSessionEventConnPoint);
                    
                    if (m_ipSessionEventConnPoint != null)
                    {
                        // Register our events
                        try { m_ipSessionEventConnPoint.Advise(this, out m_iSessionEventCookie); }
                        catch (Exception)
                        {
                            System.Diagnostics.Debug.Fail("RevTableGUI.Initialize(): Error establishing event connection point.\n" +
                                                          "Comment out the call to pRevSession.Stop in the RevSession's finalize method " +
                                                          "for debugging.");
                        }
                    }
                }
            }

            
            // Binds to a session that was already open when the window was created, since
            // OnStartSession is raised only when a session starts.
            IRevSession ipRevSession = (m_pRevEngineExtension != null) ? ((IRevEngineExtension)m_pRevEngineExtension).ReviewerSession : null;
            if (ipRevSession != null)
            {
                m_ipForm.Bind(ipRevSession.RevTable);

                // Drop the local session reference right after binding; the session wrapper is
                // shared with other users, so it is not released here.
                ipRevSession = null;
            }

            System.Diagnostics.Debug.WriteLine("RevTableGUI.OnCreate() successful");
        }

        public void OnDestroy()
        {
            // The view is disposed before the reference is dropped; afterwards, members that use
            // the form would throw.
            m_ipForm.DisposeView();

            m_ipForm = null;

            // Unregister our session events
            if (m_ipSessionEventConnPoint != null)
            {
                // Detaches this sink with the cookie from Advise, so the engine extension stops
                // calling into this object.
                m_ipSessionEventConnPoint.Unadvise(m_iSessionEventCookie);

                m_ipSessionEventConnPoint = null;
            }
        }

        #region IDockableWindowDef MEMBERS

        public string Caption
        {
            get
            {
                // Needs the form, so it is only valid between OnCreate and OnDestroy.
                return m_ipForm.Text;
            }
        }

        public string Name
        {
            get
            {
                return ("Reviewer Table");
            }
        }

        public object UserData
        {
            get
            {
                // Returns this object through IRevTableGUI so a caller holding the dockable window
                // can reach the table GUI methods.
                IRevTableGUI ipRevTableGUI = this;

                return ipRevTableGUI;
            }
        }
        #endregion
        #endregion IDOCKABLE WINDOW DEF IMPLEMENTED METHODS

        #region IREVTABLEGUI IMPLEMENTED METHODS

        /// <summary>
        /// The ipApp argument is not used; this only enables the view disabled in OnCreate and
        /// redraws it.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            m_ipForm.ViewEnabled = true;
            m_ipForm.RefreshView();
        }


        public void EmptyTable()
        {
            
        }

        public void UnbindDataTable()
        {
            
        }

        #endregion IREVTABLEGUI IMPLEMENTED METHODS

        #region IREVENGINEEXTENSION EVENTS

        /// <summary>
        /// Event triggered on start of a Reviewer Session
        /// </summary>
        public void OnStartSession(IRevSession ipRevSession)
        {
            System.Diagnostics.Debug.WriteLine("RevTableGUI.OnStartSession()");

            // Replaces any earlier binding with the new session's table.
            m_ipForm.Bind(ipRevSession.RevTable);
            
        }

        /// <summary>
        /// Event occurs on StopSession
        /// </summary>
        public void OnStopSession()
        {
            // Stop events can still arrive after OnDestroy has cleared the form, so nothing is
            // done then.
            if (m_ipForm == null)
                return;

            m_ipForm.Unbind();

            IExtensionManager ipExtMgr = m_ipApp as IExtensionManager;

            IExtension ipRevTblGridExtension = null;

            // Clearing the selection is best effort: any lookup failure is swallowed and the
            // window is still hidden below.
            try
            {
                ipRevTblGridExtension = ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                IRevExtension ipRevDesktopExtension = ipRevTblGridExtension as IRevExtension;

                if (ipRevDesktopExtension != null)
                {
                    ipRevDesktopExtension.RevTableGUIProperties.CurrentSelection = null;
                }
            }
            catch
            {
                ipRevTblGridExtension = null;                
            }

            IDockableWindowManager ipDockableWindowManager = m_ipApp as IDockableWindowManager;

            if (ipDockableWindowManager != null)
            {
                UID ipTW_UID = new UIDClass();
                // This value matches the class Guid, so the lookup returns this same dockable
                // window, which is then hidden.
                ipTW_UID.Value = "{ECC72B61-F3EA-4827-A636-A8B3C14D54DD}";
                IDockableWindow ipTW_DockableWindow = ipDockableWindowManager.GetDockableWindow(ipTW_UID);
                if (ipTW_DockableWindow != null) ipTW_DockableWindow.Show(false);
            }
        }

        #endregion IREVENGINEEXTENSION EVENTS

        public void ShowDialog(AppRef ipApp, int HWND)
        {
            // Replaces the application reference set by OnCreate.
            m_ipApp = ipApp;

            RevWin32Window dialparentHwnd = new RevWin32Window(HWND);

            // Shows the form modally, with the owner taken from the NativeWindow wrapper of the
            // given handle.
            m_ipForm.ShowDialog(NativeWindow.FromHandle(new IntPtr(HWND)));
        }
        #endregion Interface
    }
}
