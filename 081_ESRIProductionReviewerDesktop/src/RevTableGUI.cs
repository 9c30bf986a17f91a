/*
 * Hosts the reviewer table as a dockable window and keeps it in step with reviewer sessions.
 * OnCreate builds the dialog and finds the reviewer engine extension through the application's
 * extension manager. It subscribes this object to the extension's session events through a COM
 * connection point and binds the view to any session already running. OnStartSession and
 * OnStopSession then bind and unbind the view. Stopping also clears the table selection and hides
 * the window. OnDestroy disposes the view and cancels the subscription with the cookie saved from
 * Advise.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
	[Guid("ECC72B61-F3EA-4827-A636-A8B3C14D54DD")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevTableGUI : ESRI.ArcGIS.Framework.IDockableWindowDef, IRevTableGUI, _IRevEngineExtensionEvents
	{
        private AppRef m_ipApp = null;

		private RevTableGUIDialog m_ipForm;

		private ESRI.Production.Reviewer.Engine.RevEngineExtension m_pRevEngineExtension = null;
        /// <summary>
        /// OnDestroy needs both the connection point and the cookie to call Unadvise. The point
        /// stays null when no engine extension or container is found, and then unsubscribing is
        /// skipped.
        /// </summary>
        private IConnectionPoint m_ipSessionEventConnPoint = null;
		private int m_iSessionEventCookie = 0;

        private bool m_bFormDisposed = false;

        #region DockableWindow Registration
        /// <summary>
        /// These COM registration hooks add or remove this class in the dockable-window category
        /// under the registry key being registered.
        /// </summary>
        [ComRegisterFunctionAttribute]
		static private void Reg(String regKey)
		{
			MxDockableWindows.Register(regKey);
		}
		[ComUnregisterFunctionAttribute]
		static private void Unreg(String regKey)
		{
			MxDockableWindows.Unregister(regKey);
		}
        #endregion

		
		public RevTableGUI()
		{            
		}

		~RevTableGUI()
		{
            m_pRevEngineExtension = null;
            m_ipApp = null;
		}

		/// <summary>
		/// Reads the form's handle, so it is only usable after OnCreate has created m_ipForm.
		/// </summary>
		public int ChildHWND
		{
			get 
			{
                return m_ipForm.Handle.ToInt32();
			}
		}

		#region IDockableWindowDef Member

        public void OnCreate(object hook)
        {
            m_ipApp = (AppRef)hook;
            // The view starts disabled. Initialize is the only place that enables and refreshes
            // it.
            m_ipForm = new RevTableGUIDialog();
            m_ipForm.Initialize(m_ipApp);
            (m_ipForm as IRevTableView).ViewEnabled = false;

            //set up connection to see session events
            IExtensionManager localExtManager = m_ipApp as IExtensionManager;
            // The extension is looked up by a fixed class ID. It is then used as IRevExtension to
            // reach the engine extension.
            IExtension localExtension = localExtManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            IRevExtension revExt = localExtension as IRevExtension;
            IRevEngineExtension revEngExt = revExt.RevEngineExtension;

            if (revEngExt != null)
            {
                m_pRevEngineExtension = revEngExt as ESRI.Production.Reviewer.Engine.RevEngineExtension;
                IConnectionPointContainer revEngPointContainer = m_pRevEngineExtension as IConnectionPointContainer;

                if (revEngPointContainer != null)
                {
                    // This is the GUID of the event interface this class implements, so the
                    // connection point found delivers OnStartSession and OnStopSession to this
                    // object.
                    Guid sessionEventInterfaceGUID = typeof(_IRevEngineExtensionEvents).GUID;
                    revEngPointContainer.FindConnectionPoint(ref sessionEventInterfaceGUID, out m_ipSessionEventConnPoint);

                    if (m_ipSessionEventConnPoint != null)
                    {
                        try
                        {
                            // A failure to advise is reported but does not stop creation. The
                            // cookie then stays 0 and no session events arrive.
                            m_ipSessionEventConnPoint.Advise(this, out m_iSessionEventCookie);
                        }
                        catch (System.Exception x)
                        {
                            ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", x);
                        }
                    }
                }
            }

            // When a session is already open, the view is bound to its table now instead of
            // waiting for OnStartSession.
            IRevSession session = (m_pRevEngineExtension != null) ? ((IRevEngineExtension)m_pRevEngineExtension).ReviewerSession : null;

            if (session != null)
            {
                (m_ipForm as IRevTableView).Bind(session.RevTable);
                // Drop the local session reference right after binding; the session wrapper is
                // shared with other users, so it is not released here.
                session = null;
            }
        }

        /// <summary>
        /// OnDestroy sets m_ipForm to null, so any later OnStopSession returns at its early check.
        /// </summary>
        public void OnDestroy()
        {
            ((IRevTableView)m_ipForm).DisposeView();
            m_ipForm = null;

            if(m_ipSessionEventConnPoint != null)
            {
                m_ipSessionEventConnPoint.Unadvise(m_iSessionEventCookie);
                m_ipSessionEventConnPoint = null;
            }
        }

		public string Caption
		{
			get 
			{
				// The caption comes from the form's text, so it needs OnCreate to have run.
				return m_ipForm.Text;
			}
		}

		public string Name
		{
			get 
			{
				return "Reviewer Table";
			}
		}

		public object UserData
		{
			get 
			{
				// Returns this object, so holders of the dockable window can reach it through
				// UserData.
				object retObj = this;
				return retObj;
			}
		}

		#endregion
		
		#region IRevTableGUI Members
        /// <summary>
        /// Enables the view that OnCreate left disabled, then refreshes it.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            (m_ipForm as IRevTableView).ViewEnabled = true;
            (m_ipForm as IRevTableView).RefreshView();
        }

        public void EmptyTable()
        {
            
        }

		public void UnbindDataTable()
		{
			
		}
		
		public void ShowDialog(AppRef ipApp, int HWND)
		{
			// The supplied application reference replaces the one stored by OnCreate.
			m_ipApp = ipApp;

            Win32Window pMyWin32Window = new Win32Window(HWND);

            // The form is shown modally, owned by the native window wrapped from the given handle.
            m_ipForm.ShowDialog(NativeWindow.FromHandle(new System.IntPtr(HWND)));		
		}

		#endregion

		#region _IRevEngineExtensionEvents Members

		/// <summary>
		/// Rebinds the view to the table of the session that just started.
		/// </summary>
		public void OnStartSession(IRevSession ipRevSession)
        {
            (m_ipForm as IRevTableView).Bind(ipRevSession.RevTable);
		}

		public void OnStopSession()
        {
			if (m_ipForm == null)
				return;

			(m_ipForm as IRevTableView).Unbind();
			IExtensionManager localExtManager = m_ipApp as IExtensionManager;
			IExtension localExtension = null; 

			// Clearing the selection is best effort. Any exception from the lookup is swallowed,
			// and the window is still hidden below.
			try
			{
                localExtension = localExtManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                IRevExtension revExt = localExtension as IRevExtension;

                if (revExt != null)
                {
                    IRevTableGUIProperties tableSelection = revExt.RevTableGUIProperties;
                    tableSelection.CurrentSelection = null;
                }			
			}
			catch
			{
				localExtension = null;
			}

		    IDockableWindowManager pDWManager = m_ipApp as IDockableWindowManager;
		    if (pDWManager != null)
		    {
			    UID guid = new UIDClass();
			    // This GUID matches the Guid attribute on this class, so the manager returns this
			    // table window itself.
			    guid.Value = "{ECC72B61-F3EA-4827-A636-A8B3C14D54DD}";
                IDockableWindow pDockableWindow = pDWManager.GetDockableWindow(guid);
			    if (pDockableWindow != null)
			    {
				    //deactivate the window
				    pDockableWindow.Show(false);
			    }
			}		
		}

		#endregion
	}
}
