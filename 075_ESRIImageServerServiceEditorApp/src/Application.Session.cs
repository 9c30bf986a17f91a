// Written from its callers: the rest of the service editor session (Application.cs holds the other half):
// construction of the session's workspace, layer table, target-layer control, document handlers and the
// global reporter, and the layers the context menu and a running rebuild work on.
using System;
using System.Collections;
using ESRI.ArcGIS.ArcMapUI;
using ISGlobal = ESRI.ImageServer.ISGlobal;
using ISEditor = ESRI.ImageServer.ServiceEditor;

namespace ESRI.ImageServer.ServiceEditorApp
{
    public partial class Application
    {
        private ISDefLayer myContextISDefLayer;
        private ISDefLayer myCurrentBuildISDefLayer;

        public Application()
        {
            myIsDefLayers = new Hashtable();
            myServiceEditorWorkspace = new ISEditor.ServiceEditorWorkspace();
            myTargetLayerCtrl = new uiTargetCtrl();
            myCloseDocHandler = new IDocumentEvents_CloseDocumentEventHandler(OnCloseDocument);
            myBeforeCloseDocHandler = new IDocumentEvents_BeforeCloseDocumentEventHandler(BeforeCloseDocument);
            myActiveViewChangedHandler = new IDocumentEvents_ActiveViewChangedEventHandler(OnActiveViewChanged);

            // The reporter of the image server's global library (a COM class registered with the image
            // server): its log events reach the log window.
            myGlobalReporter = new ISGlobal.ReporterClass();
            ((ISGlobal.IReporterEvents_Event)myGlobalReporter).Log += new ISGlobal.IReporterEvents_LogEventHandler(myGlobalReporter_Log);
        }

        /// <summary>
        /// The definition layer the table-of-contents context menu was opened on.
        /// </summary>
        public ISDefLayer ContextISDefLayer
        {
            get { return myContextISDefLayer; }
            set { myContextISDefLayer = value; }
        }

        /// <summary>
        /// The definition layer whose service is being rebuilt.
        /// </summary>
        public ISDefLayer CurrentBuildISDefLayer
        {
            get { return myCurrentBuildISDefLayer; }
            set { myCurrentBuildISDefLayer = value; }
        }

        public static void DoEvents()
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
