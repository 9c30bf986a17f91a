/*
 * Implements two COM interfaces with helpers for review work in the desktop application.
 * WriteErrorHelper_2 does most of the work: it opens an edit session on the reviewer table if none
 * is open, writes every result inside one edit operation, commits or aborts that operation
 * depending on thrown exceptions, processing errors and the user's answer, and then reports counts
 * in message boxes. WriteErrorHelper calls it with every switch on. The application reference
 * stored by Initialize is the only shared state: without it no status-bar text or processing-error
 * dialog is shown, and GetTheReviewerTableDialog returns null. The other methods read a feature's
 * subtype name, scale a bitmap handle into an IPicture, or gather datasets from a map or workspace
 * into a new set, reaching GeodatabaseUtilities through the prodmanaged extern alias.
 */
extern alias prodmanaged;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;

using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.DataSourcesFile;

using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using System.Drawing;
using System.Windows.Forms;
using ESRI.Production.Engine;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.Common;
using ESRI.ArcGIS.DisplayUI;

namespace ESRI.Reviewer.Utils
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach the members only
    /// through the implemented interfaces. The Guid is the class id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("820317A0-144B-411c-AF83-8ED50D7043D0"), ComVisible(true)]
    public class ReViewerDesktopUtilities_Deprecated : IReViewerDesktopUtilities, IReViewerErrorWriterHelper
    {
        #region "private variables"
        /// <summary>
        /// Set by Initialize and null before it. Status-bar, modal-dialog and window-manager uses
        /// test it for null; the progress dialog's Initialize receives it as is.
        /// </summary>
        private ESRI.ArcGIS.Framework.AppRef m_ipApp;
        #endregion

        /// <summary>
        /// Reads the subtype code from the row's IRowSubtypes and looks up its name through the
        /// owning table's ISubtypes. A null feature, a row or table lacking those interfaces, or
        /// any thrown exception gives "".
        /// </summary>
        public string GetFeatureSubtypeString(IFeature ipFeature)
        {
            try
            {
                // much error checking, but on failure it's no biggy, just return ""
                IRowSubtypes ipRowSubtypes = ipFeature as IRowSubtypes;
                if (ipRowSubtypes != null)
                {
                    int iSubType = ipRowSubtypes.SubtypeCode;
                    ISubtypes ipSubtypes = ipFeature.Table as ISubtypes;
                    if (ipSubtypes != null)
                    {
                        string sSubtypeName = ipSubtypes.get_SubtypeName(iSubType);
                        return sSubtypeName;
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        //
        // convert a bitmap to picture
        public stdole.IPicture BitmapHandleToScaledIPicture(int hBitmap)
        {
            // Creates an Image from the GDI bitmap handle, draws it into a new 300-pixel-wide
            // bitmap that keeps the aspect ratio, and converts that bitmap to an IPicture through
            // the AxHost subclass.
            try
            {
                // convert bitmap to image
                System.Drawing.Image inImage = System.Drawing.Image.FromHbitmap(new System.IntPtr(hBitmap));
                // Height is 300 * height / width, truncated to int. A 600x400 source gives
                // 300*400/600 = 200, so 300x200; a 500x333 source gives 199.8, so 300x199.
                double toWidth = 300;

                // calculate aspect ratio
                double aspect = (toWidth * inImage.Height) / inImage.Width;

                // create a temporary image
                System.Drawing.Image tempImage = new System.Drawing.Bitmap((int)toWidth, (int)aspect);
                // inImage and gr are disposed once drawing is done; tempImage is disposed only
                // after ConvertToIPicture returns, because the conversion reads it.
                System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(tempImage);

                // draw the re-scaled image to our temporary image
                gr.DrawImage(inImage, 0, 0, tempImage.Width, tempImage.Height);

                //
                // clean up inImage resources
                inImage.Dispose();

                //
                // clean up graphics resources
                gr.Dispose();

                //
                // hack to convert image to picture, allows us to return as IPicture
                HackToConvertImageToIPicture hack = new HackToConvertImageToIPicture();
                IPicture p = (IPicture)hack.ConvertToIPicture(tempImage);

                //
                // clean up tempImage resources
                tempImage.Dispose();

                return p;
            }
            catch (Exception ex)
            {
                // The message box is modal, so the COMException reaches the caller only after the
                // user closes it.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                // this will return E_FAIL, other various error code
                throw new COMException(ex.ToString());
            }
        }


        #region "IReViewerDesktopUtilities Members"

        /// <summary>
        /// Only this method sets m_ipApp. Call it first, or status text and the processing-error
        /// dialog are skipped and the reviewer window cannot be found.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            this.m_ipApp = ipApp;
        }

        public void WriteErrorHelper(ESRI.Production.Engine.IRevSession ipRevSession, ESRI.Production.Engine.IRevResultEnum ipRevErrorEnum)
        {
            // Turns on the progress bar, result messages, processing-error display and duplicate
            // checking, and uses the default results context.
            WriteErrorHelper_2(ipRevSession, ipRevErrorEnum,
                true, true, true, true, reviewerResultsContext.reviewerResultsContextDefault);
        }
        /// <summary>
        /// Get Feature Layer by DatasetName Ex: ESRI.LOC.SDE.WATERHYDRO/WATERHYDRO (only in this format)
        /// </summary>
        /// <param name="ipApp"></param>
        /// <param name="DatasetName"></param>
        /// <param name="WorkspaceString"></param>
        /// <returns></returns>
        public ILayer GetFeatureLayer(ESRI.ArcGIS.Framework.AppRef ipApp, string DatasetName, string WorkspaceString)
        {//Calls the shared UtilitiesClass method implementation
            return ESRI.Reviewer.Utils.Utilities.GetFeatureLayer(ipApp, DatasetName, WorkspaceString);
        }

        /// <summary>
        /// This methods returns the list of datasets from the map provided.
        /// </summary>
        /// <param name="ipMap">Map to fetch the list of datasets</param>
        /// <param name="blnVisibleOnly">Only visible datasets?</param>
        /// <param name="blnRegisteredVersionedOnly">Only Versioned datasets?</param>
        /// <param name="ipSourceWorkspace">Source Workspace to fetch list of datasets</param>
        /// <returns>List of datasets that fit all the criteria</returns>
        public ESRI.ArcGIS.esriSystem.ISet Map_GetUniqueDatasets(ESRI.ArcGIS.Carto.IMap ipMap, bool blnVisibleOnly, bool blnRegisteredVersionedOnly, ESRI.ArcGIS.Geodatabase.IWorkspace ipSourceWorkspace)
        {

            // Walks the map's feature layers, then its standalone tables, adding each dataset that
            // passes the filters. Visibility applies only to layers; the versioning and workspace
            // filters apply to both. A null map throws before anything is created.
            if (ipMap == null)
            {
                throw new System.NullReferenceException();
            }

            //Creating a Set which will be returned to the calling method
            ESRI.ArcGIS.esriSystem.ISet ipDatasets;
            ipDatasets = new ESRI.ArcGIS.esriSystem.SetClass();
            ESRI.ArcGIS.esriSystem.UID ipUID = new ESRI.ArcGIS.esriSystem.UIDClass();

            //Getting all the feature layers in the map
            ipUID.Value = ("{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}");
            // The second argument asks for a recursive search, so layers inside group layers are
            // enumerated as well.
            IEnumLayer ipEnumLayer = ipMap.get_Layers(ipUID, true);
            ipEnumLayer.Reset();
            ESRI.ArcGIS.Carto.ILayer ipLayer = null;
            ipLayer = ipEnumLayer.Next();
            ESRI.ArcGIS.Carto.IFeatureLayer ipFeatLayer = null;
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC = null;
            ESRI.ArcGIS.Geodatabase.IVersionedObject ipVO = null;
            ESRI.ArcGIS.Geodatabase.IDataset ipDataset = null;
            ESRI.ArcGIS.Geodatabase.IWorkspace ipWS = null;
            bool dupe = false;
            bool okToLook = false;

            while (ipLayer != null)
            {
                // Layers of other kinds returned by the enumeration are passed over.
                if (ipLayer is IFeatureLayer)
                {
                    ipFeatLayer = (IFeatureLayer)ipLayer;
                    ipFC = ipFeatLayer.FeatureClass;
                    ipDataset = ipFC as ESRI.ArcGIS.Geodatabase.IDataset;
                    // Only datasets already added are skipped. A dataset rejected for one layer is
                    // checked again for the next layer that shows it: a hidden layer and a visible
                    // layer over the same feature class with blnVisibleOnly true still add it
                    // through the visible one.
                    dupe = ipDatasets.Find(ipDataset);
                    if (!dupe)
                    {
                        okToLook = true;
                        // Each filter can only turn okToLook from true to false, and later filters
                        // run only while it is still true.
                        if (blnVisibleOnly)
                        { okToLook = ipLayer.Visible; }

                        if (okToLook)
                        {
                            //recycle vars
                            if (blnRegisteredVersionedOnly == true)
                            {
                                // Datasets that are not IVersionedObject at all count as
                                // unversioned and are dropped when versioned-only is asked for.
                                if (ipDataset is IVersionedObject)
                                {
                                    ipVO = (ESRI.ArcGIS.Geodatabase.IVersionedObject)ipDataset;
                                    okToLook = ipVO.IsRegisteredAsVersioned;
                                }
                                else
                                {
                                    okToLook = false;
                                }
                            }
                        }
                        // A null source workspace turns this filter off; otherwise the dataset
                        // must live in a workspace that GeodatabaseUtilities judges equal to it.
                        if (okToLook && (ipSourceWorkspace != null))
                        {
                            ipWS = ipDataset.Workspace;
                            okToLook = prodmanaged::ESRI.Production.Engine.GeodatabaseUtilities.Workspace_IsWorkspaceEqual(ipWS, ipSourceWorkspace);
                        }
                        if (okToLook)
                        {
                            ipDatasets.Add(ipDataset);
                        }
                    }//not a dupe
                }//Is Feature Layer and find it
                ipLayer = ipEnumLayer.Next();
            }

            //Now pull the StandAlone Tables
            IStandaloneTableCollection ipSTBLColl = ipMap as IStandaloneTableCollection;
            // A map that does not implement IStandaloneTableCollection contributes only its
            // layers.
            if (ipSTBLColl != null)
            {
                int sTBLCount = ipSTBLColl.StandaloneTableCount;
                if (sTBLCount > 0)
                {
                    ESRI.ArcGIS.Carto.IStandaloneTable ipSTBL = null;
                    ESRI.ArcGIS.Geodatabase.ITable ipTBL = null;
                    for (int k = 0; k < sTBLCount; k++)
                    {
                        ipSTBL = ipSTBLColl.get_StandaloneTable(k);
                        ipTBL = ipSTBL.Table;
                        // Tables go into the same set as the layers' datasets, so Find also stops
                        // one table from being counted twice.
                        ipDataset = ipTBL as ESRI.ArcGIS.Geodatabase.IDataset;
                        dupe = ipDatasets.Find(ipDataset);
                        if (!dupe)
                        {
                            okToLook = true;
                            // blnVisibleOnly is not consulted here, so tables pass regardless of
                            // visibility.
                            if (blnRegisteredVersionedOnly)
                            {
                                if (ipDataset is IVersionedObject)
                                {
                                    ipVO = (ESRI.ArcGIS.Geodatabase.IVersionedObject)ipDataset;
                                    okToLook = ipVO.IsRegisteredAsVersioned;
                                }
                                else
                                {
                                    okToLook = false;
                                }
                            }
                            if (okToLook && (ipSourceWorkspace != null))
                            {
                                ipWS = ipDataset.Workspace;
                                okToLook = prodmanaged::ESRI.Production.Engine.GeodatabaseUtilities.Workspace_IsWorkspaceEqual(ipWS, ipSourceWorkspace);
                            }
                            if (okToLook)
                            {
                                ipDatasets.Add(ipDataset);
                            }
                        }//not dupe
                    }
                }
            }

            // The set may be empty when nothing passes the filters.
            return ipDatasets;
        }

        /// <summary>
        /// Fetches all the versioned datasets from the workspace provided
        /// </summary>
        /// <param name="ipWorkspace">Name of the Workspace which contains the datasets</param>
        /// <returns>List of versioned datasets</returns>
        public ESRI.ArcGIS.esriSystem.ISet Workspace_GetVersionedDatasets(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace)
        {
            // Collects registered-as-versioned feature classes from GeodatabaseUtilities'
            // top-level feature class list, then registered-as-versioned datasets of table type
            // from the workspace. A null workspace throws before any work.
            if (ipWorkspace == null)
            {
                throw new System.NullReferenceException();
            }

            ESRI.ArcGIS.esriSystem.ISet ipDatasets;
            ipDatasets = new ESRI.ArcGIS.esriSystem.SetClass();

            //Getting all top level Feature Classes
            ESRI.PLTS.Framework.COM.IFeatureClassArray ipFCArray =
                prodmanaged::ESRI.Production.Engine.GeodatabaseUtilities.Workspace_GetFeatureClasses(ipWorkspace,
                ESRI.Production.Engine.pltsFeatureClassContainerType.pltsEnumTopLevelFeatureClasses);
            // Count is read once and the array is indexed from 0 to Count - 1.
            int iCount = ipFCArray.Count;
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC = null;
            ESRI.ArcGIS.Geodatabase.IVersionedObject ipVO = null;
            bool bVersioned = false;
            for (int i = 0; i < iCount; i++)
            {
                ipFC = ipFCArray.GetAt(i);
                // Feature classes that are not IVersionedObject are skipped, not treated as an
                // error.
                if (ipFC is IVersionedObject)
                {
                    ipVO = (ESRI.ArcGIS.Geodatabase.IVersionedObject)ipFC;
                    bVersioned = ipVO.IsRegisteredAsVersioned;
                    if (bVersioned == true)
                    {
                        ipDatasets.Add(ipFC);
                    }
                }
            }
            //Now Getting all versioned Tables
            IEnumDataset ipEnumDataset = ipWorkspace.get_Datasets(esriDatasetType.esriDTTable);
            // Reset moves the enumerator to its start so the following Next returns the first
            // table.
            ipEnumDataset.Reset();
            ESRI.ArcGIS.Geodatabase.IDataset ipDataset = ipEnumDataset.Next();
            while (ipDataset != null)
            {
                if (ipDataset is IVersionedObject)
                {
                    ipVO = (ESRI.ArcGIS.Geodatabase.IVersionedObject)ipDataset;
                    bVersioned = ipVO.IsRegisteredAsVersioned;
                    if (bVersioned == true)
                    {
                        ipDatasets.Add(ipDataset);
                    }
                }
                ipDataset = ipEnumDataset.Next();
            }
            return ipDatasets;
        }
        #endregion

        #region "IReViewerErrorWriterHelper Members"
        /// <summary>
        /// Writes Errors into the Review Table
        /// </summary>
        /// <param name="ipRevSession">Session Object</param>
        /// <param name="ipRevErrorEnum">Error Enumerator</param>
        /// <param name="bShowProgressBar">Switch to toggle the display of the progress bar</param>
        /// <param name="bShowResults">Switch to toggle the display of the Results Messages</param>
        /// <param name="bShowErrors">Switch to toggle the display of errors</param>
        /// <param name="bCheckForDuplicates">Switch to toggle the checking for Duplicates</param>
        /// <param name="eResultsContext">Results Context which was used while comparing</param>
        public void WriteErrorHelper_2(ESRI.Production.Engine.IRevSession ipRevSession,
            ESRI.Production.Engine.IRevResultEnum ipRevErrorEnum, bool bShowProgressBar, bool bShowResults,
            bool bShowErrors, bool bCheckForDuplicates, ESRI.Production.Engine.reviewerResultsContext eResultsContext)
        {
            // All argument and session checks come before any edit state changes, so a failed
            // check leaves the reviewer table untouched.
            if (ipRevSession == null || ipRevErrorEnum == null)
            {
                throw new COMException("Null pointer to parameter");
                //since this has to be called within COM Dlls, NullReferenceException() will not work
            }

            if (ipRevSession.TableWriter == null)
            {
                throw new COMException("Problem getting Table Writer");
            }

            // WriteResults, which returns the processing-error collection and fills the written
            // count, is called through this IRevTableWriter2 view of the table writer.
            IRevTableWriter2 ipRevTableWriter2 = ipRevSession.TableWriter as IRevTableWriter2;

            // Only the overlap context returns early for an empty result set. In any other context
            // an empty set still opens and closes an edit operation and reaches the result
            // messages.
            if ((eResultsContext == ESRI.Production.Engine.reviewerResultsContext.reviewerResultsContextOverlap) && (ipRevErrorEnum.Count < 1))
            {
                //nothing to do here!!
                return;
            }

            int iErrCount = ipRevErrorEnum.Count;

            if (ipRevSession.RevTable == null)
            {
                throw new COMException("Problem getting RevTable");
            }

            IRevTable ipRevTable = ipRevSession.RevTable;
            // Captured before any editing starts. The processing-error, cancel and commit paths
            // stop editing only when this is false, which leaves an edit session the caller
            // already had open.
            bool blnBeingEdited = ipRevTable.BeingEdited;

            if (!blnBeingEdited)
            {
                try
                {
                    IWorkspace ipWorkspace = ipRevSession.ReviewerTableWorkspace;
                    esriWorkspaceType eType = ipWorkspace.Type;
                    // Remote database workspaces are started through the reviewer table. Other
                    // workspaces use IWorkspaceEdit2 when they support it and otherwise fall back
                    // to the table.
                    if (eType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    {
                        ipRevTable.StartEditing(false);
                    }
                    else
                    {
                        IWorkspaceEdit2 ipWE2 = ipWorkspace as IWorkspaceEdit2;
                        if (ipWE2 != null)
                        {
                            // The false argument starts the workspace edit session without
                            // undo/redo.
                            ipWE2.StartEditing(false);
                        }
                        else
                        {
                            ipRevTable.StartEditing(false);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // If editing cannot start, the message is shown and nothing is written.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    return;
                }
            }

            // An edit operation already in progress is closed first, stopped or aborted if
            // stopping throws, so the results get an operation of their own.
            if (ipRevTable.InEditOperation)
            {
                try
                {
                    ipRevTable.StopEditOperation();
                }
                catch (System.Exception)
                {
                    ipRevTable.AbortEditOperation();
                }
            }

            // Every later path either stops or aborts this operation: abort after a write
            // exception, a fatal processing error or a cancelled prompt, and stop otherwise.
            ipRevTable.StartEditOperation();

            //Checkfor duplicates and then roll backedits in a specific way.
            ESRI.Production.Engine.ICancelProcessDialog ipCPD = null;
            ESRI.Production.Desktop.ICancelProcessDialogConfig ipCPDConfig = null;

            // When the bar is off, ipCPD stays null and WriteResults receives null in its place.
            if (bShowProgressBar)
            {
                ipCPD = new ESRI.Reviewer.Desktop.CancelProcessDialog_Deprecated();
                ipCPDConfig = ipCPD as ESRI.Production.Desktop.ICancelProcessDialogConfig;
                ipCPDConfig.Initialize(m_ipApp, ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.WritingResultsToTable);
            }

            // Filled through WriteResults' out parameter; it stays 0 if WriteResults throws.
            int iWritten = 0;
            IPLTSProcessingErrorCollection ipPLTSProcessingErrorCollection = null;
            bool bFatalError = false;

            try
            {
                if (this.m_ipApp != null)
                {
                    this.m_ipApp.StatusBar.set_Message(0, ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.WritingErrorsToSession);
                }
                
                if (bShowProgressBar)
                {
                    ipCPD.SetStatus(ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.ResultsProcessed);
                    ipCPD.Show();
                    // Arguments are the results, session, context, a fixed true, the duplicate
                    // switch, the progress dialog and the out count.
                    ipPLTSProcessingErrorCollection = ipRevTableWriter2.WriteResults(ipRevErrorEnum,
                        ipRevSession, eResultsContext, true, bCheckForDuplicates, ipCPD,out iWritten);
                }
                else
                {
                    ipPLTSProcessingErrorCollection = ipRevTableWriter2.WriteResults(ipRevErrorEnum,
                        ipRevSession, eResultsContext, true, bCheckForDuplicates, null, out iWritten);
                }
            }
            catch (System.Exception ex)
            {
                // A write exception is shown and flagged rather than rethrown; the finally block
                // hides the progress dialog either way.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error saving records to the Reviewer Table");
                bFatalError = true;
            }
            finally
            {
                if (bShowProgressBar)
                {
                    ipCPD.Hide();
                }
            }

            if (this.m_ipApp != null)
            {
                this.m_ipApp.StatusBar.set_Message(0, " ");
            }

            try
            {
                // After a write exception the operation is aborted and editing stopped without
                // saving, and the method returns before any result messages or the log line.
                if (bFatalError == true)
                {
                    ipRevSession.RevTable.AbortEditOperation();
                    ipRevSession.RevTable.StopEditing(false);
                    return;
                }

                // Processing errors are reviewed only when bShowErrors is true and WriteResults
                // returned a collection; otherwise control goes to the plain commit in the else
                // branch.
                if (((bShowErrors == true) && (ipPLTSProcessingErrorCollection != null)))
                {
                    // Read before the dialog is shown, and used after it to pick the abort path.
                    bool bIsFatalProcessingError = ipPLTSProcessingErrorCollection.IsFatalError;

                    // The dialog is built only when there is at least one error or warning.
                    // Warnings alone produce no continue prompt: 0 errors and 3 warnings show the
                    // dialog and then commit.
                    if (((ipPLTSProcessingErrorCollection.ErrorCount > 0) || (ipPLTSProcessingErrorCollection.WarningCount > 0)))
                    {

                        //TableWriter slide #7
                        ESRI.Reviewer.Engine.RevProcErrorsDialog_Deprecated ipRevProcErrorsDialog = new ESRI.Reviewer.Engine.RevProcErrorsDialog_Deprecated();
                        ipRevProcErrorsDialog.Initialize(ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterHelperCaption, ipPLTSProcessingErrorCollection);
                        if (this.m_ipApp != null)
                        {
                            // Shown only when an application reference exists.
                            ipRevProcErrorsDialog.DoModal(this.m_ipApp.hWnd);
                        }
                        // Lets pending window messages run before the edit state changes.
                        System.Windows.Forms.Application.DoEvents();
                        // A fatal processing error aborts the operation, stops editing only if it
                        // was opened here, refreshes the table's display and returns without
                        // result messages.
                        if (bIsFatalProcessingError == true)
                        {
                            ipRevSession.RevTable.AbortEditOperation();
                            if (!blnBeingEdited)
                            {
                                ipRevSession.RevTable.StopEditing(false);
                            }
                            ipRevSession.RevTable.RefreshGUI();
                            return;
                        }
                        else if (ipPLTSProcessingErrorCollection.ErrorCount > 0)
                        {
                            DialogResult dr = System.Windows.Forms.MessageBox.Show(ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterContinueErrMsg,
                                ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterHelperCaption, MessageBoxButtons.OKCancel);
                            // Any answer other than OK aborts the operation and returns, leaving a
                            // caller's existing edit session open.
                            if (dr != DialogResult.OK)
                            {
                                ipRevSession.RevTable.AbortEditOperation();
                                if (!blnBeingEdited)
                                {
                                    ipRevSession.RevTable.StopEditing(false);
                                }
                                return;
                            }
                        }
                    }

                    if (this.m_ipApp != null)
                    {
                        this.m_ipApp.StatusBar.set_Message(0, ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.SavingEdits);
                    }

                    // Commit: stop the operation, and save and close the session only when this
                    // method opened it. With a pre-existing session the edits stay in the caller's
                    // session.
                    ipRevSession.RevTable.StopEditOperation();
                    if (!blnBeingEdited)
                    {
                        ipRevSession.RevTable.StopEditing(true);
                    }
                }
                else
                {
                    if (this.m_ipApp != null)
                    {
                        this.m_ipApp.StatusBar.set_Message(0, ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.SavingEdits);
                    }

                    // Same commit as above, used when processing errors are not reviewed.
                    ipRevSession.RevTable.StopEditOperation();
                    if (!blnBeingEdited)
                    {
                        ipRevSession.RevTable.StopEditing(true);
                    }
                }
            }
            finally
            {
                // The finally block clears the status text even when a stop or abort call throws.
                if (m_ipApp != null)
                {
                    this.m_ipApp.StatusBar.set_Message(0, " ");
                }
            }

            // Reached only if no path above returned. With results shown, the message depends on
            // the written count, the total and the session's duplicate option.
            if (bShowResults == true)
            {
                if (iWritten > 0)
                {
                    // Example: 10 results with 7 written gives "7 / 10" followed by the duplicate
                    // text or the some-written text, depending on the duplicate option.
                    if (ipRevErrorEnum.Count != (iWritten))
                    {
                        // Both the Yes and DoNotWriteIfPerfectMatch options choose the duplicate
                        // wording.
                        if ((ipRevSession.WriteDuplicates == ESRI.Production.Engine.reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOptions_Yes) ||
                            (ipRevSession.WriteDuplicates == ESRI.Production.Engine.reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOptions_DoNotWriteIfPerfectMatch))
                        {
                            System.Windows.Forms.MessageBox.Show(iWritten.ToString() + " / " +
                                ipRevErrorEnum.Count.ToString() +
                                ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterDupeMsg,
                                ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterHelperCaption,
                                MessageBoxButtons.OK);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(iWritten.ToString() + " / " +
                                ipRevErrorEnum.Count.ToString() +
                                ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterSomeRecordsWritten,
                                ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterHelperCaption);
                        }
                    }
                    else
                    {
                        // All results written: the count alone, for example 10, followed by the
                        // written text.
                        System.Windows.Forms.MessageBox.Show(iWritten.ToString() + ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterSomeRecordsWritten,
                            ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterHelperCaption, MessageBoxButtons.OK);
                    }
                }
                else
                {
                    // Nothing written: "0 / total" with the duplicate text under those options,
                    // otherwise the no-records message.
                    if ((ipRevSession.WriteDuplicates == ESRI.Production.Engine.reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOptions_Yes) ||
                        (ipRevSession.WriteDuplicates == ESRI.Production.Engine.reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOptions_DoNotWriteIfPerfectMatch))
                    {

                        System.Windows.Forms.MessageBox.Show(iWritten.ToString() + " / " +
                             ipRevErrorEnum.Count.ToString() + ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterDupeMsg,
                             ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterHelperCaption, MessageBoxButtons.OK);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterNoRecordsWritten,
                            ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterHelperCaption, MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                // With bShowResults false, a message still appears only when counts differ under
                // the two duplicate options; 5 of 5 written stays silent.
                if (ipRevErrorEnum.Count != (iWritten))
                {
                    if ((ipRevSession.WriteDuplicates == ESRI.Production.Engine.reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOptions_Yes) ||
                        (ipRevSession.WriteDuplicates == ESRI.Production.Engine.reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOptions_DoNotWriteIfPerfectMatch))
                    {
                        System.Windows.Forms.MessageBox.Show(iWritten.ToString() + " / " +
                            ipRevErrorEnum.Count.ToString() + ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterDupeMsg,
                            ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.TableWriterHelperCaption, MessageBoxButtons.OK);
                    }
                }
            }

            // Logged only when the method has not returned on one of the abort or early paths.
            PLTSLogger.Log("All done WriteErrorHelper");
        }
        #endregion

        /// <summary>
        /// Returns null when Initialize has not run, the application is not an
        /// IDockableWindowManager, no window matches the fixed UID, or the window's UserData is not
        /// an IRevTableGUI.
        /// </summary>
        public IRevTableGUI GetTheReviewerTableDialog()
        {
            IRevTableGUI pRevTableGUI = null;
            IDockableWindowManager pIDockableWindowManager = m_ipApp as IDockableWindowManager;
            if (pIDockableWindowManager != null)
            {
                UID ipUID = new UIDClass();
                ipUID.Value = ("{ECC72B61-F3EA-4827-A636-A8B3C14D54DD}");
                IDockableWindow ipDockWindow = pIDockableWindowManager.GetDockableWindow(ipUID);
                if (ipDockWindow != null)
                {
                    // The window's UserData must implement IRevTableGUI for the cast to succeed.
                    pRevTableGUI = ipDockWindow.UserData as IRevTableGUI;
                }
            }
            return pRevTableGUI;
        }

        /// <summary>
        /// Subclasses AxHost only to reach its protected static GetIPictureFromPicture, which turns
        /// a System.Drawing.Image into an OLE picture.
        /// </summary>
        private class HackToConvertImageToIPicture : AxHost
        {
            // The class id names no control: none is ever created.
            public HackToConvertImageToIPicture() : base("83ce1c6b-a3d1-4fc9-af5b-2dee1fb15df9")
            {
            }

            public object ConvertToIPicture(System.Drawing.Image image)
            {
                // Returns object, so BitmapHandleToScaledIPicture casts the result to IPicture.
                return GetIPictureFromPicture(image);
            }
        }
    }//end class
}//end namespace
