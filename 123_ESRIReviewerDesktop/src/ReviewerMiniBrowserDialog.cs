using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using AppRef = ESRI.ArcGIS.Framework.AppRef;

using IDialog = ESRI.Reviewer.Engine.IDialog;

using ISelection = ESRI.ArcGIS.Carto.ISelection;
using ILayer = ESRI.ArcGIS.Carto.ILayer;
using IFeatureLayer = ESRI.ArcGIS.Carto.IFeatureLayer;
using IFeatureSelection = ESRI.ArcGIS.Carto.IFeatureSelection;
using IMap = ESRI.ArcGIS.Carto.IMap;
using IMxDocument = ESRI.ArcGIS.ArcMapUI.IMxDocument;

using IDataset = ESRI.ArcGIS.Geodatabase.IDataset;
using IFeature = ESRI.ArcGIS.Geodatabase.IFeature;
using IEnumFeature = ESRI.ArcGIS.Geodatabase.IEnumFeature;
using IWorkspaceName2 = ESRI.ArcGIS.Geodatabase.IWorkspaceName2;
using IEnumIDs = ESRI.ArcGIS.Geodatabase.IEnumIDs;
using IObjectClass = ESRI.ArcGIS.Geodatabase.IObjectClass;
using IEnumLayer = ESRI.ArcGIS.Carto.IEnumLayer;
using IGeometry = ESRI.ArcGIS.Geometry.IGeometry;
using IGeometryCollection = ESRI.ArcGIS.Geometry.IGeometryCollection;
using IPoint = ESRI.ArcGIS.Geometry.IPoint;
using IPointCollection = ESRI.ArcGIS.Geometry.IPointCollection;
using PolygonClass = ESRI.ArcGIS.Geometry.PolygonClass;
using PolylineClass = ESRI.ArcGIS.Geometry.PolylineClass;
using MultipointClass = ESRI.ArcGIS.Geometry.MultipointClass;
using ISpatialReference = ESRI.ArcGIS.Geometry.ISpatialReference;
using IActiveView = ESRI.ArcGIS.Carto.IActiveView;
using IScreenDisplay = ESRI.ArcGIS.Display.IScreenDisplay;

using IEnumerable = System.Collections.IEnumerable;
using IEnumerator = System.Collections.IEnumerator;
using IDisposable = System.IDisposable;
using IExtension = ESRI.ArcGIS.esriSystem.IExtension;
using IExtensionManager = ESRI.ArcGIS.esriSystem.IExtensionManager;

using ISimpleRenderer = ESRI.ArcGIS.Carto.ISimpleRenderer;

using esriGeometryType = ESRI.ArcGIS.Geometry.esriGeometryType;

using MsgForm = System.Windows.Forms.MessageBox;

using UID = ESRI.ArcGIS.esriSystem.UID;
using IUID = ESRI.ArcGIS.esriSystem.IUID;
using UIDClass = ESRI.ArcGIS.esriSystem.UIDClass;

using IArray = ESRI.ArcGIS.esriSystem.IArray;
using ILongArray = ESRI.ArcGIS.esriSystem.ILongArray;

using IDockableWindowManager = ESRI.ArcGIS.Framework.IDockableWindowManager;
using IDockableWindow = ESRI.ArcGIS.Framework.IDockableWindow;

using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop
{
    [ComVisible(false)]
    public partial class ReviewerMiniBrowserDialog : Engine.BaseDialog, ESRI.Production.Engine._IRevEngineExtensionEvents
    {
        /// <summary>
        /// Hooks FormClosing so that closing the window drops the cached results and feature lists
        /// through ClearAllCaches.
        /// </summary>
        public ReviewerMiniBrowserDialog()
        {
            this.InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(ReviewerMiniBrowserDialog_FormClosing);                
        }

        /// <summary>
        /// The finalizer calls Dispose(false), which skips the cleanup block in Dispose and reaches
        /// only the base class; the disposing path suppresses this finalizer once it has run.
        /// </summary>
        ~ReviewerMiniBrowserDialog()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Map-feature mode is simply the unchecked state of chkBrowseMode, so this property and
        /// ShowReviewerErrorsMode are always opposite.
        /// </summary>
        public bool ShowMapFeaturesMode
        {
            get { return (this.chkBrowseMode.Checked == false); }
        }

        public bool ShowReviewerErrorsMode
        {
            get { return (this.chkBrowseMode.Checked == true); }
        }



        #region User-specified methods

        /// <summary>
        /// Changing Checked raises chkBrowseMode_CheckedChanged, which rebuilds the window for the
        /// new mode unless mbIgnoreEvents is set. Assigning the value it already has raises
        /// nothing, so callers that need a rebuild in the same mode call the Initialize*Window
        /// method directly.
        /// </summary>
        public void SetModeToShowMapFeatures()
        {
            this.chkBrowseMode.Checked = false;
        }

        public void SetModeToShowReviewerTableErrors()
        {
            this.chkBrowseMode.Checked = true;
        }


        /// <summary>
        /// Runs on every mode flip, whether it comes from the user or from the SetModeTo methods.
        /// The caption is reloaded from the assembly's string resources for the new state. The
        /// window is rebuilt with false, so cached results or feature lists are reused when they
        /// are not empty. Callers that want only the caption change set mbIgnoreEvents around the
        /// assignment.
        /// </summary>
        private void chkBrowseMode_CheckedChanged(object sender, EventArgs e)
        {
            System.Resources.ResourceManager res_man = (new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly));

            if (this.chkBrowseMode.Checked == true)
            {
                this.chkBrowseMode.Text = res_man.GetString("MiniBrowserShowSelection");
                
                if (!mbIgnoreEvents)
                    this.InitializeErrorWindow(false);
            }
            else
            {
                this.chkBrowseMode.Text = res_man.GetString("MiniBrowserShowRevErrors");

                if (!mbIgnoreEvents)
                    this.InitializeSelectionSetWindow(false);                
            }
        }

        /// <summary>
        /// Binds the dialog to the application and must run before any other use, since nearly
        /// every method dereferences m_ipApp, m_ipRevExtension or m_pRevEngineExtension.
        /// mbIgnoreEvents doubles as a reentrancy guard: while it is set, a nested call returns at
        /// once, and the mode assignments made inside cannot trigger a window rebuild.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            if (this.mbIgnoreEvents)
                return;
            this.mbIgnoreEvents = true;
            this.m_ipApp = ipApp;
            // Zoom is the default display mode; with rbShowMode2 checked, the navigation buttons
            // flash the item instead of zooming to it.
            this.rbShowMode1.Checked = true;

            System.Drawing.Bitmap flashButtonImg = this.btnFlash.Image as System.Drawing.Bitmap;

            // The colour of the top-left pixel is treated as the background and made transparent,
            // so the flash button image is drawn without its box; the Image object is changed in
            // place.
            flashButtonImg.MakeTransparent(flashButtonImg.GetPixel(0, 0));

            IExtensionManager extensionManager = this.m_ipApp as IExtensionManager;
            // The extension is looked up by its class ID string and cast to IRevExtension, which
            // supplies the zoom and selection utilities and the GUI zoom settings used throughout
            // this class.
            IExtension ipRevExtension = extensionManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            this.m_ipRevExtension = ipRevExtension as IRevExtension;

            ESRI.Production.Engine.IRevEngineExtension ipEngine = this.m_ipRevExtension.RevEngineExtension;
            if (ipEngine != null)
            {
                // With a session already open, the write buttons are enabled here. On the first
                // call, though, the registration block below turns them off again, so they stay
                // disabled until a session start event or a window rebuild enables them.
                if (ipEngine.ReviewerSession != null)
                {
                    this.btnCommit.Enabled = true;
                    this.btnWriteAll.Enabled = true;
                }
                // Kept as the concrete class; it is cast back to IRevEngineExtension wherever the
                // session is read and is queried below as the COM connection point container.
                this.m_pRevEngineExtension = ipEngine as ESRI.Production.Reviewer.Engine.RevEngineExtension;

                #region Connect to Session Events for Commit and Write All buttons
                if (!this.m_bSessionEventsRegistered)
                {
                    this.btnWriteAll.Enabled = false;
                    this.btnCommit.Enabled = false;

                    // The flag is set before the connection is attempted, so a failed lookup or
                    // Advise is not retried on later calls.
                    this.m_bSessionEventsRegistered = true;                                                    

                    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ipConnPtContainer = this.m_pRevEngineExtension as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;                    
                    if (ipConnPtContainer != null)
                    {                        
                        // The dialog implements _IRevEngineExtensionEvents, so the connection
                        // point for that interface's GUID delivers OnStartSession and
                        // OnStopSession to this object; the returned cookie is kept for Unadvise
                        // in Shutdown.
                        System.Guid ipGUID = typeof(ESRI.Production.Engine._IRevEngineExtensionEvents).GUID;
                        ipConnPtContainer.FindConnectionPoint(ref ipGUID, out this.m_ipSessionEventConnPoint);

                        if (this.m_ipSessionEventConnPoint != null)
                        {
                            try
                            {
                                // A failed Advise is ignored; the dialog then gets no session
                                // callbacks, and m_iSessionEventCookie keeps its default value.
                                this.m_ipSessionEventConnPoint.Advise(this, out this.m_iSessionEventCookie);
                            }
                            catch (Exception)
                            {
                            }                            
                        }
                    }
                }
                #endregion
            }
            // The dockable window is looked up once by its ID; InitializeError and
            // InitializeSelectionSet read its visibility to decide whether to clear caches or skip
            // their work.
            if (this.mipDockWin == null)
            {
                IDockableWindowManager pIPFDocWinManager = this.m_ipApp as IDockableWindowManager;
                IUID uiDocWin = new UIDClass();
                uiDocWin.Value = "{081a2896-f784-421a-aa20-b504673ade03}";
                this.mipDockWin = pIPFDocWinManager.GetDockableWindow(uiDocWin as UID);
            }
            // Cleared last so that later events from the mode checkbox rebuild the window again.
            this.mbIgnoreEvents = false;
        }
        
        /// <summary>
        /// Entry point for showing a given set of reviewer results. When the application is not
        /// bound yet, it is initialized from ipApp. The map selection lists are rebuilt in every
        /// case, so switching to map mode later shows the current map selection.
        /// </summary>
        public void InitializeError(ESRI.Production.Engine.IRevResultEnum ipRevErrors, AppRef ipApp)
        {
            if (this.m_ipApp == null)
                this.Initialize(ipApp);

            if (this.mipDockWin != null)
            {
                if (!this.mipDockWin.IsVisible())
                {
                    // While the dockable window is hidden, the previous results are released and
                    // the lists dropped before the new results are stored.
                    this.ClearAllCaches();
                }
            }

            this.m_ipRevResults = ipRevErrors;
            
            this.RefreshMapSelectionOrig();
            // For null or empty input, the window is put in error mode with events suppressed so
            // the checkbox handler cannot rebuild it. It is then reset to zero counters, showing
            // only the table-selection description.
            if (this.m_ipRevResults == null || this.m_ipRevResults.Count == 0)
            {
                #region
                this.mbIgnoreEvents = true;
                try
                {
                    if (!this.ShowReviewerErrorsMode)                    
                    {                        
                        this.SetModeToShowReviewerTableErrors();                                                             
                    }

                    this.ResetGUI();                        

                    System.Resources.ResourceManager res_man = (new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly));                        
                    this.txtDescription.Text = res_man.GetString("MiniBrowseRevTableSelSet");
                }
                finally
                {
                    this.mbIgnoreEvents = false;
                }
                #endregion
            }
            else
            {
                #region
                // Has no effect here because m_ipRevResults has just been set to a non-null value;
                // the table is only read when the cache is null.
                this.RefreshRevTableSelection();

                // Setting Checked to its current value raises no CheckedChanged, so in error mode
                // the window is rebuilt directly. Otherwise flipping the checkbox raises the
                // event, and its handler calls InitializeErrorWindow(false) because mbIgnoreEvents
                // is false here.
                if (this.ShowReviewerErrorsMode)
                    this.InitializeErrorWindow(false);
                else
                {
                    this.SetModeToShowReviewerTableErrors();
                }
                #endregion
            }
        }

        /// <summary>
        /// Entry point for browsing the map selection, and it does nothing while the dockable
        /// window is visible. Otherwise the checkbox is flipped with events suppressed, and the
        /// window is rebuilt once with refreshFromMap true, so the selection is always reread from
        /// the map instead of taken from the cache.
        /// </summary>
        public void InitializeSelectionSet(AppRef ipApp)
        {
            if (this.m_ipApp == null)
                this.Initialize(ipApp);

            if (this.mipDockWin != null)
            {
                if (this.mipDockWin.IsVisible())
                {
                    return;
                }
            }
            this.mbIgnoreEvents = true;
            this.SetModeToShowMapFeatures();
            this.mbIgnoreEvents = false;
            this.InitializeSelectionSetWindow(true);
        }

        /// <summary>
        /// The four navigation handlers share one pattern. txtCurError holds the 1-based position,
        /// and the buttons are enabled for the position being moved to. The item is shown through
        /// SelectError in error mode, or through ZoomToFeature or FlashTheFeature in map mode.
        /// Exceptions are swallowed, and the cursor is restored in finally.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs eArgs)
        {
            System.Windows.Forms.Cursor oldCursor = null;
            try
            {
                oldCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                this.btnSelectAll.Enabled = true;
                this.btnFirst.Enabled = false;
                this.btnLast.Enabled = true;
                this.btnNext.Enabled = true;
                this.btnPrev.Enabled = false;
                // Position 1 is index 0 in both the result enumeration and the three parallel map
                // lists.
                if (this.ShowReviewerErrorsMode)
                {
                    if (this.m_ipRevResults != null)
                    {
                        this.txtCurError.Text = "1";
                        this.SelectError((this.m_ipRevResults as Public.Engine.IRevResultEnum2).get_Result(0));
                    }
                }
                else
                {
                    if (this.m_FeatureArray != null)
                    {
                        this.txtCurError.Text = "1";
                        // m_LayerArray, m_FeatureArray and m_WorkspaceConnectionStrings are filled
                        // together, so one index addresses the dataset name, object ID and
                        // connection string of the same feature.
                        string sLayerName = this.m_LayerArray[0];
                        this.txtLayer.Text = sLayerName;                        
                        
                        // rbShowMode1 selects the feature and zooms to it; otherwise the feature
                        // is flashed, and the true argument clears the map selection first.
                        if (this.rbShowMode1.Checked == true)
                        {                            
                            this.ZoomToFeature(0, sLayerName);
                        }
                        else
                        {
                            this.FlashTheFeature(0, sLayerName, true);
                        }
                    }
                }
            }
            catch(Exception)
            {

            }
            finally
            {
                this.Cursor = oldCursor;
            }            
        }

        /// <summary>
        /// Button state is decided from the position before the move: when the counter reads "2",
        /// the move lands on 1, so First and Prev are disabled.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs eArgs)
        {
            System.Windows.Forms.Cursor oldCursor = null;
            try
            {
                oldCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                this.btnSelectAll.Enabled = true;
                this.btnNext.Enabled = true;
                this.btnLast.Enabled = true;

                if (this.txtCurError.Text == "2")
                {
                    this.btnFirst.Enabled = false;
                    this.btnPrev.Enabled = false;
                }
                else
                {
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }                

                if (this.ShowReviewerErrorsMode)
                {
                    if (this.m_ipRevResults != null)
                    {
                        // ii is the new 1-based position and ii - 1 the index shown. For example,
                        // text "3" gives ii = 2, result index 1 is shown, and the counter becomes
                        // "2". At position 1, ii is 0 and nothing moves.
                        int ii = System.Convert.ToInt32(this.txtCurError.Text) - 1;

                        if (ii > 0)
                        {
                            this.SelectError((this.m_ipRevResults as Public.Engine.IRevResultEnum2).get_Result(ii - 1));
                            this.txtCurError.Text = ii.ToString();
                        }
                    }
                }
                else
                {
                    if (this.m_FeatureArray != null)
                    {
                        #region
                        int ii = System.Convert.ToInt32(this.txtCurError.Text) - 1;

                        if (ii > 0)
                        {
                            this.txtCurError.Text = ii.ToString();
                            string sLayerName = this.m_LayerArray[ii - 1];
                            this.txtLayer.Text = sLayerName;

                            if (this.rbShowMode1.Checked == true)
                            {                                
                                this.ZoomToFeature(ii - 1, sLayerName);
                            }
                            else
                            {
                                this.FlashTheFeature(ii - 1, sLayerName, true);
                            }
                        }
                        #endregion
                    }
                }
            }
            catch(Exception)
            {

            }
            finally
            {
                this.Cursor = oldCursor;
            }            
        }

        private void btnNext_Click(object sender, EventArgs eArgs)
        {
            System.Windows.Forms.Cursor oldCursor = null;
            try
            {
                oldCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                this.btnFirst.Enabled = true;
                this.btnPrev.Enabled = true;
                this.btnSelectAll.Enabled = true;

                if (this.ShowReviewerErrorsMode)
                {
                    if (this.m_ipRevResults != null)
                    {
                        // The current 1-based position equals the 0-based index of the next item,
                        // so no adjustment is needed.
                        int ii = System.Convert.ToInt32(this.txtCurError.Text);

                        // Next and Last are disabled when the move lands on the final item. With 5
                        // results and the counter at "4", ii = 4 equals Count - 1, so both are
                        // disabled, result index 4 is shown and the counter becomes "5".
                        if (ii == this.m_ipRevResults.Count - 1)
                        {
                            this.btnNext.Enabled = false;
                            this.btnLast.Enabled = false;
                        }
                        else
                        {
                            this.btnLast.Enabled = true;
                            this.btnNext.Enabled = true;
                        }

                        // This bound stops a click at the last position from reading past the end;
                        // the counter is then left unchanged.
                        if (ii < this.m_ipRevResults.Count)
                        {
                            this.SelectError((this.m_ipRevResults as Public.Engine.IRevResultEnum2).get_Result(ii));
                            this.txtCurError.Text = (1 + ii).ToString();
                        }
                    }
                }
                else
                {
                    if (this.m_FeatureArray != null)
                    {
                        #region
                        // Same arithmetic as in error mode, using the number of cached map
                        // features.
                        int ii = System.Convert.ToInt32(this.txtCurError.Text);

                        if (ii == this.m_FeatureArray.Count - 1)
                        {
                            this.btnNext.Enabled = false;
                            this.btnLast.Enabled = false;
                        }
                        else
                        {
                            this.btnLast.Enabled = true;
                            this.btnNext.Enabled = true;
                        }

                        if (ii < this.m_FeatureArray.Count)
                        {
                            this.txtCurError.Text = (1 + ii).ToString();
                            string sLayerName = this.m_LayerArray[ii];
                            this.txtLayer.Text = sLayerName;

                            if (this.rbShowMode1.Checked == true)
                            {
                                this.ZoomToFeature(ii, sLayerName);
                            }
                            else
                            {
                                this.FlashTheFeature(ii, sLayerName, true);
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                this.Cursor = oldCursor;
            }
        }        
        
        /// <summary>
        /// Jumps to the final item; testing chkBrowseMode.Checked is the same as testing
        /// ShowReviewerErrorsMode.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs eArgs)
        {
            System.Windows.Forms.Cursor oldCursor = null;
            try
            {
                oldCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                this.btnSelectAll.Enabled = true;
                this.btnLast.Enabled = false;
                this.btnNext.Enabled = false;
                this.btnPrev.Enabled = true;
                this.btnFirst.Enabled = true;

                if (this.chkBrowseMode.Checked == true)
                {
                    if (this.m_ipRevResults != null)
                    {
                        // The counter shows Count, the 1-based position of the last result, which
                        // sits at index Count - 1.
                        this.txtCurError.Text = m_ipRevResults.Count.ToString();                        
                        this.SelectError((this.m_ipRevResults as Public.Engine.IRevResultEnum2).get_Result(m_ipRevResults.Count - 1));
                    }
                }
                else
                {
                    if (this.m_FeatureArray != null)
                    {
                        this.txtCurError.Text = m_FeatureArray.Count.ToString();                        
                        // The last map index is m_LayerArray.Count - 1, which equals
                        // m_FeatureArray.Count - 1 because the lists grow together.
                        string sLayerName = this.m_LayerArray[this.m_LayerArray.Count - 1];
                        this.txtLayer.Text = sLayerName;
                        
                        if (this.rbShowMode1.Checked == true)
                        {
                            this.ZoomToFeature(this.m_LayerArray.Count - 1, sLayerName);
                        }
                        else
                        {
                            this.FlashTheFeature(this.m_LayerArray.Count - 1, sLayerName, true);
                        }
                    }
                }
            }
            catch(Exception)
            {

            }
            finally
            {
                this.Cursor = oldCursor;
            }            
        }

        /// <summary>
        /// Writes the item at the counter position to the open reviewer session, and does nothing
        /// when there is no session. In error mode the existing result is wrapped in a one-element
        /// enumeration and handed to the writer helper. In map mode the user first fills in the
        /// commit dialog, and a new result is built from the feature. All exceptions are swallowed,
        /// so a failed write shows no message.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs eArgs)
        {                                             
            ESRI.Production.Engine.IRevSession ipSession = ((ESRI.Production.Engine.IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession;
            if (ipSession == null)
                return;

            ESRI.Production.Engine.IRevUtils ipRevLib = new ESRI.Production.Engine.RevUtilsClass();

            // The reviewer table's spatial reference is the target for projecting feature
            // geometry; it stays null when the session has no table.
            ISpatialReference ipMapSpRef = null;            
            if(ipSession.RevTable != null)
                ipMapSpRef = ipSession.RevTable.SpatialReference as ISpatialReference;


            IMap ipMap = null;
            IActiveView ipActiveView = null;
            IMxDocument ipMxDocument = null;
            // The focus map is only needed to look up geographic transformations; it stays null
            // when the document is not a map document or has no active view.
            ipMxDocument = m_ipApp?.Document as IMxDocument;

            if (ipMxDocument != null)
            {
                ipActiveView = ipMxDocument.ActiveView;
                ipMap = ipActiveView?.FocusMap;
            }

            IReviewerDesktopUtils docLib = new ReViewerDesktopUtilitiesClass();

            try
            {    
                if (this.ShowReviewerErrorsMode)
                {
                    ESRI.Production.Engine.IRevTableWriter ipWriter = ipSession.TableWriter;
                    if (ipWriter != null)
                    {
                        #region
                        ESRI.Production.Engine.IRevResultEnum ipResults = new Public.Engine.RevResultEnumClass();
                        // The counter text is parsed as the 1-based position; a non-numeric value
                        // throws, is caught below, and nothing is written.
                        ESRI.Production.Engine.IRevResult ipResult = (this.m_ipRevResults as Public.Engine.IRevResultEnum2).get_Result(int.Parse(this.txtCurError.Text) - 1);
                        if (ipResult != null)
                        {
                            ipResults.Append(ipResult);
                     
                            IReViewerDesktopUtilities docLib1 = new ESRI.Reviewer.Utils.ReViewerDesktopUtilities_Deprecated();
                            docLib1.Initialize(this.m_ipApp);
                            ((IReViewerErrorWriterHelper)docLib1).WriteErrorHelper_2(ipSession, ipResults,
                                         true, false, true, true, ESRI.Production.Engine.reviewerResultsContext.reviewerResultsContextMiniBrowser);
                        }
                        #endregion
                    }
                }
                else
                {
                    // In map mode, status, notes and severity are asked for through a modal dialog
                    // owned by this window's handle; cancelling writes nothing.
                    IRevCommitErrorDialog ipCommitDlg = new ESRI.Reviewer.Desktop.Dialogs.RevCommitErrorDialog_Deprecated();
                    IDialog ipBaseDlg = ipCommitDlg as IDialog;

                    ipCommitDlg.Initialize(this.m_ipApp);
                    ipBaseDlg.DoModal(base.Handle.ToInt32());

                    if (ipCommitDlg.Cancelled == true)
                        return;
                
                    // A fresh result specification is filled from the dialog's values together
                    // with a fixed check name and error class.
                    ESRI.Production.Engine.IRevResult ipResult = new Public.Engine.RevResultClass();
                    ESRI.Production.Engine.IRevResultSpecification ipResSpecification = new ESRI.Production.Engine.RevResultSpecificationClass();
                    ipResSpecification.RevStatus = ipCommitDlg.CommitString; 
                    ipResSpecification.ErrorClass = ESRI.Production.Engine.reviewerErrorClass.reviewerErrorClassNone;
                    ipResSpecification.ErrorType = (ESRI.Production.Engine.reviewerErrorType)998;
                    ipResSpecification.Notes = ipCommitDlg.Notes;
                    ipResSpecification.Severity = ipCommitDlg.Severity;
                    ipResSpecification.CheckName = "Mini Browser Commit Selection Tool";
                    ipResult.RevErrorSpecification = ipResSpecification;

                    ESRI.Production.Engine.IRevResultHelper ipResultHelper = new ESRI.Production.Engine.RevResultHelperClass();

                    // The feature is reselected from the parallel lists at the counter position;
                    // if it no longer exists, the user is told and nothing is written.
                    ESRI.ArcGIS.Geodatabase.IFeature ipFeature = 
                        m_ipRevExtension.ZoomUtils.SafeSelectFeature(this.m_LayerArray[int.Parse(this.txtCurError.Text) - 1],
                                            this.m_FeatureArray[int.Parse(this.txtCurError.Text) - 1],
                                            this.m_WorkspaceConnectionStrings[int.Parse(this.txtCurError.Text) - 1]);
                    if (ipFeature == null)
                    {
                        System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist,
                            ReviewerDesktopDotNet.FeatNotExistCaption);
                        return;
                    }

                    // ShapeCopy is used so that the projection below changes only the copy, not
                    // the stored feature's shape.
                    IGeometry ipGeometry = ipFeature.ShapeCopy as IGeometry;
                    ISpatialReference ipSpRef = ipGeometry.SpatialReference;

                    // When RequireTransformation reports that the feature's spatial reference and
                    // the reviewer table's need one, the copy is projected into the table's
                    // reference using transformations found for the focus map. Errors in the
                    // lookup or the projection are ignored, and the geometry is then written as it
                    // stands.
                    bool bNeedsTransformation = ipRevLib.RequireTransformation(ipSpRef, ipMapSpRef);

                    ESRI.Production.Engine.IRevResource ipRevResource = null;
                    ESRI.Production.Engine.IRevSession ipLocalSession = null;
                    ESRI.Production.Engine.IRevTableWriter ipLocalTableWriter = null;
                    ESRI.Production.Engine.IRevResultEnum ipLocalResults = null;
                    IReViewerDesktopUtilities docLibLocal = null;

                    if (bNeedsTransformation)
                    {
                        ESRI.ArcGIS.esriSystem.ILongArray ipLongArray = null;
                        try
                        {
                            IArray transformations = docLib.Map_GetTransformations(ipMap, ipGeometry, ipSpRef, ipMapSpRef, out ipLongArray);
                            ipRevLib.ProjectWithTransformation(ipGeometry, ipMapSpRef, transformations, ipLongArray);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    // The feature is attached as the result's resource, together with the possibly
                    // projected geometry.
                    ipRevResource = new ESRI.Production.Engine.RevResourceFeatureClass();
                    ipRevResource.Resource = ipFeature;
                    ipResultHelper.AddFeatureResultProperties(ipResult, ipGeometry, ipRevResource);

                    ipLocalSession = ipSession;
                    ipLocalTableWriter = ipLocalSession.TableWriter;                        
                    ipLocalResults = new Public.Engine.RevResultEnumClass();
                    ipLocalResults.Append(ipResult);
                    // A separate helper instance performs the write with the mini-browser results
                    // context, the same call the error-mode branch makes.
                    docLibLocal = new ESRI.Reviewer.Utils.ReViewerDesktopUtilities_Deprecated();
                    docLibLocal.Initialize(this.m_ipApp);
                    ((IReViewerErrorWriterHelper)docLibLocal).WriteErrorHelper_2(ipLocalSession, ipLocalResults,
                                 true, false, true, true, ESRI.Production.Engine.reviewerResultsContext.reviewerResultsContextMiniBrowser);
                }  
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Writes every item to the session. Error mode hands the whole cached enumeration to the
        /// writer helper. Map mode asks once for status, notes and severity, then builds one result
        /// per feature that still exists. Unlike Commit, exceptions here are shown to the user in a
        /// message box.
        /// </summary>
        private void btnWriteAll_Click(object sender, EventArgs e)
        {
            ESRI.Production.Engine.IRevSession ipSession = ((ESRI.Production.Engine.IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession;
            if (ipSession == null)
                return;

            ESRI.Production.Engine.IRevUtils ipRevLib = new ESRI.Production.Engine.RevUtilsClass();

            ISpatialReference ipMapSpRef = null;
            if (ipSession.RevTable != null)
                ipMapSpRef = ipSession.RevTable.SpatialReference as ISpatialReference;


            IMap ipMap = null;
            IActiveView ipActiveView = null;
            IMxDocument ipMxDocument = null;
            ipMxDocument = (this.m_ipApp.Document as IMxDocument);
            if (ipMxDocument != null)
            {
                ipActiveView = ipMxDocument.ActiveView;
                ipMap = ipActiveView?.FocusMap;
            }

            IReviewerDesktopUtils docLib = new ReViewerDesktopUtilitiesClass();

            try
            {
                if (this.ShowReviewerErrorsMode)
                {
                    ESRI.Production.Engine.IRevTableWriter ipWriter = ipSession.TableWriter;
                    if (ipWriter != null)
                    {
                        if (this.m_ipRevResults != null && 0 < this.m_ipRevResults.Count)
                        {
                            #region
                            IReViewerDesktopUtilities docLib1 = new ESRI.Reviewer.Utils.ReViewerDesktopUtilities_Deprecated();
                            docLib1.Initialize(this.m_ipApp);

                            // The results context defaults to the mini-browser. When the results
                            // carry check-run information, the context recorded in the first
                            // property is used instead, so results keep the context of the run
                            // that produced them.
                            ESRI.ArcGIS.esriSystem.IPropertySet ipCheckRunInfoProps = (m_ipRevResults as Public.Engine.IRevResultEnum2).RevCheckRunInfos;
                            ESRI.Production.Engine.reviewerResultsContext resultsContext = ESRI.Production.Engine.reviewerResultsContext.reviewerResultsContextMiniBrowser;
                            if (ipCheckRunInfoProps != null)
                            {
                                #region
                                // These arrays are placeholders; GetAllProperties replaces them
                                // with the name and value arrays, and the name array is then cast
                                // to string[].
                                object strings = new object[ipCheckRunInfoProps.Count];
                                object values = new object[ipCheckRunInfoProps.Count];
                                ipCheckRunInfoProps.GetAllProperties(out strings, out values);

                                string[] stringNames = (string[])strings;
                                if (stringNames.Length > 0)
                                {
                                    if (!String.IsNullOrEmpty(stringNames[0]))
                                    {
                                        ESRI.Production.Engine.IRevCheckRunInfo ipCheckRunInfo = ipCheckRunInfoProps.GetProperty(stringNames[0]) as ESRI.Production.Engine.IRevCheckRunInfo;
                                        if (ipCheckRunInfo != null)
                                        {
                                            resultsContext = (ESRI.Production.Engine.reviewerResultsContext)ipCheckRunInfo.ResultsContext;
                                        }
                                    }
                                }
                                #endregion
                            }
                            ((IReViewerErrorWriterHelper)docLib1).WriteErrorHelper_2(ipSession, this.m_ipRevResults,
                                                    true, true, true, true, resultsContext);
                            #endregion
                        }
                    }
                }
                else
                {
                    IRevCommitErrorDialog ipCommitDlg = new ESRI.Reviewer.Desktop.Dialogs.RevCommitErrorDialog_Deprecated();
                    IDialog ipBaseDlg = ipCommitDlg as IDialog;

                    ipCommitDlg.Initialize(this.m_ipApp);

                    // This dialog is owned by the application's window handle, whereas Commit uses
                    // this form's own handle.
                    ipBaseDlg.DoModal(this.m_ipApp.hWnd);

                    if (ipCommitDlg.Cancelled == true)
                    {
                        this.writeall_flag = false;
                        return;
                    }

                    string resstatus = ipCommitDlg.CommitString;
                    ESRI.Production.Engine.IRevSession ipLocalSession = ipSession;
                    string user = ipLocalSession.UserName;

                    ESRI.Production.Engine.IRevResultEnum ipLocalResults = new Public.Engine.RevResultEnumClass();

                    bool bTransformationIsRequired = false;
                    bool bCheckForTransformation = false;
                    bool bTransformationRetrieved = false;
                    IArray transformations = null;
                    ILongArray ipLongArray = null;
                    // Features that can no longer be selected are skipped silently, so fewer
                    // results can be written than the browser's total.
                    for (int i = 0; i < this.m_FeatureArray.Count; i++)
                    {
                        ESRI.ArcGIS.Geodatabase.IFeature ipFeature =
                        m_ipRevExtension.ZoomUtils.SafeSelectFeature(this.m_LayerArray[i],
                                            this.m_FeatureArray[i],
                                            this.m_WorkspaceConnectionStrings[i]);
                        if (ipFeature != null)
                        {
                            IGeometry ipGeometry = ipFeature.ShapeCopy as IGeometry;
                            ISpatialReference ipSpRef = ipGeometry.SpatialReference;

                            // Whether a transformation is needed is decided only from the first
                            // feature found, and the transformation list is fetched at most once,
                            // then reused for every later feature. All features are therefore
                            // projected the way the first one requires.
                            if (!bCheckForTransformation)
                            {                                
                                bTransformationIsRequired = ipRevLib.RequireTransformation(ipSpRef, ipMapSpRef);
                                bCheckForTransformation = true;
                            }

                            ESRI.Production.Engine.IRevResource ipRevResource = null;

                            if (bTransformationIsRequired)
                            {
                                if (!bTransformationRetrieved)
                                {
                                    try
                                    {
                                        transformations = docLib.Map_GetTransformations(ipMap, ipGeometry, ipSpRef, ipMapSpRef, out ipLongArray);                                        
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    finally
                                    {
                                        // Marked as retrieved even when the lookup throws, so a
                                        // failed lookup is not repeated; projection then runs with
                                        // whatever transformations and ipLongArray hold, and its
                                        // own failure is ignored.
                                        bTransformationRetrieved = true;
                                    }
                                }

                                try
                                {
                                    ipRevLib.ProjectWithTransformation(ipGeometry, ipMapSpRef, transformations, ipLongArray);
                                }
                                catch (Exception)
                                {

                                }
                            }

                            // Each feature gets its own specification and result, all carrying the
                            // same dialog values.
                            ESRI.Production.Engine.IRevResultSpecification ipResSpecification = new ESRI.Production.Engine.RevResultSpecificationClass();
                            ipResSpecification.RevStatus = ipCommitDlg.CommitString;
                            ipResSpecification.ErrorClass = ESRI.Production.Engine.reviewerErrorClass.reviewerErrorClassNone;
                            ipResSpecification.ErrorType = (ESRI.Production.Engine.reviewerErrorType)998;
                            ipResSpecification.CheckName = "Mini Browser Commit Selection Tool";
                            ipResSpecification.Notes = ipCommitDlg.Notes;
                            ipResSpecification.Severity = ipCommitDlg.Severity;

                            ESRI.Production.Engine.IRevResult ipResult = new Public.Engine.RevResultClass();
                            ipResult.RevErrorSpecification = ipResSpecification;

                            ESRI.Production.Engine.IRevResultHelper ipResultHelper = new ESRI.Production.Engine.RevResultHelperClass();

                            ipRevResource = new ESRI.Production.Engine.RevResourceFeatureClass();
                            ipRevResource.Resource = ipFeature;
                            ipResultHelper.AddFeatureResultProperties(ipResult, ipGeometry, ipRevResource);

                            ipLocalResults.Append(ipResult);
                        }
                    }

                    // All built results are written in one call, which is made even when the list
                    // is empty because no feature was found.
                    IReViewerDesktopUtilities docLibLocal = new ESRI.Reviewer.Utils.ReViewerDesktopUtilities_Deprecated();
                    docLibLocal.Initialize(this.m_ipApp);
                    ((IReViewerErrorWriterHelper)docLibLocal).WriteErrorHelper_2(ipLocalSession, ipLocalResults,
                                      true, true, true, true, ESRI.Production.Engine.reviewerResultsContext.reviewerResultsContextMiniBrowser);
                }                
            }
            catch (Exception eWriteAll)
            {
                System.Windows.Forms.MessageBox.Show(eWriteAll.Message);
            }
        }

        /// <summary>
        /// Resets counters and buttons, then clears map selections and displayed graphics,
        /// refreshes the view and drops every cache. A later navigation click therefore finds null
        /// fields and does nothing until the window is rebuilt.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            try
            {                
                this.ResetGUI();
                this.clear(true);
            }
            catch (Exception )
            {

            }            
        }

        /// <summary>
        /// Selects every browsed item in the map at once. Map events are delayed during the loop so
        /// the many selection changes are batched, and the view is refreshed after events resume.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnSelectAll.Enabled = false;
                this.btnClearAll.Enabled = true;

                IMxDocument ipMxDocument = this.m_ipApp.Document as IMxDocument;
                ipMxDocument.FocusMap.DelayEvents(true);

                if (this.ShowReviewerErrorsMode)
                {
                    ESRI.Production.Engine.IRevResultHelper ipHelper = new ESRI.Production.Engine.RevResultHelperClass();
                    int count = this.m_ipRevResults.Count;
                    Public.Engine.IRevResultEnum2 ipResults = this.m_ipRevResults as Public.Engine.IRevResultEnum2;

                    for(int iResult = 0; iResult < count; iResult++)
                    {
                        ESRI.Production.Engine.IRevResult result = ipResults.get_Result(iResult);
                        if(result != null)
                        {
                            ESRI.Production.Engine.IRevResource resource = ipHelper.GetResource(result);
                            IFeature feature = resource.Resource as IFeature;
                            if(feature != null)
                            {
                                IDataset dataSet = feature.Table as IDataset;
                                // Each result's feature is reselected by dataset name, object ID
                                // and its workspace's connection string, the same key that the
                                // map-mode lists store.
                                IFeature featureToSelect = m_ipRevExtension.ZoomUtils.SafeSelectFeature(dataSet.Name, (int)feature.OID, 
                                    (((dataSet.Workspace as IDataset).FullName) as IWorkspaceName2).ConnectionString);
                            }
                        }
                    }
                }
                else
                {
                    // In map mode the three parallel lists supply that key directly.
                    for(int iFeature = 0; iFeature < this.m_FeatureArray.Count; iFeature++)
                    {
                        IFeature ipFeature = m_ipRevExtension.ZoomUtils.SafeSelectFeature(this.m_LayerArray[iFeature],
                            this.m_FeatureArray[iFeature],
                            this.m_WorkspaceConnectionStrings[iFeature]);
                    }
                }

                (this.m_ipApp.Document as IMxDocument).FocusMap.DelayEvents(false);

                #region Refresh status bar
                IMxDocument ipActiveDoc = this.m_ipApp.Document as IMxDocument;
                IActiveView pActiveView = ipActiveDoc.FocusMap as IActiveView;
                pActiveView.Refresh();
                #endregion
            }
            catch(Exception)
            {
                // If anything fails, delayed events are switched back on so the map is not left
                // suspended; the view is not refreshed on this path.
                try
                {
                    (this.m_ipApp.Document as IMxDocument).FocusMap.DelayEvents(false);
                }
                catch (Exception)
                {
                }
            }            
        }

        /// <summary>
        /// Flashes the current item, or only the current part when the parts browser has one
        /// chosen. mbInitPartsBrowserFlash is held false while flashing, so FlashTheGeometry does
        /// not reset the parts browser, and finally sets it back to true.
        /// </summary>
        private void btnFlash_Click(object sender, EventArgs e)
        {
            // An empty or non-numeric counter means there is nothing to flash; otherwise idx
            // becomes the 0-based index of the current item.
            if (this.txtCurError.Text.Length == 0)
                return;           

            int idx = 0;
            try
            {
                idx = Convert.ToInt32(this.txtCurError.Text);
                --idx;
            }
            catch
            {
                return;
            }

            try
            {
                this.mbInitPartsBrowserFlash = false;

                // The whole item is flashed when there is no part collection, or when the part
                // counter reads "All" or "0". A numeric part position means a single part is
                // chosen, and only that part is redrawn.
                if (!(this.m_ipGeoCollect != null && this.textCurrPart.Text.CompareTo("All") != 0) || this.textCurrPart.Text.CompareTo("0") == 0)
                {
                    if (this.ShowReviewerErrorsMode)
                    {
                        if (this.m_ipRevResults != null)
                        {
                            ESRI.Production.Engine.IRevResult ipRevResults = (this.m_ipRevResults as Public.Engine.IRevResultEnum2).get_Result(idx);
                            ESRI.Production.Engine.IRevResultHelper helper = new ESRI.Production.Engine.RevResultHelperClass();
                            // The geometry stored on the result comes first; without one, the code
                            // falls back to the feature behind a feature or table resource.
                            IGeometry gm = helper.GetGeometry(ipRevResults);
                            
                            if (gm == null)
                            {
                                ESRI.Production.Engine.IRevResource res = helper.GetResource(ipRevResults);
                                if (res != null)
                                {
                                    if (res.ResourceType == ESRI.Production.Engine.reviewerResourceType.reviewerResourceFeature ||
                                        res.ResourceType == ESRI.Production.Engine.reviewerResourceType.reviewerResourceTable)
                                    {
                                        IFeature feature = res.Resource as IFeature;
                                        if (feature != null)
                                        {
                                            gm = feature.ShapeCopy;
                                            if (gm != null)
                                            {
                                                // The feature's live shape is flashed without
                                                // touching the parts browser. The flag is then set
                                                // true, so the following flash of the copy also
                                                // rebuilds the parts browser from that copy.
                                                this.mbInitPartsBrowserFlash = false;
                                                this.FlashTheGeometry(feature.Shape);
                                                this.mbInitPartsBrowserFlash = true;
                                            }
                                        }
                                    }
                                }                                    
                            }

                            if (gm == null)
                            {
                                return;
                            }
                            this.FlashTheGeometry(gm);
                        }
                    }
                    else if (this.ShowMapFeaturesMode && this.m_FeatureArray != null)
                    {
                        // Keeps the index within the list bounds; the feature is flashed without
                        // clearing the map selection.
                        if (idx < this.m_FeatureArray.Count && !(idx < 0))
                        {
                            string sLayerName = this.m_LayerArray[idx];
                            this.FlashTheFeature(idx, sLayerName, false);
                        }
                    }
                }
                else
                {
                    // A negative index is clamped to the first part before drawing.
                    if (this.m_iPartIndex < 0)
                        this.m_iPartIndex = 0;
                    this.SetGraphicsOfPart();
                }
            }
            finally
            {
                this.mbInitPartsBrowserFlash = true;
            }
        }

        #endregion

        #region User-specified methods

        /// <summary>
        /// Rebuilds the window for the map selection. With refreshFromMap false, the cached lists
        /// are reused if they hold entries; otherwise, or when a refresh is forced, they are reread
        /// from the map. Either branch leaves m_FeatureArray non-null, which the counter code below
        /// relies on.
        /// </summary>
        private void InitializeSelectionSetWindow(bool refreshFromMap)
        {
            this.ResetGUI();
            this.txtDescription.Text = ReviewerDesktopDotNet.MiniBrowseSelSet;

            IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
            IMap ipMap = ipMxDocument.FocusMap;

            ISelection ipSelection = ipMap.FeatureSelection;

            ESRI.Production.Engine.IRevSession ipSession = ((ESRI.Production.Engine.IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession;

            if (!refreshFromMap &&
                this.m_LayerArray != null &&
                this.m_LayerArray.Count != 0 &&
                this.m_FeatureArray != null)
            {
                #region
                if (this.m_FeatureArray.Count == 0)
                {
                    this.RefreshMapSelectionOrig();
                }
                #endregion
            }
            else
            {
                this.RefreshMapSelectionOrig();
            }

            this.writeall_flag = true;                   
            this.btnSelectAll.Enabled = true;
            this.btnClearAll.Enabled = true;

            // With no selected features the counters read "0" of "0"; Next and Last need at least
            // two features, since a single feature leaves nowhere to move.
            this.txtCurError.Text = (this.m_FeatureArray.Count > 0) ? "1" : "0";
            this.txtTotalErrors.Text = m_FeatureArray.Count.ToString();

            this.btnFlash.Enabled = true;
            this.btnNext.Enabled = (this.m_FeatureArray.Count > 1);
            this.btnLast.Enabled = (this.m_FeatureArray.Count > 1);            
            // Writing needs both an open session and at least one feature.
            this.btnCommit.Enabled = ((ESRI.Production.Engine.IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession != null && 0 < this.m_FeatureArray.Count;
            this.btnWriteAll.Enabled = ((ESRI.Production.Engine.IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession != null && 0 < this.m_FeatureArray.Count;

            string sLayerName = "";
            if (this.m_LayerArray != null && this.m_LayerArray.Count > 0)
                sLayerName = this.m_LayerArray[0];
            this.txtLayer.Text = sLayerName;

            if (this.m_FeatureArray != null)
            {
                #region
                // The map selection is cleared so that only the first feature ends up selected and
                // shown.
                this.m_ipRevExtension.ZoomUtils.ClearAllSelections();

                // The first feature is selected, then zoomed to or flashed according to the
                // display mode. A missing feature or a failure shows the not-found message
                // instead, and a failure also clears any displayed graphic.
                if (this.m_FeatureArray.Count > 0 && sLayerName.Length > 0)
                {
                    try
                    {
                        IFeature ipFeature = 
                            this.m_ipRevExtension.ZoomUtils.SafeSelectFeature(sLayerName, this.m_FeatureArray[0], this.m_WorkspaceConnectionStrings[0]);
                        if (ipFeature == null)
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist,
                                ReviewerDesktopDotNet.FeatNotExistCaption);
                        }
                        else if (ipFeature != null)
                        {
                            if (this.rbShowMode1.Checked == true)
                            {
                                this.ZoomToGeometry(ipFeature.Shape);
                            }
                            else
                            {
                                this.FlashTheGeometry(ipFeature.Shape);
                            }
                        }
                        this.btnClearAll.Enabled = true;
                        this.btnSelectAll.Enabled = true;
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist,
                            ReviewerDesktopDotNet.FeatNotExistCaption);
                        this.m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
                    }
                }
                #endregion
            }   
        }

        /// <summary>
        /// Rebuilds the window for the Reviewer table selection. With refreshRevTableSelection
        /// false, a non-empty cached result set is kept; otherwise RefreshRevTableSelection is
        /// called, which reads the table only when the cache is null. When there is at least one
        /// result, the counters and buttons are set and the first result is shown through
        /// SelectError.
        /// </summary>
        private void InitializeErrorWindow(bool refreshRevTableSelection)
        {            
            this.ResetGUI();

            System.Resources.ResourceManager res_man = (new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly));
            this.txtDescription.Text = res_man.GetString("MiniBrowseRevTableSelSet");

            if (!refreshRevTableSelection && this.m_ipRevResults != null)
            {
                #region
                if (this.m_ipRevResults.Count == 0)
                {
                    this.RefreshRevTableSelection();
                }
                #endregion
            }
            else
            {
                this.RefreshRevTableSelection();
            }

            if (this.m_ipRevResults != null)
            {
                if (this.m_ipRevResults.Count > 0)
                {
                    ESRI.Production.Engine.IRevResult ipElem1 = (this.m_ipRevResults as Public.Engine.IRevResultEnum2).get_Result(0);
                    if (ipElem1 != null)
                    {
                        this.writeall_flag = ((ESRI.Production.Engine.IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession != null;
                        this.btnSelectAll.Enabled = true;
                        this.btnClearAll.Enabled = true;
                        this.btnFlash.Enabled = true;
                        this.txtCurError.Text = "1";
                        this.txtTotalErrors.Text = m_ipRevResults.Count.ToString();

                        // As in map mode, Next and Last need at least two results, and the commit
                        // and write buttons need an open session.
                        this.btnNext.Enabled = (this.m_ipRevResults.Count > 1);
                        this.btnLast.Enabled = (this.m_ipRevResults.Count > 1);
                        this.btnCommit.Enabled = ((ESRI.Production.Engine.IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession != null;
                        this.btnWriteAll.Enabled = ((ESRI.Production.Engine.IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession != null;

                        this.SelectError(ipElem1);
                    }

                }
            }
        }

        /// <summary>
        /// Resets the parts browser and, for a geometry with more than one part, enables stepping
        /// through the parts. Afterwards m_iPartIndex is -1, and textCurrPart reads "All" for a
        /// multipart geometry or "0" otherwise. btnFlash uses that text to decide between flashing
        /// the whole item and a single part.
        /// </summary>
        private void InitializePartsBrowser(IGeometry ipGeometry)
        {
            this.btnFirstPart.Enabled = false;
            this.btnLastPart.Enabled = false;
            this.btnNextPart.Enabled = false;
            this.btnPrevPart.Enabled = false;
            this.m_ipGeoCollect = null;
            this.textTotalPart.Text = "0";
            this.textCurrPart.Text = "0";
            this.m_iPartIndex = -1;                 

            if (ipGeometry == null)
                return;

            // Any collection geometry is kept, even one with a single part, so m_ipGeoCollect can
            // be non-null while the part buttons stay disabled. For example, a polygon with three
            // rings sets the total to "3" and the current part to "All", and enables only Next and
            // Last.
            IGeometryCollection ipGeoColl = ipGeometry as IGeometryCollection;
            this.m_ipGeoCollect = ipGeoColl;
           
            if (ipGeoColl != null && ipGeoColl.GeometryCount > 1)
            {
                this.btnLastPart.Enabled = true;
                this.btnNextPart.Enabled = true;
                this.btnClearAll.Enabled = true;
                this.btnSelectAll.Enabled = true;
                this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
                this.textCurrPart.Text = "All";                                   
            }
        }

        /// <summary>
        /// Draws the part at m_iPartIndex as a map graphic after zooming and panning to it.
        /// m_ipGeoCollect must be set and the index within range, which the part buttons keep; an
        /// empty part is skipped.
        /// </summary>
        private void SetGraphicsOfPart()
        {            
            IGeometry ipGeom = this.m_ipGeoCollect.get_Geometry(this.m_iPartIndex);

            if (ipGeom == null || ipGeom.IsEmpty == true)
                return;
            m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
            // Uses the same zoom order as ZoomToGeometry: a positive working scale wins, then a
            // positive zoom-out factor around the part's envelope, then a default factor of 1.33.
            // Without GUI properties, nothing is zoomed here and only the pan below happens.
            if (this.m_ipRevExtension.RevTableGUIProperties != null)
            {
                if (this.m_ipRevExtension.RevTableGUIProperties.WorkingScale > 0.0)
                    this.m_ipRevExtension.ZoomUtils.ZoomToScale(this.m_ipRevExtension.RevTableGUIProperties.WorkingScale);
                else if (this.m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor > 0)
                {
                    this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, this.m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor);
                }
                else
                    this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, 1.33);
            }

            this.m_ipRevExtension.ZoomUtils.PanToGeometry(ipGeom);

            // A ring, path or point part is rebuilt as a polygon, polyline or multipoint by
            // copying its points, giving the graphic display a top-level geometry. The new
            // geometry gets the whole collection's spatial reference, since the new object does
            // not start with it. Parts of any other type are zoomed and panned to but not drawn.
            esriGeometryType eType = ipGeom.GeometryType;
            switch (eType)
            {
                case esriGeometryType.esriGeometryRing:
                    IPointCollection ipPolygon = new PolygonClass() as IPointCollection;

                    IPointCollection ipPointColl4 = ipGeom as IPointCollection;
                    for (int p = 0; p < ipPointColl4.PointCount; p++)
                    {
                        object missing = System.Type.Missing;
                        ipPolygon.AddPoint(ipPointColl4.get_Point(p), ref missing, ref missing);
                    }

                    ipGeom = ipPolygon as IGeometry;
                    ipGeom.SpatialReference = ((IGeometry)this.m_ipGeoCollect).SpatialReference;
                    
                    this.m_ipRevExtension.ZoomUtils.DisplayGeometryAsGraphic(ipGeom);
                    break;

                case esriGeometryType.esriGeometryPath:
                    IPointCollection ipPolyline = new PolylineClass() as IPointCollection;

                    IPointCollection ipPointColl2 = ipGeom as IPointCollection;
                    for (int p = 0; p < ipPointColl2.PointCount; p++)
                    {
                        object missing = System.Type.Missing;
                        ipPolyline.AddPoint(ipPointColl2.get_Point(p), ref missing, ref missing);
                    }

                    ipGeom = ipPolyline as IGeometry;
                    ipGeom.SpatialReference = ((IGeometry)this.m_ipGeoCollect).SpatialReference;

                    this.m_ipRevExtension.ZoomUtils.DisplayGeometryAsGraphic(ipGeom);
                    break;

                case esriGeometryType.esriGeometryPoint:
                    IPointCollection ipMultipoint = new MultipointClass() as IPointCollection;

                    IPoint ipPoint = ipGeom as IPoint;
                    object missing1 = System.Type.Missing;
                    ipMultipoint.AddPoint(ipPoint, ref missing1, ref missing1);
                
                    ipGeom = ipMultipoint as IGeometry;
                    ipGeom.SpatialReference = ((IGeometry)this.m_ipGeoCollect).SpatialReference;

                    this.m_ipRevExtension.ZoomUtils.DisplayGeometryAsGraphic(ipGeom);
                    break;
            }            
        }

        /// <summary>
        /// Jumps to the first part: First and Prev are disabled, and Next and Last are enabled
        /// because there is somewhere to move forward.
        /// </summary>
        private void btnFirstPart_Click(object sender, EventArgs e)
        {
            this.btnSelectAll.Enabled = true;
            this.btnLastPart.Enabled = true;
            this.btnNextPart.Enabled = true;
            this.btnFirstPart.Enabled = false;
            this.btnPrevPart.Enabled = false;

            if (this.m_ipGeoCollect != null)
            {
                this.m_iPartIndex = 0;
                this.textCurrPart.Text = "1";
                this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
                this.SetGraphicsOfPart();
            }
        }

        /// <summary>
        /// Button state is decided before the move: when index + 2 equals the part count, the move
        /// lands on the last part. With three parts at index 0, the buttons stay on and the index
        /// becomes 1 (shown as "2"). From index 1, 1 + 2 = 3, so Next and Last are disabled and the
        /// index becomes 2 (shown as "3"). From the "All" state the index is -1, and the first
        /// click shows part 1.
        /// </summary>
        private void btnNextPart_Click(object sender, EventArgs e)
        {
            this.btnSelectAll.Enabled = true;
            if (this.m_iPartIndex + 2 == this.m_ipGeoCollect.GeometryCount)
            {
                this.btnLastPart.Enabled = false;
                this.btnNextPart.Enabled = false;
            }
            else
            {
                this.btnLastPart.Enabled = true;
                this.btnNextPart.Enabled = true;
            }

            this.btnPrevPart.Enabled = true;
            this.btnFirstPart.Enabled = true;

            if (this.m_ipGeoCollect != null)
            {
                // The index never moves past the last part, so extra clicks redraw the same part.
                if (!(this.m_iPartIndex == this.m_ipGeoCollect.GeometryCount - 1))
                    this.m_iPartIndex++;
                this.textCurrPart.Text = (this.m_iPartIndex + 1).ToString();
                this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
                this.SetGraphicsOfPart();
            }
        }

        /// <summary>
        /// Jumps to the last part, index GeometryCount - 1, which the counter shows 1-based.
        /// </summary>
        private void btnLastPart_Click(object sender, EventArgs e)
        {
            this.btnSelectAll.Enabled = true;
            this.btnPrevPart.Enabled = true;
            this.btnFirstPart.Enabled = true;
            this.btnLastPart.Enabled = false;
            this.btnNextPart.Enabled = false;

            if (this.m_ipGeoCollect != null)
            {
                this.m_iPartIndex = this.m_ipGeoCollect.GeometryCount - 1;
                this.textCurrPart.Text = (this.m_iPartIndex + 1).ToString();
                this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
                this.SetGraphicsOfPart();
            }
        }

        /// <summary>
        /// Button state is decided before the move: from index 1 the move lands on the first part,
        /// so First and Prev are disabled. At index 0, the index and the drawing are left
        /// unchanged.
        /// </summary>
        private void btnPrevPart_Click(object sender, EventArgs e)
        {
            this.btnSelectAll.Enabled = true;
            this.btnLastPart.Enabled = true;
            this.btnNextPart.Enabled = true;

            if (this.m_iPartIndex == 1)
            {
                this.btnFirstPart.Enabled = false;
                this.btnPrevPart.Enabled = false;
            }
            else
            {
                this.btnPrevPart.Enabled = true;
                this.btnFirstPart.Enabled = true;
            }

            if (this.m_ipGeoCollect != null)
            {
                if (this.m_iPartIndex != 0)
                {
                    this.m_iPartIndex--;
                    this.textCurrPart.Text = (this.m_iPartIndex + 1).ToString();
                    this.SetGraphicsOfPart();
                }
                this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The cached results are cleared so the table selection is reloaded.
            this.m_ipRevResults = null;
            // The table is reloaded now that the cache is null, the map selection is reread, and
            // the window is rebuilt for the current mode; passing false lets the rebuild reuse the
            // data just loaded.
            this.RefreshRevTableSelection();
            this.RefreshMapSelectionOrig();
            if (this.ShowReviewerErrorsMode)
                this.InitializeErrorWindow(false);
            else
                this.InitializeSelectionSetWindow(false);
        }

        /// <summary>
        /// Loads m_ipRevResults from the rows selected in the Reviewer table, but only when the
        /// cache is null; a non-null cache, even an empty one, is left as it is. The cache stays
        /// null when there is no reviewer extension, no open session, no current selection set or
        /// no selected rows. A COM failure during conversion also leaves it null.
        /// </summary>
        private void RefreshRevTableSelection()
        {
            #region
            if (this.m_ipRevResults == null)
            {
                #region
                if (this.m_ipRevExtension == null)
                    return;

                ESRI.Production.Engine.IRevTable ipTable = null;                
                ESRI.Production.Engine.IRevEngineExtension ipEngine = this.m_ipRevExtension.RevEngineExtension;                
                if (ipEngine.ReviewerSession == null)
                    return;
                ipTable = ipEngine.ReviewerSession.RevTable;
                #endregion
                

                #region
                Public.Desktop.IRevTableGUIProperties ipRevTableGUIProperties = m_ipRevExtension.RevTableGUIProperties;
                ESRI.Production.Engine.IRevSelectionSet ipSelSet = ipRevTableGUIProperties.CurrentSelection;
                if (ipSelSet == null)
                    return;                
                ESRI.Production.Engine.IRevTableRowEnum ipSelectedRows = ipTable.GetSelectedRows(ipSelSet);
                if (ipSelectedRows == null)
                    return;
                // The row enumeration is rewound so that conversion starts from the first selected
                // row.
                ipSelectedRows.Reset();
                #endregion                

                #region
                ESRI.Production.Engine.IRevUtils ipLib = new ESRI.Production.Engine.RevUtilsClass();
                try
                {
                    m_ipRevResults = ipLib.RevRowEnumToRevResultEnum(ipSelectedRows) as ESRI.Production.Engine.IRevResultEnum;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds the three parallel lists from the map's feature selection enumerator, in
        /// enumeration order. Only features with an object ID are listed, and the stored name is
        /// the feature's dataset name, not the layer name.
        /// </summary>
        private void RefreshMapSelection()
        {
            #region
            // New lists are created before any early return, so after this call the fields are
            // never null, even when nothing is selected.
            if (this.m_LayerArray != null)
            {
                this.m_LayerArray.Clear();
                this.m_LayerArray = null;
            }
            this.m_LayerArray = new List<string>();

            if (this.m_FeatureArray != null)
            {
                this.m_FeatureArray.Clear();
                this.m_FeatureArray = null;
            }
            this.m_FeatureArray = new List<int>();

            if (this.m_WorkspaceConnectionStrings != null)
            {
                this.m_WorkspaceConnectionStrings.Clear();
                this.m_WorkspaceConnectionStrings = null;
            }
            this.m_WorkspaceConnectionStrings = new List<string>();
            #endregion

            #region
            IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
            IMap ipMap = ipMxDocument.FocusMap;
            
            if (ipMap.SelectionCount == 0)
                return;

            IEnumFeature enumeratorOfFeatures = ipMap.FeatureSelection as IEnumFeature;

            enumeratorOfFeatures.Reset();
            IFeature ipFeature = enumeratorOfFeatures.Next();
            while (ipFeature != null)
            {
                if (ipFeature.HasOID)
                {
                    int iFeatureID = (int)ipFeature.OID;

                    IObjectClass ipObjectClass = ipFeature.Class;
                    IDataset ipDataset = ipObjectClass as IDataset;

                    try
                    {                        
                        IWorkspaceName2 pWrkspName = (ipDataset.Workspace as IDataset).FullName as IWorkspaceName2;
                        // When the workspace name or connection string cannot be read, an empty
                        // string is stored instead, so the three lists keep the same length and
                        // indexing.
                        this.m_WorkspaceConnectionStrings.Add(pWrkspName.ConnectionString);
                    }
                    catch (Exception)
                    {
                        this.m_WorkspaceConnectionStrings.Add("");
                    }

                    string sLayerName = ipDataset.Name;

                    this.m_LayerArray.Add(sLayerName);
                    this.m_FeatureArray.Add(iFeatureID);
                }

                ipFeature = enumeratorOfFeatures.Next();                
            }            
            #endregion
        }

        /// <summary>
        /// Rebuilds the parallel lists by walking every layer of the focus map and adding each
        /// selected object ID of each feature layer. Layers whose dataset is a table are skipped.
        /// One entry is added per layer and ID, so a feature selected in two layers over the same
        /// feature class appears twice.
        /// </summary>
        private void RefreshMapSelectionOrig()
        {
            #region
            if (this.m_LayerArray != null)
            {
                this.m_LayerArray.Clear();
                this.m_LayerArray = null;
            }
            this.m_LayerArray = new List<string>();

            if (this.m_FeatureArray != null)
            {
                this.m_FeatureArray.Clear();
                this.m_FeatureArray = null;
            }
            this.m_FeatureArray = new List<int>();

            if (this.m_WorkspaceConnectionStrings != null)
            {
                this.m_WorkspaceConnectionStrings.Clear();
                this.m_WorkspaceConnectionStrings = null;
            }
            this.m_WorkspaceConnectionStrings = new List<string>();

            // An empty map selection returns here with the three lists created but empty.
            IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
            IMap ipMap = ipMxDocument.FocusMap;
            if (ipMap.SelectionCount == 0)
                return;

            // A null UID asks for layers of every type, and true makes the walk descend into group
            // layers.
            IEnumLayer ipEnumLayer = ipMap.get_Layers(null, true);
            ipEnumLayer.Reset();
            ILayer ipLayer = ipEnumLayer.Next();

            while (ipLayer != null)
            {
                IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;
                if (ipFeatureLayer != null)
                {
                    IDataset ipDataset = ipFeatureLayer.FeatureClass as IDataset;                    
                    if (ipDataset != null)
                    {
                        if(ipDataset.Type == ESRI.ArcGIS.Geodatabase.esriDatasetType.esriDTTable)
                        {
                            ipLayer = ipEnumLayer.Next();
                            continue;
                        }

                        IFeatureSelection ipFeatureSelection = ipFeatureLayer as IFeatureSelection;
                        if (ipFeatureSelection.SelectionSet != null && ipFeatureSelection.SelectionSet.Count > 0)
                        {
                            IEnumIDs idEnumerator = ipFeatureSelection.SelectionSet.IDs;
                            idEnumerator.Reset();
                            // IEnumIDs.Next returns -1 after the last ID, which ends the loop.
                            int id = (int)idEnumerator.Next();

                            while (id != -1)
                            {
                                try
                                {
                                    // The connection string is read again for each ID of the same
                                    // layer; a failure stores an empty string so the lists stay
                                    // aligned.
                                    IWorkspaceName2 pWrkspName = (ipDataset.Workspace as IDataset).FullName as IWorkspaceName2;
                                    this.m_WorkspaceConnectionStrings.Add(pWrkspName.ConnectionString);
                                }
                                catch (Exception)
                                {
                                    this.m_WorkspaceConnectionStrings.Add("");
                                }

                                string sLayerName = ipDataset.Name;

                                this.m_LayerArray.Add(sLayerName);
                                this.m_FeatureArray.Add(id);

                                id = (int)idEnumerator.Next();
                            }
                        }
                    }
                }
                ipLayer = ipEnumLayer.Next();
            }            
                        
            #endregion
        }

        /// <summary>
        /// Shows one reviewer result. It fills the description and layer boxes, selects and zooms
        /// to the feature behind a feature or table resource, sets up the parts browser, and
        /// flashes the geometry in flash mode. A null result does nothing; any exception is
        /// swallowed and the flash flag restored.
        /// </summary>
        private void SelectError(ESRI.Production.Engine.IRevResult ipRevError)
        {
            if (ipRevError == null)
                return;

            bool bMovedAdded = false;

            try
            {
                ESRI.Production.Engine.IRevResultHelper ipHelper = new ESRI.Production.Engine.RevResultHelperClass();
                ESRI.Production.Engine.IRevResource ipResource = ipHelper.GetResource(ipRevError);

                IFeature ipFeature = null;
                IGeometry ipGeometry = null;

                // The result's own geometry gates the feature branch below: a feature or table
                // resource is only shown when the result carries a geometry.
                ipGeometry = ipHelper.GetGeometry(ipRevError);
                if (ipResource.ResourceType == ESRI.Production.Engine.reviewerResourceType.reviewerResourceFeature ||
                    ipResource.ResourceType == ESRI.Production.Engine.reviewerResourceType.reviewerResourceTable)
                {
                    if (ipGeometry != null)
                    {
                        string sDescription = ipRevError.RevErrorSpecification.Notes;
                        if (!string.IsNullOrEmpty(sDescription))
                        {
                            // The description is the notes and the status joined by ";", or the
                            // status alone when there are no notes.
                            this.txtDescription.Text = ipRevError.RevErrorSpecification.Notes + ";" + ipRevError.RevErrorSpecification.RevStatus;
                        }
                        else
                        {
                            this.txtDescription.Text = ipRevError.RevErrorSpecification.RevStatus;
                        }

                        IDataset ipDataset = ipResource.Resource as IDataset;
                        if (ipDataset != null)
                        {
                            this.txtLayer.Text = ipDataset.Name;
                        }
                        ipFeature = ipResource.Resource as IFeature;
                        if (ipFeature != null)
                        {
                            // The map selection is replaced with this one feature before zooming,
                            // whatever display mode is chosen. ZoomToGeometry builds the parts
                            // browser from the feature's shape, and the explicit call after it
                            // rebuilds it from the result's geometry, which is the one that stays.
                            this.m_ipRevExtension.ZoomUtils.ClearAllSelections();
                            IDataset ipFeatureDataset = ipFeature.Table as IDataset;
                            this.m_ipRevExtension.ZoomUtils.SelectFeature(ipFeatureDataset.Name, (int)ipFeature.OID);
                            ZoomToGeometry(ipFeature.Shape);
                            if (ipGeometry == null)
                            {
                                ipGeometry = ipFeature.ShapeCopy as IGeometry;
                            }
                            InitializePartsBrowser(ipGeometry);
                            // bMovedAdded records that the view has already moved to this feature,
                            // so the zoom below is not repeated and the flash below does not reset
                            // the parts browser.
                            bMovedAdded = true;
                        }
                    }
                }

                // A result with no geometry at all, whatever its resource type, ends with the
                // no-geometry message.
                if (ipGeometry == null)
                {
                    this.txtDescription.Text = ReviewerDesktopDotNet.MiniBrowseNoGeomErr;
                    return;
                }

                // In flash mode the feature's shape is flashed first, without rebuilding the parts
                // browser. The result's geometry is then flashed, and the parts browser is rebuilt
                // only if no feature was selected above, since only then has it not been built
                // during this call.
                if (this.rbShowMode2.Checked == true)
                {
                    #region
                    this.mbInitPartsBrowserFlash = false;

                    if(ipFeature != null)
                        this.FlashTheGeometry(ipFeature.Shape);

                    if(bMovedAdded == false)
                        this.mbInitPartsBrowserFlash = true;

                    this.FlashTheGeometry(ipGeometry);
                    this.mbInitPartsBrowserFlash = true;
                    #endregion
                }
                else if (bMovedAdded == false)
                    this.ZoomToGeometry(ipGeometry);
            }
            catch(Exception)
            {
                this.mbInitPartsBrowserFlash = true;
            }
        }

        /// <summary>
        /// Flashes the feature at index idx of the parallel lists. SafeGetFeature fetches it
        /// without selecting it, so the map selection is kept unless clearSelect asks to clear it
        /// first; navigation clears it, the Flash button does not. A missing feature or a failure
        /// shows the not-found message, and focus returns to the map in every case.
        /// </summary>
        private void FlashTheFeature(int idx, string sLayerName, bool clearSelect)
        {                        
            try
            {
                IFeature ipFeature = m_ipRevExtension.ZoomUtils.SafeGetFeature(sLayerName, this.m_FeatureArray[idx], this.m_WorkspaceConnectionStrings[idx]);
                if (ipFeature == null)
                {
                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist, 
                        ReviewerDesktopDotNet.FeatNotExistCaption);
                }
                else if (ipFeature != null)
                {
                    if (clearSelect == true)
                    {
                        this.m_ipRevExtension.ZoomUtils.ClearAllSelections();
                    }
                    this.FlashTheGeometry(ipFeature.Shape);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist,
                    ReviewerDesktopDotNet.FeatNotExistCaption
                );
                this.m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
            }
            this.Map_SetFocus();
        }

        /// <summary>
        /// Clears the map selection, then selects the feature at index idx and zooms to it, so
        /// afterwards it is the only selected feature. Failures show the not-found message and
        /// clear any displayed graphic, and focus returns to the map.
        /// </summary>
        private void ZoomToFeature(int idx, string sLayerName)
        {
            this.m_ipRevExtension.ZoomUtils.ClearAllSelections();
            try
            {
                IFeature ipFeature = 
                    this.m_ipRevExtension.ZoomUtils.SafeSelectFeature(sLayerName, this.m_FeatureArray[idx], 
                    this.m_WorkspaceConnectionStrings[idx]);
                if (ipFeature == null)
                {
                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist,
                        ReviewerDesktopDotNet.FeatNotExistCaption);
                }
                else if (ipFeature != null)
                {
                    this.ZoomToGeometry(ipFeature.Shape);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist,
                    ReviewerDesktopDotNet.FeatNotExistCaption
                );
                this.m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
            }
            this.Map_SetFocus();
        }

        /// <summary>
        /// Flashes a geometry on the screen display. A line or polygon whose envelope area exceeds
        /// the current view's area is zoomed to first so the whole shape is visible; points never
        /// trigger a zoom. For example, an envelope of 200 by 100 (area 20000) in a 100 by 100 view
        /// (area 10000) triggers the zoom. A null or empty geometry is not flashed, but the parts
        /// browser is still reset when the flag allows it.
        /// </summary>
        private void FlashTheGeometry(IGeometry ipGeom)
        {
            if (ipGeom != null && !ipGeom.IsEmpty)
            {
                IActiveView pActiveView = ((IMxDocument)(this.m_ipApp.Document)).ActiveView as IActiveView;

                if (ipGeom.Dimension == ESRI.ArcGIS.Geometry.esriGeometryDimension.esriGeometry1Dimension || ipGeom.Dimension == ESRI.ArcGIS.Geometry.esriGeometryDimension.esriGeometry2Dimension)
                {
                    ESRI.ArcGIS.Geometry.IEnvelope ipEnvGeom = ipGeom.Envelope;
                    double geomBoundsArea = (ipEnvGeom.Height * ipEnvGeom.Width);
                    double actviewBoundsArea = (pActiveView.Extent.Height * pActiveView.Extent.Width);
                    if (geomBoundsArea > actviewBoundsArea)
                    {
                        // Unlike ZoomToGeometry, this path ignores the working scale and uses only
                        // the zoom-out factor or the default 1.33; RevTableGUIProperties must be
                        // set here.
                        if (this.m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor > 0)
                        {
                            this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, this.m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor);
                        }
                        else
                            this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, 1.33);
                    }
                }
                // Pending repaints, such as one caused by the zoom above, are finished before the
                // flash is drawn.
                pActiveView.ScreenDisplay.UpdateWindow();
                RevDesktopUtilities.FlashGeometry.Flash(ipGeom, pActiveView.ScreenDisplay, 100);             
            }

            // Callers clear mbInitPartsBrowserFlash to flash without losing the current part
            // position.
            if (this.mbInitPartsBrowserFlash)
            {
                this.InitializePartsBrowser(ipGeom);
            }
            this.Map_SetFocus();
        }

        /// <summary>
        /// Zooms and pans to a geometry, then always rebuilds the parts browser from it, which
        /// resets the part counters to "0" when the geometry is null. Zoom order: a positive
        /// working scale, else a positive zoom-out factor around the envelope, else 1.33. The
        /// factor 1.33 is also used when there are no GUI properties.
        /// </summary>
        private void ZoomToGeometry(IGeometry ipGeom)
        {
            if (ipGeom != null && !ipGeom.IsEmpty)
            {
                if (this.m_ipRevExtension.RevTableGUIProperties != null)
                {
                    if (this.m_ipRevExtension.RevTableGUIProperties.WorkingScale > 0.0)
                        this.m_ipRevExtension.ZoomUtils.ZoomToScale(this.m_ipRevExtension.RevTableGUIProperties.WorkingScale);
                    else if (this.m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor > 0)
                    {
                        this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, this.m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor);
                    }
                    else
                        this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, 1.33);
                }
                else this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, 1.33); 
                this.m_ipRevExtension.ZoomUtils.PanToGeometry(ipGeom);
            }            

            this.InitializePartsBrowser(ipGeom);
            this.Map_SetFocus();
        }

        /// <summary>
        /// Gives keyboard focus back to the map's display window through the Win32 SetFocus call,
        /// so the map rather than this dialog receives keys after a navigation step. A missing
        /// application, map document, view or display skips the call quietly.
        /// </summary>
        private void Map_SetFocus()
        {
            if (this.m_ipApp != null)
            {
                IMxDocument ipMxDocument = this.m_ipApp.Document as IMxDocument;
                if (ipMxDocument != null)
                {
                    IActiveView ipActiveView = ipMxDocument.FocusMap as IActiveView;
                    if (ipActiveView != null)
                    {
                        ESRI.ArcGIS.Display.IScreenDisplay ipScreenDisplay = ipActiveView.ScreenDisplay;
                        if (ipScreenDisplay != null)
                        {
                            SetFocus(new IntPtr(ipScreenDisplay.hWnd));                            
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Returns every control to its empty state: counters go to "0", text boxes are cleared and
        /// every button is disabled. mbInitPartsBrowserFlash goes back to true so the next flash or
        /// zoom rebuilds the parts browser. Cached data is not touched; callers decide whether to
        /// reload or clear it.
        /// </summary>
        private void ResetGUI()
        {
            txtLayer.Text = "";
            txtCurError.Text = "0";
            txtTotalErrors.Text = "0";
            textCurrPart.Text = "0";
            textTotalPart.Text = "0";
            txtDescription.Text = "";

            //Buttons
            btnSelectAll.Enabled = false;
            btnClearAll.Enabled = false;
            btnFirst.Enabled = false;
            btnPrev.Enabled = false;
            btnNext.Enabled = false;
            btnLast.Enabled = false;
            btnCommit.Enabled = false;
            btnWriteAll.Enabled = false;
            btnFlash.Enabled = false;

            // Browse by part
            writeall_flag = false;
            this.btnFirstPart.Enabled = false; this.btnLastPart.Enabled = false;
            this.btnNextPart.Enabled = false; this.btnPrevPart.Enabled = false;
            this.textCurrPart.Text = "0";
            this.textTotalPart.Text = "0";

            mbInitPartsBrowserFlash = true;
        }

        /// <summary>
        /// Drops every cache. The result enumeration is released as a COM object, ignoring
        /// failures, and the three lists are cleared and set to null. Afterwards
        /// RefreshRevTableSelection reloads from the table, and navigation code finds null fields
        /// and does nothing.
        /// </summary>
        public void ClearAllCaches()
        {
            #region
            if (this.m_ipRevResults != null)
            {
                try
                {
                    // Once released, the wrapper must not be used again, which is why finally
                    // nulls the field whether or not the release succeeded.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ipRevResults);
                }
                catch
                {
                }
                finally
                {
                    this.m_ipRevResults = null;
                }
            }

            if (this.m_LayerArray != null)
            {
                this.m_LayerArray.Clear();
                this.m_LayerArray = null;
            }

            if (this.m_FeatureArray != null)
            {
                this.m_FeatureArray.Clear();
                this.m_FeatureArray = null;
            }

            if (this.m_WorkspaceConnectionStrings != null)
            {
                this.m_WorkspaceConnectionStrings.Clear();
                this.m_WorkspaceConnectionStrings = null;
            }
            #endregion            
        }

        /// <summary>
        /// Clears the map selection and any displayed graphic, refreshes the view when bRefresh is
        /// true and the application is bound, then drops all caches; the selection and graphic step
        /// is skipped when the extension or its zoom utilities are missing.
        /// </summary>
        public void clear(bool bRefresh)
        {
            if (this.m_ipRevExtension != null)
            {
                if (this.m_ipRevExtension.ZoomUtils != null)
                {
                    this.m_ipRevExtension.ZoomUtils.ClearAllSelections();
                    this.m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
                }
            }
            if (this.m_ipApp != null && bRefresh)
            {
                #region Refresh status bar
                IMxDocument ipActiveDoc = this.m_ipApp.Document as IMxDocument;
                IActiveView pActiveView = ipActiveDoc.FocusMap as IActiveView;
                pActiveView.Refresh();
                #endregion
            }

            this.ClearAllCaches();            
        }

        private void ReviewerMiniBrowserDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ClearAllCaches();
        }

        /// <summary>
        /// Runs its cleanup once, and only on the disposing path: designer components are disposed,
        /// caches are dropped, and the extension, part collection and application references are
        /// set to null. The finalizer path reaches only the base class, and base.Dispose runs on
        /// every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.m_bDisposed && disposing)
            {
                #region UI Components
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                #endregion

                this.ClearAllCaches();                    

                this.m_ipRevExtension = null;
                this.m_ipGeoCollect = null;
                this.m_ipApp = null;
                
                this.m_bDisposed = true;
                // After this cleanup the finalizer has nothing left to do, so it is suppressed.
                System.GC.SuppressFinalize(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called on session start through OnStartSession. The write buttons follow only the number
        /// of cached map features, whichever mode is shown; with none, or with the lists cleared,
        /// they stay disabled.
        /// </summary>
        public void OnSessionStartUp(ESRI.Production.Engine.IRevSession ipSession)
        {
            this.btnCommit.Enabled = false;
            this.btnWriteAll.Enabled = false;

            #region
            if (this.m_FeatureArray != null)
            {
                this.btnCommit.Enabled = 0 < this.m_FeatureArray.Count;
                this.btnWriteAll.Enabled = 0 < this.m_FeatureArray.Count;
            }
            #endregion

            if (ipSession != null)
            {
                // Only the local reference passed in is dropped; the session wrapper is shared
                // with other users, so it is not released.
                ipSession = null;
            }
        }

        /// <summary>
        /// At session end nothing can be written, so the window is reset and every cache is
        /// dropped.
        /// </summary>
        public void OnSessionShutDown()
        {
            this.btnCommit.Enabled = false;
            this.btnWriteAll.Enabled = false;

            this.ResetGUI();

            this.ClearAllCaches();
        }

        #endregion

        #region "_IRevEngineExtensionEvents Implementation"

        /// <summary>
        /// Detaches the dialog from the engine: it clears the map state and caches, then
        /// disconnects the session event sink with the cookie saved by Initialize. The registration
        /// flag is cleared first, so a second call skips Unadvise. Other exceptions are shown in a
        /// message box.
        /// </summary>
        public void Shutdown()
        {
            try
            {
                this.clear(true);

                if (this.m_pRevEngineExtension != null)
                {
                    if (this.m_bSessionEventsRegistered)
                    {
                        this.m_bSessionEventsRegistered = false;

                        if (this.m_ipSessionEventConnPoint != null)
                        {
                            try
                            {
                                this.m_ipSessionEventConnPoint.Unadvise(this.m_iSessionEventCookie);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Session callbacks arriving through the connection point forward to the public handlers
        /// above.
        /// </summary>
        public void OnStartSession(ESRI.Production.Engine.IRevSession ipRevSession)
        {
            this.OnSessionStartUp(ipRevSession);
        }

        public void OnStopSession()
        {
            this.OnSessionShutDown();
        }

        #endregion

        /// <summary>
        /// Guards Dispose so that its cleanup runs only once.
        /// </summary>
        private bool m_bDisposed = false;
        /// <summary>
        /// Reviewer desktop extension found in Initialize; it supplies the zoom and selection
        /// utilities and the GUI zoom settings.
        /// </summary>
        private Public.Desktop.IRevExtension m_ipRevExtension = null;
        /// <summary>
        /// Engine extension held as its concrete class; it is cast to IRevEngineExtension to read
        /// the session and serves as the COM connection point container for session events.
        /// </summary>
        private ESRI.Production.Reviewer.Engine.RevEngineExtension m_pRevEngineExtension = null;        
        private AppRef m_ipApp = null;
        /// <summary>
        /// Geometry of the shown item when it is a collection; the parts browser steps through its
        /// parts. It is null until InitializePartsBrowser receives such a geometry.
        /// </summary>
        private IGeometryCollection m_ipGeoCollect = null;        
        /// <summary>
        /// 0-based index of the part being drawn, or -1 while the whole geometry is shown.
        /// </summary>
        private int m_iPartIndex = 0;
        private bool writeall_flag = false;
        /// <summary>
        /// While true, mode changes do not rebuild the window, and a nested Initialize returns at
        /// once.
        /// </summary>
        private bool mbIgnoreEvents = false;
        /// <summary>
        /// Dockable window looked up in Initialize; its visibility decides whether InitializeError
        /// clears caches and whether InitializeSelectionSet does anything.
        /// </summary>
        private IDockableWindow mipDockWin = null;
        /// <summary>
        /// Parallel lists of browsed map features: connection string, dataset name and object ID
        /// share one index. They are null after ClearAllCaches and are rebuilt together by the
        /// refresh methods.
        /// </summary>
        private List<string> m_WorkspaceConnectionStrings = null;
        private List<string> m_LayerArray = null;
        private List<int> m_FeatureArray = null;                
        /// <summary>
        /// When true, FlashTheGeometry rebuilds the parts browser from the flashed geometry; it is
        /// held false while flashing a single part or a shape that should not reset it.
        /// </summary>
        private bool mbInitPartsBrowserFlash = true;

        /// <summary>
        /// Cookie returned by Advise, needed for Unadvise in Shutdown.
        /// </summary>
        int m_iSessionEventCookie;
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ipSessionEventConnPoint = null;
        /// <summary>
        /// Set once a connection has been attempted, so Initialize connects at most once until
        /// Shutdown clears it.
        /// </summary>
        bool m_bSessionEventsRegistered = false;

        /// <summary>
        /// Cached reviewer results browsed in error mode; null means not loaded, which makes
        /// RefreshRevTableSelection read the table selection.
        /// </summary>
        ESRI.Production.Engine.IRevResultEnum m_ipRevResults = null;

        /// <summary>
        /// Win32 SetFocus, used by Map_SetFocus to hand keyboard focus to the map display window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SetFocus(IntPtr hWnd);
    }
}
