/*
 * Handles the session manager dialog's workspace and description events: choosing a reviewer
 * workspace, choosing an admin workspace, editing reviewer table properties, tracking default
 * checks and editing description strings. The reviewer workspace handler opens the chosen
 * workspace and asks the session manager for a reviewer version string. Depending on that string
 * it prompts for an upgrade (first creating the REVDATASET feature dataset if it is missing),
 * loads sessions, or keeps the workspace with an empty session list. The default check handler
 * keeps m_listDefaultGuids in step with the grid's "Always Execute" cells. The description grid
 * handlers do not write to the workspace; each row edit is queued in queueDescriptionOps as an
 * add, update or delete operation for the selected description type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.Geometry;
using Cursor = System.Windows.Forms.Cursor;
namespace ESRI.Production.Reviewer.Desktop
{
    public partial class ReviewerSessionManagerDialog : ESRI.Production.Engine.BaseDialog,
        ESRI.Production.Reviewer.Desktop.IReviewerStartSessionDialog, IDisposable
    {

        #region Reviewer Interop

        /// <summary>
        /// Browses for a workspace and brings it to a state the dialog can load sessions from.
        /// Versioned workspaces must first pass an owner-or-public access check; both they and
        /// non-versioned workspaces then branch on the version string from
        /// GetReviewerWorkspaceVersion: "10.2", "10.0", "9.3", "9.2" and "-1" lead to an upgrade
        /// prompt, "10.3" loads sessions, and "0" keeps the workspace with no sessions.
        /// </summary>
        private void btnChangeWorkspace_Click(object sender, EventArgs eArgs)
        {
            EnableControls();
            // Apply is disabled after EnableControls runs, so Apply starts off here whatever
            // EnableControls set.
            btnApply.Enabled = false;

            try
            {
                IGxObject ipGxObject = BrowseForWS(ReviewerDesktopDotNet.BrowseWorkspaceTitle);
                // oldCursor is captured once, and every finally block below puts it back, so each
                // wait-cursor stretch ends with the cursor the dialog had before browsing.
                Cursor oldCursor = this.Cursor;
                // A null result means nothing was chosen; the method then skips to the user name
                // update at the end and changes nothing else.
                if (ipGxObject != null)
                {
                    ESRI.ArcGIS.esriSystem.IName ipWorkspaceName = ipGxObject.InternalObjectName;
                    IWorkspace ipWorkspace = null;
                    try
                    {
                        object rawWorkspaceObj = null;
                        this.Cursor = Cursors.WaitCursor;
                        // Open is the only call in this try, so the COM and general catches below
                        // handle only failures to open the chosen workspace.
                        rawWorkspaceObj = ipWorkspaceName.Open();
                        if (rawWorkspaceObj != null)
                            ipWorkspace = rawWorkspaceObj as IWorkspace;
                    }
                    catch (COMException ex)
                    {
                        // Three specific COM error codes each get their own resource message;
                        // after any COMException the method returns, which also skips the user
                        // name update at the end. The unchecked casts are needed because each hex
                        // literal is above int.MaxValue and must be reread as the negative int
                        // that ErrorCode holds.
                        if (ex.ErrorCode == unchecked((int)(0x80041508)))
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.OpenWorkspaceMaxConnectionsError, ReviewerDesktopDotNet.OpenWorkspaceErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (ex.ErrorCode == unchecked((int)(0x8004150A)))
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.OpenWorkspaceBadloginuser, ReviewerDesktopDotNet.OpenWorkspaceErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (ex.ErrorCode == unchecked((int)(0x80050199)))
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.OpenWorkspaceServerConnectFailed, ReviewerDesktopDotNet.OpenWorkspaceErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                    catch (Exception ex)
                    {
                        // Non-COM failures on open go to the shared handler, and the method
                        // returns with the dialog unchanged.
                        ExceptionHandler.HandleException("Data Reviewer", ex);
                        return;
                    }
                    finally
                    {
                        // The finally restores the cursor on the success path and on both early
                        // returns.
                        this.Cursor = oldCursor;
                    }

                    // isGDB is read only in the non-versioned branch; the versioned branch passes
                    // a literal true to the properties dialog instead.
                    bool isGDB = false;
                    ESRI.ArcGIS.esriSystem.IUID workspaceClassID = ipWorkspace.WorkspaceFactory.GetClassID();
                    // The factory class ID is compared as an exact string with braces, so a GUID
                    // that differs only in letter case would not match.
                    if (((object)workspaceClassID.Value).ToString() == "{71FE75F0-EA0C-4406-873E-B7D53748AE7E}")
                    {
                        isGDB = true;
                    }

                    // Versioned workspaces are handled here; everything else goes to the else
                    // branch, which opens REVDATASET by its bare name and has no permission check.
                    if (ipWorkspace is ESRI.ArcGIS.Geodatabase.IVersion)
                    {
                        ESRI.ArcGIS.Geodatabase.IVersion2 workspaceVersion = ipWorkspace as ESRI.ArcGIS.Geodatabase.IVersion2;
                        // The version must be owned by the current user or have public access; for
                        // example a protected version owned by someone else falls to the
                        // DBNotVersionOwner warning below.
                        if (workspaceVersion != null &&
                             (workspaceVersion.VersionInfo.IsOwner() ||
                              ((ESRI.ArcGIS.Geodatabase.esriVersionAccess.esriVersionAccessPublic == workspaceVersion.Access))))
                        {
                            // The session manager is created only once and kept in the field, so
                            // later handlers, including the admin workspace handler, reuse it.
                            if (m_ipRevSessionManager == null)
                                m_ipRevSessionManager = new RevSessionManagerClass();

                            bool noDataset = false;
                            string reviewerVersion = "";
                            try
                            {
                                // The wait cursor covers both the version query and the dataset
                                // probe.
                                this.Cursor = Cursors.WaitCursor;
                                reviewerVersion = m_ipRevSessionManager.GetReviewerWorkspaceVersion(ipWorkspace);

                                //R10.x and above, check if REVDATASET exists
                                string revDatasetName = ESRI.Production.Engine.GeodatabaseUtilities.Workspace_FindQualifiedDatasetName(ipWorkspace, esriDatasetType.esriDTFeatureDataset, "REVDATASET");
                                // The dataset name comes from Workspace_FindQualifiedDatasetName,
                                // unlike the bare "REVDATASET" the non-versioned branch opens;
                                // either a null result or any exception from the open sets
                                // noDataset.
                                IFeatureDataset ipReviewDataset = null;
                                try
                                {
                                    ipReviewDataset = ((IFeatureWorkspace)ipWorkspace).OpenFeatureDataset(revDatasetName);
                                    if (ipReviewDataset == null)
                                        noDataset = true;
                                }
                                catch (Exception) { noDataset = true; }
                            }
                            finally
                            {
                                this.Cursor = oldCursor;
                            }

                            // Together, the two "-1" clauses accept "-1" whatever noDataset holds,
                            // so for "-1" the prompt below comes up whether or not REVDATASET was
                            // found.
                            if (reviewerVersion == "10.2" || reviewerVersion == "10.0" || reviewerVersion == "9.3" || reviewerVersion == "9.2" || (reviewerVersion == "-1" && noDataset != false || reviewerVersion == "-1"))
                            {
                                //Old or uninitialized R/M worksapce
                                string upgradingmsg;
                                string dlgCaption;

                                //Reviewer already exists in the workspace
                                if (reviewerVersion != "-1")
                                {
                                    // Two stored versions are widened for display before
                                    // formatting: "9.3" shows as "9.3/9.3.1" and "10.2" as
                                    // "10.1/10.2"; any other version, such as "10.0", goes into
                                    // ReviewerWorkspaceUpgrade unchanged.
                                    String displayVersion = reviewerVersion;
                                    if (displayVersion == "9.3") displayVersion = "9.3/9.3.1";
                                    if (displayVersion == "10.2") displayVersion = "10.1/10.2";
                                    upgradingmsg = string.Format(ReviewerDesktopDotNet.ReviewerWorkspaceUpgrade, displayVersion);
                                    dlgCaption = ReviewerDesktopDotNet.RevWorkspaceUpdateCaption;
                                }
                                else  //new reviewer workspace
                                {
                                    // "-1" uses the missing-tables message instead of a
                                    // version-based upgrade message; the caption is the same in
                                    // both cases.
                                    upgradingmsg = ReviewerDesktopDotNet.ReviewerWorkspace_MissingTablesMsg;
                                    dlgCaption = ReviewerDesktopDotNet.RevWorkspaceUpdateCaption;
                                }

                                // Choosing Cancel skips the rest of this branch, so the method
                                // goes on to Refresh and the user name update with the workspace
                                // left as it was.
                                if (DialogResult.OK == MessageBox.Show(upgradingmsg, dlgCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                                {

                                    ISpatialReference newTableSpatialRef = null;
                                    IConfigurationKeyword ipConfigKeyword = null;

                                    //prompt to get projection and config keyword
                                    ChooseReviewerWorkspaceProperties chooseRevWorkspacePropsDlg;

                                    // In this versioned branch the third argument is always true,
                                    // and noDataset tells the dialog whether a dataset is about to
                                    // be created.
                                    chooseRevWorkspacePropsDlg = new ChooseReviewerWorkspaceProperties(m_ipApp, noDataset, true, ipWorkspace);
                                    if (chooseRevWorkspacePropsDlg != null)
                                    {
                                        chooseRevWorkspacePropsDlg.DoModal(m_ipApp.hWnd);
                                        // Cancelling the properties dialog disposes it and leaves
                                        // the whole method, before any dataset is created or any
                                        // upgrade is tried.
                                        if (chooseRevWorkspacePropsDlg.WasCanceled)
                                        {
                                            chooseRevWorkspacePropsDlg.Dispose();
                                            return;
                                        }
                                        else
                                        {
                                            // The projection is used only when REVDATASET will be
                                            // created. The keyword is stored in m_strConfigKeyword
                                            // only when one was chosen, so a keyword kept from an
                                            // earlier run stays in use if none is chosen now.
                                            if (noDataset)
                                                newTableSpatialRef = chooseRevWorkspacePropsDlg.ChosenProjection;
                                            ipConfigKeyword = chooseRevWorkspacePropsDlg.ChosenConfiguration;
                                            if (ipConfigKeyword != null)
                                                m_strConfigKeyword = ipConfigKeyword.Name;

                                            chooseRevWorkspacePropsDlg.Dispose();
                                        }
                                        // When no projection was chosen, RevUtilsClass's
                                        // ReviewerSpatialReference is the fallback; this same
                                        // reference is also passed to UpgradeReviewerWorkspace
                                        // below even when the dataset already exists.
                                        if (newTableSpatialRef == null)
                                            newTableSpatialRef = new RevUtilsClass().ReviewerSpatialReference;

                                        //No REVDATASET, so create it                            
                                        if (noDataset)
                                        {
                                            try
                                            {
                                                // REVDATASET is created only when the probe above
                                                // found none; an existing dataset goes straight to
                                                // the upgrade.
                                                IFeatureWorkspace ipFeatureWorkspace = (ipWorkspace as IFeatureWorkspace);
                                                IWorkspaceEdit ipWorkspaceEdit = ipFeatureWorkspace as IWorkspaceEdit;
                                                this.Cursor = Cursors.WaitCursor;
                                                bool noerror = false;
                                                string errorMsg = "";
                                                bool isReadOnly = false;

                                                // Read-only state comes from the workspace property
                                                // group; a workspace that does not expose
                                                // IWorkspaceProperties2 is treated as writable.
                                                IWorkspaceProperties2 ipTestWorkspace = ipWorkspace as IWorkspaceProperties2;
                                                if (ipTestWorkspace != null)
                                                {
                                                    isReadOnly = (bool)ipTestWorkspace[(esriWorkspacePropertyGroupType.esriWorkspacePropertyGroup), (int)(esriWorkspacePropertyType.esriWorkspacePropIsReadonly)].PropertyValue;
                                                }
                                                try
                                                {
                                                    // StartEditing(false) opens an edit session without
                                                    // undo/redo, and one edit operation wraps
                                                    // CreateFeatureDataset; a workspace that is not
                                                    // IWorkspaceEdit gets the dataset created with no
                                                    // edit session.
                                                    if (!isReadOnly)
                                                    {
                                                        if (ipWorkspaceEdit != null)
                                                        {
                                                            ipWorkspaceEdit.StartEditing(false);
                                                            ipWorkspaceEdit.StartEditOperation();
                                                        }
                                                        ipFeatureWorkspace.CreateFeatureDataset("REVDATASET", newTableSpatialRef);
                                                        noerror = true;
                                                    }
                                                    else
                                                    {
                                                        // A read-only workspace leaves noerror false and
                                                        // adds the "[READ ONLY]" marker to the error text
                                                        // shown below.
                                                        errorMsg = "\r\n [READ ONLY]";
                                                    }
                                                }
                                                catch (COMException comex)
                                                {
                                                    // The COM failure is logged, and its message becomes
                                                    // the detail shown to the user.
                                                    PLTSLogger.LogException("Error creating REVDATASET", comex);
                                                    errorMsg = "\r\n" + comex.Message;
                                                    noerror = false;
                                                }
                                                finally
                                                {
                                                    // The edit is closed in a fixed order:
                                                    // StopEditOperation on success, AbortEditOperation
                                                    // if creation or stopping failed, then
                                                    // StopEditing(noerror), which saves only when every
                                                    // step succeeded. Each later COM failure overwrites
                                                    // errorMsg, so the last failure is the one shown.
                                                    if (ipWorkspaceEdit != null)
                                                    {
                                                        if (noerror)
                                                        {
                                                            try
                                                            {
                                                                ipWorkspaceEdit.StopEditOperation();
                                                            }
                                                            catch (COMException comex2)
                                                            {
                                                                PLTSLogger.LogException("Error on stop edit operation for REVDATASET", comex2);
                                                                errorMsg = "\r\n" + comex2.Message;
                                                                noerror = false;
                                                            }
                                                        }
                                                        if (!noerror)
                                                            ipWorkspaceEdit.AbortEditOperation();

                                                        try { ipWorkspaceEdit.StopEditing(noerror); }
                                                        catch (COMException comex3)
                                                        {
                                                            errorMsg = "\r\n" + comex3.Message;
                                                            noerror = false;
                                                        }
                                                    }
                                                }
                                                // Any failure shows RevSessionManagerNewDatasetError
                                                // plus the detail and returns before the upgrade, so
                                                // the workspace is not upgraded without its dataset.
                                                if (noerror == false)
                                                {
                                                    MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewDatasetError + errorMsg,
                                                        ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Non-COM exceptions from the creation block,
                                                // including any that escape the finally, are
                                                // reported the same way, and the method returns.
                                                MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewDatasetError +
                                                                "\r\n" + ex.Message,
                                                    ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                            finally { this.Cursor = oldCursor; }
                                        }
                                    }

                                    //upgrade
                                    bool isContinue = false;
                                    // The GP messages object collects the upgrade's messages so
                                    // that GetErrorMessages can add them to the error text.
                                    IGPMessages ipMessages = new GPMessagesClass();
                                    try
                                    {
                                        // The upgrade uses the m_strConfigKeyword field and the
                                        // spatial reference resolved above. A false result and a
                                        // thrown exception both show
                                        // ReviewerWorkspace_UpgradeErrorMsg; the GP detail is
                                        // added on a new line only when GetErrorMessages returns
                                        // non-empty text.
                                        bool isSuccessUpgrade = m_ipRevSessionManager.UpgradeReviewerWorkspace(ipWorkspace, m_strConfigKeyword, newTableSpatialRef, ipMessages, null);
                                        if (!isSuccessUpgrade)
                                        {
                                            string gpMessageErrorStr = GetErrorMessages(ipMessages);
                                            string sWarningMsg = ReviewerDesktopDotNet.ReviewerWorkspace_UpgradeErrorMsg;
                                            string sFullWarningMsg = string.IsNullOrEmpty(gpMessageErrorStr) ? sWarningMsg : sWarningMsg + Environment.NewLine + gpMessageErrorStr;
                                            MessageBox.Show(sFullWarningMsg, ReviewerDesktopDotNet.RevWorkspaceUpdateCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            isContinue = false;
                                        }
                                        else
                                        {
                                            isContinue = true;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        string gpMessageErrorStr = GetErrorMessages(ipMessages);
                                        string sWarningMsg = ReviewerDesktopDotNet.ReviewerWorkspace_UpgradeErrorMsg;
                                        string sFullWarningMsg = string.IsNullOrEmpty(gpMessageErrorStr) ? sWarningMsg : sWarningMsg + Environment.NewLine + gpMessageErrorStr;
                                        MessageBox.Show(sFullWarningMsg, ReviewerDesktopDotNet.RevWorkspaceUpdateCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        isContinue = false;
                                    }

                                    //refresh
                                    if (isContinue)
                                    {
                                        try
                                        {
                                            this.Cursor = Cursors.WaitCursor;
                                            // Sessions are reloaded only after a successful
                                            // upgrade. The label is set after LoadSessions
                                            // returns, so if LoadSessions throws, the outer catch
                                            // reports it and the label keeps its old name.
                                            LoadSessions(ipWorkspace);
                                        }
                                        finally
                                        {
                                            this.Cursor = oldCursor;
                                        }
                                        lblWorkspaceName.Text = ipGxObject.Name;
                                    }
                                    else
                                        return;
                                }
                            }
                            else if (reviewerVersion == "10.3")
                            {
                                //Current 10.3 reviewer workspace
                                bool bCanEditOwnedVersion = m_ipRevSessionManager.CheckPermissions(ipWorkspace);
                                // A 10.3 workspace loads its sessions only if CheckPermissions
                                // allows it; otherwise the no-permission message is shown and the
                                // dialog keeps its current workspace and sessions.
                                if (bCanEditOwnedVersion)
                                {
                                    //Update the session list
                                    try
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        LoadSessions(ipWorkspace);
                                    }
                                    finally
                                    {
                                        this.Cursor = oldCursor;
                                    }
                                    lblWorkspaceName.Text = ipGxObject.Name;
                                }
                                else
                                {
                                    MessageBox.Show(ReviewerDesktopDotNet.RevWorkspaceHasNoPermissionMsg, ReviewerDesktopDotNet.RevWorkspaceHasNoPermissionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else if (reviewerVersion == "0")
                            {
                                //Editable Version Workspace (no Reviewer tables)
                                m_ipReviewerWorkspace = ipWorkspace;
                                // For "0" the workspace is stored directly. The session combo and
                                // m_ipSessionHash are cleared, so no sessions from a previously
                                // chosen workspace remain selectable; then the controls are
                                // re-enabled and the version combo is reset.
                                lblWorkspaceName.Text = ipGxObject.Name;
                                cmbSessionID.Items.Clear();
                                m_ipSessionHash.Clear();
                                EnableControls();
                                ResetCmbVersion();                      
                            }

                        }
                        else
                        {
                            // This warning is reached when the workspace is versioned but is
                            // neither owned by the user nor public.
                            MessageBox.Show(ReviewerDesktopDotNet.DBNotVersionOwner, ReviewerDesktopDotNet.DBNotVersionOwnerCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                    else //if ipWorkspace not IVersion
                    {
                        //10.x and above, check if REVDATASET exists
                        if (m_ipRevSessionManager == null)
                            m_ipRevSessionManager = new RevSessionManagerClass();

                        // The non-versioned branch runs the same version query and dataset probe,
                        // but opens REVDATASET by its bare name.
                        bool noDataset = false;
                        string reviewerVersion = "";

                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            reviewerVersion = m_ipRevSessionManager.GetReviewerWorkspaceVersion(ipWorkspace);
                            IFeatureDataset krevDataset = null;
                            try
                            {
                                krevDataset = ((IFeatureWorkspace)ipWorkspace).OpenFeatureDataset("REVDATASET");
                                if (krevDataset == null)
                                { noDataset = true; }
                            }
                            catch (Exception) { noDataset = true; }
                        }
                        finally
                        {
                            this.Cursor = oldCursor;
                        }

                        // The same set of versions goes to the upgrade prompt as in the versioned
                        // branch; "10.3" and "0" are handled by the else-if branches below.
                        if (reviewerVersion == "10.2" || reviewerVersion == "10.0" || reviewerVersion == "9.3" || reviewerVersion == "9.2" || (reviewerVersion == "-1" && noDataset != false || reviewerVersion == "-1"))
                        {
                            //Old or uninitialized R/M worksapce
                            string upgradingmsg;
                            string dlgCaption;

                            //Reviewer already exists in the workspace
                            if (reviewerVersion != "-1")
                            {
                                // The display mapping is the same as in the versioned branch:
                                // "9.3" becomes "9.3/9.3.1" and "10.2" becomes "10.1/10.2".
                                String displayVersion = reviewerVersion;
                                if (displayVersion == "9.3") displayVersion = "9.3/9.3.1";
                                if (displayVersion == "10.2") displayVersion = "10.1/10.2";
                                upgradingmsg = string.Format(ReviewerDesktopDotNet.ReviewerWorkspaceUpgrade, displayVersion);
                                dlgCaption = ReviewerDesktopDotNet.RevWorkspaceUpdateCaption;
                            }
                            else  //new reviewer workspace
                            {
                                upgradingmsg = ReviewerDesktopDotNet.ReviewerWorkspace_MissingTablesMsg;
                                dlgCaption = ReviewerDesktopDotNet.RevWorkspaceUpdateCaption;
                            }

                            // Cancel here skips the upgrade and goes on to Refresh and the user
                            // name update.
                            if (DialogResult.OK == MessageBox.Show(upgradingmsg, dlgCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                            {
                                // configkeyword stays null unless the properties dialog runs for a
                                // workspace whose factory matched the isGDB class ID.
                                string configkeyword = null;
                                //prompt to get projection and config keyword if not exists
                                if (noDataset || isGDB)
                                {
                                    // The properties dialog runs only when the dataset is missing
                                    // or isGDB is set; both flags are passed to it. When neither
                                    // holds, the upgrade runs with no prompt.
                                    ChooseReviewerWorkspaceProperties chooseRevWorkspacePropsDlg = new ChooseReviewerWorkspaceProperties(m_ipApp, noDataset, isGDB, ipWorkspace);
                                    ISpatialReference gdbRevSpatialRef = null;
                                    if (chooseRevWorkspacePropsDlg != null)
                                    {
                                        chooseRevWorkspacePropsDlg.DoModal(m_ipApp.hWnd);
                                        if (chooseRevWorkspacePropsDlg.WasCanceled)
                                        {
                                            chooseRevWorkspacePropsDlg.Dispose();
                                            return;
                                        }
                                        // The projection is read whatever noDataset holds, but the
                                        // keyword is read only when isGDB is set.
                                        gdbRevSpatialRef = chooseRevWorkspacePropsDlg.ChosenProjection;
                                        if (isGDB)
                                            configkeyword = chooseRevWorkspacePropsDlg.ChosenConfiguration.Name;
                                        chooseRevWorkspacePropsDlg.Dispose();

                                        // The fallback projection is the same RevUtilsClass
                                        // reference used in the versioned branch.
                                        if (gdbRevSpatialRef == null)
                                        {
                                            RevUtilsClass ipRevUtils = new RevUtilsClass();
                                            gdbRevSpatialRef = ipRevUtils.ReviewerSpatialReference;
                                        }

                                        //No REVDATASET, so create it                            
                                        if (noDataset)
                                        {
                                            try
                                            {
                                                IFeatureWorkspace krevworkspace = (ipWorkspace as IFeatureWorkspace);
                                                IWorkspaceEdit krevEdit = krevworkspace as IWorkspaceEdit;
                                                this.Cursor = Cursors.WaitCursor;
                                                bool noerror = false;
                                                string errorMsg = "";
                                                bool isReadOnly = false;
                                                // Here read-only state is the file attribute,
                                                // checked only for paths ending in ".mdb" in any
                                                // letter case; for example "C:\\Data\\QA.MDB" is
                                                // checked, while any other path is treated as
                                                // writable.
                                                if (ipWorkspace.PathName.ToLower().EndsWith(".mdb"))
                                                {
                                                    System.IO.FileInfo krevDataAccess = new System.IO.FileInfo(ipWorkspace.PathName);
                                                    isReadOnly = krevDataAccess.IsReadOnly;
                                                }
                                                try
                                                {
                                                    if (!isReadOnly)
                                                    {
                                                        if (krevEdit != null)
                                                        {
                                                            krevEdit.StartEditing(false);
                                                            krevEdit.StartEditOperation();
                                                        }
                                                        // The dataset is created with the projection from
                                                        // the dialog or its fallback.
                                                        krevworkspace.CreateFeatureDataset("REVDATASET", gdbRevSpatialRef);
                                                        noerror = true;
                                                    }
                                                    else
                                                    {
                                                        errorMsg = "\r\n [READ ONLY]";
                                                    }
                                                }
                                                catch (COMException comex)
                                                {
                                                    PLTSLogger.LogException("Error creating REVDATASET", comex);
                                                    errorMsg = "\r\n" + comex.Message;
                                                    noerror = false;
                                                }
                                                finally
                                                {
                                                    // The edit session closes in the same order as in
                                                    // the versioned branch: stop or abort the operation,
                                                    // then StopEditing(noerror), which saves only on
                                                    // full success.
                                                    if (krevEdit != null)
                                                    {
                                                        if (noerror)
                                                        {
                                                            try
                                                            {
                                                                krevEdit.StopEditOperation();
                                                            }
                                                            catch (COMException comex2)
                                                            {
                                                                PLTSLogger.LogException("Error on stop edit operation for REVDATASET", comex2);
                                                                errorMsg = "\r\n" + comex2.Message;
                                                                noerror = false;
                                                            }
                                                        }
                                                        if (!noerror)
                                                            krevEdit.AbortEditOperation();

                                                        try { krevEdit.StopEditing(noerror); }
                                                        catch (COMException comex3)
                                                        {
                                                            errorMsg = "\r\n" + comex3.Message;
                                                            noerror = false;
                                                        }
                                                    }
                                                }
                                                // A failure to create the dataset ends the method
                                                // before the upgrade, the same as in the versioned
                                                // branch.
                                                if (noerror == false)
                                                {
                                                    MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewDatasetError + errorMsg,
                                                        ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewDatasetError +
                                                                "\r\n" + ex.Message,
                                                    ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                            finally { this.Cursor = oldCursor; }
                                        }
                                    }
                                }
                                //upgrade
                                bool isContinue = false;
                                IGPMessages gpMessages = new GPMessagesClass();
                                try
                                {
                                    // Unlike the versioned branch, the upgrade gets a null spatial
                                    // reference and the local keyword, which may be null;
                                    // gdbRevSpatialRef is used only to create the dataset.
                                    // isContinue takes the upgrade's result directly.
                                    isContinue = m_ipRevSessionManager.UpgradeReviewerWorkspace(ipWorkspace, configkeyword, null, gpMessages, null);
                                    if (!isContinue)
                                    {
                                        string kErrorMsg = GetErrorMessages(gpMessages);
                                        string sWarningMsg = ReviewerDesktopDotNet.ReviewerWorkspace_UpgradeErrorMsg;
                                        string sFullWarningMsg = string.IsNullOrEmpty(kErrorMsg) ? sWarningMsg : sWarningMsg + Environment.NewLine + kErrorMsg;
                                        MessageBox.Show(sFullWarningMsg, ReviewerDesktopDotNet.RevWorkspaceUpdateCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        isContinue = false;
                                    }
                                    else
                                    {
                                        isContinue = true;
                                    }
                                }
                                catch (Exception)
                                {
                                    string kErrorMsg = GetErrorMessages(gpMessages);
                                    string sWarningMsg = ReviewerDesktopDotNet.ReviewerWorkspace_UpgradeErrorMsg;
                                    string sFullWarningMsg = string.IsNullOrEmpty(kErrorMsg) ? sWarningMsg : sWarningMsg + Environment.NewLine + kErrorMsg;
                                    MessageBox.Show(sFullWarningMsg, ReviewerDesktopDotNet.RevWorkspaceUpdateCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    isContinue = false;
                                }
                                //refresh
                                if (isContinue)
                                {
                                    try
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        // Sessions are loaded only after a successful upgrade, and
                                        // the label changes only once loading returns.
                                        LoadSessions(ipWorkspace);
                                    }
                                    finally
                                    {
                                        this.Cursor = oldCursor;
                                    }
                                    lblWorkspaceName.Text = ipGxObject.Name;
                                }
                                else
                                    return;
                            }
                        }
                        else if (reviewerVersion == "10.3"|| reviewerVersion == "-1")
                        {
                            //Update the session list
                            try
                            {
                                // A 10.3 workspace in this branch loads its sessions without the
                                // CheckPermissions gate that the versioned branch applies.
                                this.Cursor = Cursors.WaitCursor;
                                LoadSessions(ipWorkspace);
                            }
                            finally
                            {
                                this.Cursor = oldCursor;
                            }

                            lblWorkspaceName.Text = ipGxObject.Name;
                        }

                        else if (reviewerVersion == "0")
                        {
                            //Editable Version Workspace (no Reviewer tables)
                            m_ipReviewerWorkspace = ipWorkspace;
                            // As in the versioned "0" case, the workspace is stored, the session
                            // combo and m_ipSessionHash are cleared, and the controls are reset.
                            lblWorkspaceName.Text = ipGxObject.Name;
                            cmbSessionID.Items.Clear();
                            m_ipSessionHash.Clear();
                            EnableControls();
                            ResetCmbVersion();                    

                        }
                    }

                    // Refresh runs after every branch that did not return early, including the
                    // branches that only showed a message.
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Anything not caught inside, such as a failure from LoadSessions, goes to the
                // shared handler; the user name update below still runs after it.
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            // The user name is refilled only when the method gets this far; the early returns
            // after open failures, cancelled dialogs and dataset or upgrade errors all skip it.
            txtUserName.Text = DesktopUtilities.GetWindowsUsername();
        }

        /// <summary>
        /// Shows the reviewer table properties form for the extension's current properties. If the
        /// form is not cancelled, the form's properties replace the extension's properties, and the
        /// session's table properties ID changes only when the user chose a different ID.
        /// </summary>
        private void btnOpenRevTableProps_Click(object sender, EventArgs e)
        {
            IRevTableGUIPropertiesForm theRevTablePropertiesForm = new RevTableGUIPropertiesForm();

            // The ID is read before the form opens, so it can be compared after the form closes.
            int oldRevTablePropID = m_ipRevExtension.RevTableGUIProperties.TablePropertiesID;

            ///initiallizing the RevTableProperties form
            theRevTablePropertiesForm.Initialize(m_ipApp, m_ipRevExtension.RevTableGUIProperties);

            //Casting the IRevTableGUIPropertiesForm to IDialog
            ESRI.PLTS.Framework.COM.IDialog kIDialog = theRevTablePropertiesForm as ESRI.PLTS.Framework.COM.IDialog;

            //Calling DoModal to display the ReviewerTableProperties form until closed
            kIDialog.DoModal(m_ipApp.hWnd);

            //Checking if the dialog was canceled. If not  proceed with the default behavior
            if (!kIDialog.WasCanceled)
            {
                //get the RevTableGUIProperties from the form and update the session
                m_ipRevExtension.RevTableGUIProperties = theRevTablePropertiesForm.TableProperties;

                // A matching ID, for example 4 before and 4 after, still replaces the extension's
                // properties object but leaves the session's RevTablePropertiesID as it was.
                if (oldRevTablePropID != theRevTablePropertiesForm.TableProperties.TablePropertiesID)
                {
                    // *** SET NEW TABLE PROPERTIES TO REVSESSION
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.RevTablePropertiesID = theRevTablePropertiesForm.TableProperties.TablePropertiesID;
                }
            }

        }

        private void chkNoErrorGeometry_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void chkContinueOnCheckFails_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void chkContinueOnDefaultError_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Keeps m_listDefaultGuids in step with the "Always Execute" cell of the edited row. The
        /// check name in the row is mapped to its GUID string through
        /// m_DefaultCheckNameToGuidString.
        /// </summary>
        private void gridDefaultChecks_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Cell updates are ignored while m_bLoadingDefaultTable is set, so filling the grid
            // does not change the GUID list.
            if (m_bLoadingDefaultTable)
                return;

            // The row's "Reviewer Check Name" text is the key into the name-to-GUID map.
            string chkName = (string)e.Cell.Row.Cells["Reviewer Check Name"].Value;
            string chkGuid = m_DefaultCheckNameToGuidString[chkName];

            ESRI.ArcGIS.esriSystem.IStringArray requiredChecks = m_ipRevExtension.RevEngineExtension.ReviewerSession.DefaultCheckTypes;
            bool alwaysExecute = (bool)e.Cell.Row.Cells["Always Execute"].Value;

            // Both branches check Contains first, so the list never holds a GUID twice: ticking a
            // row that is already listed adds nothing, and unticking a row that is not listed
            // removes nothing.
            if (alwaysExecute)
            {
                if (!m_listDefaultGuids.Contains(chkGuid))
                    m_listDefaultGuids.Add(chkGuid);
            }
            else
            {
                if (m_listDefaultGuids.Contains(chkGuid))
                    m_listDefaultGuids.Remove(chkGuid);
            }
        }
        /// <summary>
        /// Browses for an admin workspace, opens it, stores it, and registers it with the session
        /// manager together with the current reviewer workspace.
        /// </summary>
        private void btnChangeAdminWS_Click(object sender, EventArgs e)
        {
            // A null browse result leaves the admin workspace unchanged.
            IGxObject ipGxObject = BrowseForWS(ReviewerDesktopDotNet.BrowseForAdminWksTitle);

            if (ipGxObject != null)
            {
                ESRI.ArcGIS.esriSystem.IName ipWorkspaceName = ipGxObject.InternalObjectName;
                // Open runs in its own try block. Any exception it raises is reported and the
                // method returns without changing the admin workspace.
                IWorkspace ipWorkspace = null;
                try
                {
                    ipWorkspace = ipWorkspaceName.Open() as IWorkspace;
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException("Data Reviewer", ex);
                    return;
                }
                // The field and label are set before SetAdminWorkspace runs, so if that call
                // throws, they still show the new workspace although no confirmation message
                // appears.
                m_ipRevAdminTableWorkspace = ipWorkspace;
                lblAdminWSName.Text = ipGxObject.Name;

                try
                {
                    if (m_ipRevSessionManager == null)
                        m_ipRevSessionManager = new RevSessionManagerClass();

                    // m_ipReviewerWorkspace is passed as it stands, along with the new admin
                    // workspace; the confirmation message appears only after the call returns
                    // without throwing.
                    m_ipRevSessionManager.SetAdminWorkspace(m_ipReviewerWorkspace, m_ipRevAdminTableWorkspace, null, null);
                    MessageBox.Show(ReviewerDesktopDotNet.REVADMINWSUPDATEMSG, ReviewerDesktopDotNet.REVADMINWSUPDATECAPTION, MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException("Data Reviewer", ex);
                }
            }
        }
        #region Description Tab
        /// <summary>
        /// Before grid rows are deleted, records the first-cell value of each row and replaces the
        /// grid's own delete prompt with a yes/no confirmation from the resources.
        /// </summary>
        private void gridDescriptions_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
            Infragistics.Win.UltraWinGrid.UltraGridRow[] deletedRows = e.Rows;
            // A new array is created on each delete and replaces the earlier one. It is filled
            // before the prompt, so it holds these rows' values even when the user cancels.
            strArrayDeleteDescriptions = new ESRI.ArcGIS.esriSystem.StrArrayClass();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in deletedRows)
            {
                strArrayDeleteDescriptions.Add(row.Cells[0].Value.ToString());
            }

            {
                // The count in the prompt comes from the grid's selected rows, not from e.Rows.
                int selectedRowsCount = gridDescriptions.Selected.Rows.Count;

                // The grid's built-in confirmation is switched off so that only the message box
                // below is shown.
                e.DisplayPromptMsg = false;

                {
                    // The selected-row count fills the resource's format placeholder; for example,
                    // with 3 rows selected, "3" is inserted.
                    string question = string.Format(ReviewerDesktopDotNet.DeletingDescriptionConfirmation,
                                                    Convert.ToString(selectedRowsCount));

                    {

                        // The two-character sequence backslash-n in the resource text is replaced
                        // with a real line break before the message is shown.
                        string deleteConfirmationQuestion = question.Replace("\\n", System.Environment.NewLine);

                        {
                            DialogResult result = MessageBox.Show(deleteConfirmationQuestion,
                                                                  ReviewerDesktopDotNet.DeletingRowsCaption,
                                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            // Answering No cancels the deletion, and the grid keeps the rows.
                            if (DialogResult.No == result)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            }
            catch (Exception exc)
            {
                // Any exception in collecting the rows or prompting is shown as its bare message.
                MessageBox.Show(exc.Message);
            }

        }


        /// <summary>
        /// On a right click, selects the row under the pointer and opens the delete context menu
        /// there; exceptions from hit-testing are swallowed.
        /// </summary>
        private void gridDescriptions_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                //Show context menu to delete a row
                MouseButtons button = e.Button;
                if (button == MouseButtons.Right)
                {
                    // The click point is hit-tested in the grid's client coordinates to find the
                    // UI element under the pointer.
                    Infragistics.Win.UIElement element = gridDescriptions.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                    // GetContext returns null when the point is not inside a cell, such as on a
                    // header or empty space, and then no menu is shown.
                    Infragistics.Win.UltraWinGrid.UltraGridCell m_cell = (Infragistics.Win.UltraWinGrid.UltraGridCell)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));
                    if (m_cell != null)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow row = m_cell.Row;
                        if (m_cell != null)
                        {
                            // The row is selected before the menu opens, so a delete from the menu
                            // acts on this row.
                            row.Selected = true;
                            System.Drawing.Point p = e.Location;
                            contextMenuDelete.Show(gridDescriptions, p);
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Selects the active row on click; when there is no active row, the exception from reading
        /// its index is swallowed.
        /// </summary>
        private void gridDescriptions_Click(object sender, EventArgs e)
        {
            try
            {
                gridDescriptions.Rows[this.gridDescriptions.ActiveRow.Index].Selected = true;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// A newly inserted row with changed data is committed straight away, so that its edit
        /// reaches the grid's data source.
        /// </summary>
        private void gridDescriptions_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (e.Row.DataChanged == true)
            {
                e.Row.Update();
            }

        }
        /// <summary>
        /// Turns a committed row edit into a queued DescriptionTableOperation for the description
        /// type selected in cmbDescType; the row itself is committed at the end whether or not
        /// queuing succeeded.
        /// </summary>
        private void gridDescriptions_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {

            try
            {
                // The operation's type is taken from the combo box at update time, so it matches
                // the table the grid is currently showing.
                ObjectComboBoxItem ipComboBoxItem = cmbDescType.SelectedItem as ObjectComboBoxItem;
                reviewerDescriptionType ipDescTypeEnum = (reviewerDescriptionType)ipComboBoxItem.CustomObject;

                // Clearing the text queues a DeleteString that carries the original value; for
                // example, deleting the text "Fixed" queues a delete of "Fixed".
                if (e.Row.Cells[0].Value.ToString() == null || e.Row.Cells[0].Value.ToString().Length == 0)
                {
                    DescriptionTableOperation kop = null;

                    kop = new DescriptionTableOperation(DescriptionTableOperationType.DeleteString, ipDescTypeEnum);
                    kop.UpdatedString = e.Row.Cells[0].OriginalValue.ToString() ;
                    queueDescriptionOps.Enqueue(kop);
                }
                else if (e.Row.Cells[0].OriginalValue.ToString() == null || e.Row.Cells[0].OriginalValue.ToString().Length == 0)
                {
                    try
                    {
                        // Empty original text means a new row, so an AddString with the new value
                        // is queued.
                        DescriptionTableOperation kop = null;
                        kop = new DescriptionTableOperation(DescriptionTableOperationType.AddString, ipDescTypeEnum);
                        kop.UpdatedString = e.Row.Cells[0].Value.ToString();
                        queueDescriptionOps.Enqueue(kop);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
                else
                {
                    try
                    {
                        // Changing non-empty text queues an UpdateString with both values; for
                        // example, "Fixed" edited to "Fixed geometry" gives UpdatedString "Fixed
                        // geometry" and OriginalString "Fixed". The queue keeps the edits in the
                        // order they were made.
                        DescriptionTableOperation kop = null;
                        kop = new DescriptionTableOperation(DescriptionTableOperationType.UpdateString, ipDescTypeEnum);
                        kop.UpdatedString = e.Row.Cells[0].Value.ToString();
                        kop.OriginalString = e.Row.Cells[0].OriginalValue.ToString();
                        queueDescriptionOps.Enqueue(kop);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                } 
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // The row is committed after queuing, whichever branch ran or failed.
            e.Row.Update();
        }
        /// <summary>
        /// Switches the description grid to the data table that belongs to the chosen description
        /// type.
        /// </summary>
        private void cmbDescType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                ObjectComboBoxItem cb = cmbDescType.SelectedItem as ObjectComboBoxItem;
                reviewerDescriptionType ipDescType = (reviewerDescriptionType)cb.CustomObject;



                // Only the commit, correction explanation and missing feature explanation types
                // change the data source; any other value leaves the grid bound to its previous
                // table.
                switch (ipDescType)
                {
                    case reviewerDescriptionType.reviewerCommit:
                        gridDescriptions.DataSource = m_DescStringCommitDT;
                        break;
                    case reviewerDescriptionType.reviewerCorrectionExplanation:
                        gridDescriptions.DataSource = m_DescStringCorrectExplanDT;
                        break;
                    case reviewerDescriptionType.reviewerMissingFeatureExplanation:
                        gridDescriptions.DataSource = m_DescStringMissingFeatDT;
                        break;
                }


                // The grid is refreshed after any rebinding so that it redraws with the new
                // table's rows.
                gridDescriptions.Refresh();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        #endregion


        #endregion



    }
}
