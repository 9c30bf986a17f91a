/*
 * Keeps the ArcMap extension's list of image service definition layers in step with the focus map
 * and with document events. UpdateLayerList rebuilds a Hashtable and the target combo box from the
 * focus map's ISDefLayer entries and picks the layer to show. The map add and delete, active-view
 * change and document close handlers either call it or clear the list. The MxDocumentEvents setter
 * moves the three document handlers from the old document to the new one. CheckForLicence gates
 * the workspace on prerequisites and a licence dialog loop, and myGlobalReporter_Log sends status
 * XML to the reporter and to the logging window on its UI thread.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.SystemUI;
using ESRI.ImageServer.GeneralUtility ;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using ESRI.ArcGIS.Editor;
using System.Diagnostics;
using ISGlobal = ESRI.ImageServer.ISGlobal;
using ISEditor = ESRI.ImageServer.ServiceEditor;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [CLSCompliant(false), Guid("3BB91680-6723-3391-8A3B-A24D76E8FD36")]
    public partial class Application: PropertyStatusSupport
    {
        /// <summary>
        /// StatusID
        /// </summary>
        public enum StatusID
        {
            /// <summary>
            /// Error codes this class passes to the inherited Status.Append when adding, removing
            /// or listing layers, or showing the licence dialog, fails.
            /// </summary>
            OK = 9984,
            UnableToAddLayer = 9985,
            UnableToRemoveLayer = 9986,
            UnableToUpdateLayerList = 9987,
            ErrorShowingLicenceDialog = 9988,
            Undefined = 10239
        }

        #region Member Variables
            
        public ISGlobal.Reporter myGlobalReporter;
        public ISGlobal.IStatusFilter myStatusFilter;

        /// <summary>
        /// Target-layer control whose uiTargetCbo lists the same ISDefLayer objects as
        /// myIsDefLayers; the two are cleared and refilled together.
        /// </summary>
        private uiTargetCtrl myTargetLayerCtrl;

        /// <summary>
        /// Backing store for the focus map; UpdateLayerList and OnActiveViewChanged reassign it
        /// from the document's FocusMap.
        /// </summary>
        [AccessedThroughProperty("myMapEvents")]
        private Map _myMapEvents;

        /// <summary>
        /// The three handler fields are passed as stored by the MxDocumentEvents setter, so they
        /// must hold delegates before a document is assigned.
        /// </summary>
        private IDocumentEvents_CloseDocumentEventHandler myCloseDocHandler;

        private IDocumentEvents_BeforeCloseDocumentEventHandler myBeforeCloseDocHandler;

        private IDocumentEvents_ActiveViewChangedEventHandler myActiveViewChangedHandler;

        private MxDocument myMXDocumentEvents;

        /// <summary>
        /// Holds the current image service and its service builder; UpdateLayerList, the delete and
        /// close handlers and CheckForLicence all read it.
        /// </summary>
        private ISEditor.ServiceEditorWorkspace myServiceEditorWorkspace;

        public bool ApplicationLicenced;

        /// <summary>
        /// Layers found in the focus map, each stored with itself as both key and value; replaced
        /// by a new Hashtable on every rebuild or clear.
        /// </summary>
        private Hashtable myIsDefLayers;

        public static bool DrawStarted;

        /// <summary>
        /// Win32 DestroyWindow, called by OnCloseDocument to close the help window whose handle is
        /// in General.myHelpWindow.
        /// </summary>
        [DllImport("user32", EntryPoint = "DestroyWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern long DestroyWindow(long hwnd);
        
        #endregion

        #region Properties

        private Map myMapEvents
        {
            [DebuggerNonUserCode()]get { return _myMapEvents; }
            [DebuggerNonUserCode()]set { _myMapEvents = value; }
        }

        public Map MxMapEvents
        {
            get { return myMapEvents; }
            set { myMapEvents = value; }
        }

        public IMxDocument MxDocumentEvents
        {
            get { return myMXDocumentEvents; }
            // Detaches the handlers from the previous document before attaching them to the new
            // one, so a swap leaves them on one document only; assigning null only detaches. The
            // cast to MxDocument throws for any other IMxDocument implementation.
            set
            {
                if (myMXDocumentEvents != null)
                {
                    myMXDocumentEvents.remove_CloseDocument(myCloseDocHandler);
                    myMXDocumentEvents.remove_BeforeCloseDocument(myBeforeCloseDocHandler);
                    myMXDocumentEvents.remove_ActiveViewChanged(myActiveViewChangedHandler);
                }
                myMXDocumentEvents = (MxDocument)value;
                if (myMXDocumentEvents != null)
                {
                    myMXDocumentEvents.add_CloseDocument(myCloseDocHandler);
                    myMXDocumentEvents.add_BeforeCloseDocument(myBeforeCloseDocHandler);
                    myMXDocumentEvents.add_ActiveViewChanged(myActiveViewChangedHandler);
                }
            }
        }

        public uiTargetCtrl TargetLayerCtrl
        {
            get { return myTargetLayerCtrl; }
        }
        #endregion

        #region Methods   

        public Hashtable GetIsDefLayers()
        {
            return myIsDefLayers;
        }

        /// <summary>
        /// Adds key only when absent, so a duplicate layer is skipped and still returns true; if
        /// the Hashtable throws, for example on a null key, UnableToAddLayer is appended and false
        /// returned.
        /// </summary>
        public bool AddLayerToTable(ISDefLayer key, ISDefLayer value)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".AddLayerToTable");
                if (myIsDefLayers.ContainsKey(key) == false)
                {
                    myIsDefLayers.Add(key, value);
                }

                return true;
            }
            catch (Exception ex)
            {
                Exception e = ex;

                Status.Append((int) Application.StatusID.UnableToAddLayer, General.ResourceTable.GetValue("Application.UnableToAddLayer"), "", "");

                return false;
            }
        }

        /// <summary>
        /// Removing an absent key does nothing; the list is then rebuilt from the focus map, so the
        /// result reflects the map rather than only this removal.
        /// </summary>
        public bool RemoveLayerFromTable(ISDefLayer key)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".RemoveLayerFromTable");
                myIsDefLayers.Remove(key);
                UpdateLayerList();
                
                return true;
            }
            catch (Exception ex)
            {
                Exception e = ex;

                Status.Append((int)Application.StatusID.UnableToRemoveLayer, General.ResourceTable.GetValue("Application.UnableToRemoveLayer"), "", "");

                return false;
            }
        }

        public ISEditor.ServiceEditorWorkspace GetWorkSpace()
        {
            try
            {
                return myServiceEditorWorkspace;
            }
            catch (Exception ex)
            {
                Exception e = ex;

                return null;
            }
        }
              
        /// <summary>
        /// Empties the combo box and the layer table, then clears the logging window; called when
        /// the document closes.
        /// </summary>
        private bool ClearLayerList()
        {

             TargetLayerCtrl.uiTargetCbo.Items.Clear();
             myIsDefLayers = new Hashtable();

            ClearReporterDocWindow();

            return false;
        }

        /// <summary>
        /// Initializes the docked window through General before clearing the logging form's text;
        /// any exception is caught and dropped.
        /// </summary>
        private object ClearReporterDocWindow()
        {

            try
            {
                General.InitializeDocWindow();
                General.LoggingForm.ClearText();

            }
            catch (Exception ex)
            {
                Exception e = ex;

                return null;
            }

            return null;
        }

        /// <summary>
        /// Rebuilds myIsDefLayers and the combo box from every ISDefLayer in the focus map, then
        /// picks the layer to show: the one whose ImageService equals the workspace's current
        /// service, else the last ISDefLayer in map order, which also becomes the current service.
        /// Example: layers A and B, current service matches neither, so B is shown and made
        /// current. A null focus map returns true with an empty list; any exception is reported and
        /// returns false.
        /// </summary>
        private bool UpdateLayerList()
        {
            try
            {
                Status.Clear("General.UpdateLayerList");
                
                ISDefLayer focusIsDefLayer = null;

                // Clearing before reading the map keeps entries from a previous map out of the new
                // list.
                TargetLayerCtrl.uiTargetCbo.Items.Clear();
                myIsDefLayers = new Hashtable();

                ESRI.ArcGIS.ArcMapUI.IMxDocument pDocument;
                ISDefLayer pIsDefLayer = null;

                pDocument = (ESRI.ArcGIS.ArcMapUI.IMxDocument) General.ArcApp.Document;

                MxMapEvents = (ESRI.ArcGIS.Carto.Map) pDocument.FocusMap;

                if (MxMapEvents == null)
                {
                    return true;
                }

                for (int i = 0; i <= MxMapEvents.LayerCount - 1; i++)
                {
                    if (MxMapEvents.get_Layer(i) is ISDefLayer)
                    {
                        pIsDefLayer = (ISDefLayer)MxMapEvents.get_Layer(i);

                        AddLayerToTable(pIsDefLayer, pIsDefLayer);
                        TargetLayerCtrl.uiTargetCbo.Items.Add(pIsDefLayer);

                        // When several layers match, the last one in map order is kept.
                        if (pIsDefLayer.ImageService == GetWorkSpace().GetCurrentService())
                        {
                            focusIsDefLayer = pIsDefLayer;
                        }
                    }
                }

                // pIsDefLayer still holds the last ISDefLayer seen, so it is non-null exactly when
                // the map had at least one.
                if (focusIsDefLayer == null & pIsDefLayer != null)
                {
                    focusIsDefLayer = pIsDefLayer;
                    General.GetApplication().GetWorkSpace().SetCurrentService(focusIsDefLayer.ImageService);
                }

                if (focusIsDefLayer != null)
                {
                    // Puts the chosen layer's name into the combo box text.
                    TargetLayerCtrl.uiTargetCbo.Text = focusIsDefLayer.Name;
                }
                
                return true;
            }
            catch (Exception ex)
            {
                Exception e = ex;

                Status.Append((int)Application.StatusID.UnableToUpdateLayerList, General.ResourceTable.GetValue("General.UnableToUpdateLayerList"), "", e.Message.ToString());
                General.ReportStatus( Status,
                                                 General.ResourceTable.GetValue("ServiceEditorTitle"),
                                                ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error,
                                                true,
                                                true);
                return false;
            }
        }
  
        /// <summary>
        /// Number of tracked layers narrowed to short; the setter does nothing with its value.
        /// </summary>
        public short ISDefLayerCount
        {
            get
            {
                return (short)myIsDefLayers.Count;
            }
            set
            {
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles a deleted map item only when its runtime type name matches IsDefLayer
        /// case-insensitively and the layer is tracked. A running build of that layer is ended, the
        /// logging window is cleared if it is the selected target, its service is removed and the
        /// list rebuilt. Exceptions are caught and dropped.
        /// </summary>
        private void myMapEvents_ItemDeleted(object Item)
        {

            try
            {
                if (string.Compare(Item.GetType().ToString().ToUpper(),"ESRI.ImageServer.ServiceEditorApp.IsDefLayer".ToUpper()) == 0)
                {
                    ISDefLayer pDelLayer = (ISDefLayer)Item;

                    if (!myIsDefLayers.ContainsKey(pDelLayer))
                    {
                        return;
                    }

                    // if the layer is processing rebuild, abort
                    if (Item == (object)CurrentBuildISDefLayer
                        && myServiceEditorWorkspace.ServiceBuilder.IsProcessRunning())
                    {
                        myServiceEditorWorkspace.ServiceBuilder.EndProcess();
                    }

                    if (Item == General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem)
                    {
                        ClearReporterDocWindow();
                    }

                    pDelLayer.RemoveService();
                    UpdateLayerList();
                    
                    ESRI.ArcGIS.ArcMapUI.IMxDocument pDocument;

                    pDocument = (ESRI.ArcGIS.ArcMapUI.IMxDocument)General.ArcApp.Document;
                }
            }
            catch (Exception ex)
            {
                Exception e = ex;
            }

        }

        /// <summary>
        /// Empties the layer list and logging window, then closes the help window when
        /// General.myHelpWindow holds a positive handle; errors are dropped.
        /// </summary>
        private void OnCloseDocument()
        {

            try
            {
                ClearLayerList();

                //close the help window
                if (General.myHelpWindow > 0)
                {
                    DestroyWindow(General.myHelpWindow);
                }
            }
            catch (Exception ex)
            {
                Exception e = ex;
            }

        }

        /// <summary>
        /// Returns true only when a current service exists and its builder reports a running
        /// process, after prompting the user; every other case, including an exception, returns
        /// false.
        /// </summary>
        private bool BeforeCloseDocument()
        {
            try
            {
                if (myServiceEditorWorkspace != null && myServiceEditorWorkspace.GetCurrentService() != null)
                {
                    //check if there a service being built for the current target layer
                    if (myServiceEditorWorkspace.ServiceBuilder.IsProcessRunning())
                    {
                        MsgBoxResult iconStyle = Interaction.MsgBox(General.ResourceTable.GetValue("Rebuild.InProgressOnDocClose"), MsgBoxStyle.Question | MsgBoxStyle.OkCancel | MsgBoxStyle.AbortRetryIgnore, General.ResourceTable.GetValue("ServiceEditorTitle"));
                        if (iconStyle == MsgBoxResult.Yes)
                        {
                            myServiceEditorWorkspace.ServiceBuilder.EndProcess();
                        }
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                Exception e = ex;

                return false;
            }
        }

        /// <summary>
        /// Re-points MxMapEvents at the new focus map, rebuilds the list from it and invalidates
        /// the target control so it repaints.
        /// </summary>
        private void OnActiveViewChanged()
        {
            try
            {

                ESRI.ArcGIS.ArcMapUI.IMxDocument pDocument;

                pDocument = (ESRI.ArcGIS.ArcMapUI.IMxDocument)General.ArcApp.Document;

                //remove mapevents handle from previous Map object
                MxMapEvents = (Map)pDocument.FocusMap;

                UpdateLayerList();

                General.GetApplication().TargetLayerCtrl.Invalidate();
            }
            catch (Exception ex)
            {
                Exception e = ex;
            }
        }

        /// <summary>
        /// Rebuilds only for an ISDefLayer not yet tracked, so a layer the table already holds
        /// causes no second rebuild.
        /// </summary>
        private void myMapEvents_ItemAdded(object Item)
        {
            try
            {
                if (Item is ISDefLayer)
                {
                    ISDefLayer pAddLayer = (ISDefLayer)Item;

                    if (!myIsDefLayers.ContainsKey(pAddLayer))
                    {
                        UpdateLayerList();
                    }
                }
            }
            catch (Exception ex)
            {
                Exception e = ex;
            }
        }

        /// <summary>
        /// Checks workspace prerequisites, then shows the licence dialog until CheckForLicense
        /// succeeds. A result below zero reports the dialog error and returns false, zero means
        /// cancelled and returns false, and a positive result rechecks the licence. Example: result
        /// 1 with no licence yet reports NotLicenced and shows the dialog again; result 1 once
        /// licensed ends the loop and returns true.
        /// </summary>
        public bool CheckForLicence()
        {
            try
            {
                Status.Clear("General.CheckForLicence");
                
                // The workspace's status is copied in so the report shows why the prerequisites
                // failed.
                if (!myServiceEditorWorkspace.CheckForPrerequisites())
                {
                    Status.Append( myServiceEditorWorkspace.Status);

                    General.ReportStatus(Status,
                                                     General.ResourceTable.GetValue("ServiceEditorTitle"),
                                                    ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error,
                                                    true,
                                                    true);
                    return false;
                }
                
                //if the layer is not licensed then show the license page
                bool rc = myServiceEditorWorkspace.CheckForLicense();

                // One dialog instance is reused on every pass of the loop.
                ESRI.ImageServer.ServiceEditorUI.LicenseOptionsDialog licenseInfoDialog = new ESRI.ImageServer.ServiceEditorUI.LicenseOptionsDialog();

                while (rc == false)
                {
                    int ret = licenseInfoDialog.Show();

                    if (ret < 0)
                    {
                        // error occurred
                        Status.Append((int)Application.StatusID.ErrorShowingLicenceDialog, General.ResourceTable.GetValue("Application.ErrorShowingLicenceDialog"), "", "");
                        Status.Append(licenseInfoDialog.Status);
                        General.ReportStatus(Status,
                                                          General.ResourceTable.GetValue("ServiceEditorTitle"),
                                                            ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error,
                                                            true,
                                                            true);

                        return false;
                    }
                    else if (ret == 0)  // cancelled
                    {
                        return false;
                    }
                    rc = myServiceEditorWorkspace.CheckForLicense();

                    if (!rc)
                    {
                        // Cleared first so messages from earlier passes don't pile up in the
                        // report.
                        Status.Clear("General.CheckForLicence");

                        Status.Append((int)Application.StatusID.ErrorShowingLicenceDialog, General.ResourceTable.GetValue("Application.NotLicenced"), "", "");
                        Status.Append(myServiceEditorWorkspace.Status);
                        General.ReportStatus(Status,
                                                            General.ResourceTable.GetValue("ServiceEditorTitle"),
                                                                ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error,
                                                                true,
                                                                true);
                    }
                }

                return rc;
            }
            catch (Exception ex)
            {
                Exception e = ex;

                Status.Append((int)Application.StatusID.ErrorShowingLicenceDialog, General.ResourceTable.GetValue("Application.ErrorShowingLicenceDialog"), "", e.Message.ToString());
                General.ReportStatus(Status,
                                                 General.ResourceTable.GetValue("ServiceEditorTitle"),
                                                ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error,
                                                true,
                                                true);
                return false;
            }

        }

        /// <summary>
        /// Signature used to re-post a log call onto the logging form's thread.
        /// </summary>
        public delegate void ReportCallback(string statusXml);
        
        /// <summary>
        /// Wraps the XML in a Status, logs it through General.myReporter when one exists, and stops
        /// if there is no dock window. Off the UI thread it re-posts itself with the same XML
        /// through BeginInvoke without waiting; on the UI thread it reports the status to the
        /// logging window.
        /// </summary>
        private void myGlobalReporter_Log(string statusXml)
        {
            ESRI.ImageServer.GeneralUtility.Status s = new ESRI.ImageServer.GeneralUtility.Status();
            s.Append(statusXml);
            if (General.myReporter != null)
            {
                General.myReporter.Log(s);
            }

            if (General.mypDockWin == null)
            {
                return;
            }

            if (General.LoggingForm.InvokeRequired)
            {
                ReportCallback myReportDeleg;
                myReportDeleg = new ReportCallback(myGlobalReporter_Log);
                General.LoggingForm.BeginInvoke(myReportDeleg, statusXml);
            }
            else
            {
                General.ReportStatus(s, true);
            }
        }
    #endregion
    }
}
