/*
 * Defines a dockable window that ArcGIS loads through COM. The registration functions add the
 * class to the dockable-window component category, and the host then reads Caption, Name and
 * ChildHWND to build the window. The window's content is the shared General.LoggingForm, whose
 * handle is passed to the host. OnCreate caches the application, document, map and page layout
 * only for an IMxApplication hook, and OnDestroy clears those references.
 */
using System;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.Editor;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using ESRI.ArcGIS.Utility;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// The fixed Guid and ComClass ids keep the COM identity stable across registrations;
    /// ClassInterfaceType.None exposes only the implemented interfaces.
    /// </summary>
    [
    Guid("C3F5BB86-905D-472b-9E6B-71CD3F30EE60"),
    Microsoft.VisualBasic.ComClass("C3F5BB86-905D-472b-9E6B-71CD3F30EE60", "79A806EE-4AD3-43c4-97DA-7CDBDC3B5231", "0BC4346A-936F-4722-B276-ABF78E18BF35"),
    ClassInterface(ClassInterfaceType.None)
    ]

    public class LogingDocWindow : IDockableWindowDef
    {
        #region COM 
        /// <summary>
        /// Required method for ArcGIS Component Category registration 
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        public static void OnRegister(string regKey)
        {
            //Register the class with the dockable window category
            ESRI.ArcGIS.Utility.CATIDs.MxDockableWindows.Register(regKey);
        }

        /// <summary>
        /// Required method for ArcGIS Component Category unregistration
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        public static void OnUnRegister(string regKey)
        {
            //Unregister the class with the dockable window category
            ESRI.ArcGIS.Utility.CATIDs.MxDockableWindows.Unregister(regKey);
        }
        #endregion
  
        /// <summary>
        /// These fields stay null unless OnCreate received an IMxApplication hook.
        /// </summary>
        private IApplication m_app;
        private IMxDocument m_mxDoc;
        private IMxDocument m_mxDocument;
        private IMap m_map;
        private IPageLayout m_pageLayout;

        public LogingDocWindow()
        {
        }

        public string Caption
        {
            get
            {
                return "Selected Features Count VB.NET";
            }
        }

        public int ChildHWND
        {
            get
            {
                // Reading Handle makes WinForms create the shared form's window handle if it does
                // not exist yet, so the host always receives a valid handle.
                int childHWND = General.LoggingForm.Handle.ToInt32();
                return childHWND;
            }
        }

        public void OnCreate(Object hook)
        {
            // Any other hook type leaves every cached reference null.
            if (hook is IMxApplication)
            {
                m_app = (IApplication)hook;
                m_mxDoc = (IMxDocument)m_app.Document;
                m_mxDocument = (MxDocument)m_app.Document;
                m_map = (Map)m_mxDoc.FocusMap;
                m_pageLayout = (PageLayout)m_mxDoc.PageLayout;
            }
        }

        public string Name
        {
            get
            {
                return "Selection Count VB.NET";
            }
        }

        /// <summary>
        /// Clearing the references stops this object from keeping the host's application and
        /// document objects alive after the window is destroyed.
        /// </summary>
        public void OnDestroy()
        {
            m_map = null;
            m_pageLayout = null;
            m_mxDocument = null;
            m_mxDoc = null;
            m_app = null;
        }

        public object UserData
        {
            get
            {
                return null;
            }
        }

    }
}
