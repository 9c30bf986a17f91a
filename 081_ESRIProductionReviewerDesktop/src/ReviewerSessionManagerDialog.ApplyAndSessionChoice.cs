using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;

using ESRI.ArcGIS.Framework;
using System.Reflection;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for ReviewerSessionManagerDialog.
    /// </summary>
    public partial class ReviewerSessionManagerDialog : BaseDialog, IReviewerStartSessionDialog
    {
        #region GUI Events

        /// <summary>
        /// 
        /// Apply button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(System.Object sender, System.EventArgs e)
        {
            //Let's get us out of here if there's nothing in the session ID box.
            if (cmbSessionID.SelectedItem == null) return;

            string strSessionID = this.cmbSessionID.SelectedItem.ToString();
            SessionRecord ipRecord = m_ipSessionHash[strSessionID];

            //If no session is started then the record will create a new session but it will not be loaded so 
            // we must load it.
            if (!this.chkStartStopSession.Checked)
            {
                if (m_ipRevSessionManager == null)
                {
                    m_ipRevSessionManager = new RevSessionManagerClass();
                }

                // This cast assumes the combo items are boxed ints. The current session is
                // reloaded only when it is missing or belongs to a different session ID.
                int SessionID = (int)cmbSessionID.Items[cmbSessionID.SelectedIndex];
                if (m_ipRevSession == null || m_ipRevSession.SessionID != SessionID)
                {
                    try
                    {
                        // Loading passes the record's SessionID rather than the value read from
                        // the combo. Any error is shown to the user. After a COMException
                        // m_ipRevSession keeps its previous value, and the code below reads from
                        // it; any other error ends Apply.
                        m_ipRevSession = m_ipRevSessionManager.LoadRevSession(m_ipReviewerWorkspace, m_ipRevAdminTableWorkspace, ipRecord.SessionID, "", null, null);
                    }
                    catch (COMException ipGeodatabaseException)
                    {
                        string strErrorMsg = "";
                        if (!string.IsNullOrEmpty(ipGeodatabaseException.Message))
                        {
                            strErrorMsg = ReviewerDesktopDotNet.OpenSessionErrorMsg + Environment.NewLine + ipGeodatabaseException.Message;
                        }
                        else
                        {
                            strErrorMsg = ReviewerDesktopDotNet.OpenSessionErrorMsg;
                        }
                      
                        // Resource strings may contain a literal backslash followed by n. That
                        // sequence is turned into a real line break before the message is shown.
                        MessageBox.Show(strErrorMsg.Replace("\\n", Environment.NewLine),
                            ReviewerDesktopDotNet.OpenSessionErrorTitle,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ReviewerDesktopDotNet.OpenSessionErrorMsg + Environment.NewLine + ex.Message,
                            ReviewerDesktopDotNet.OpenSessionErrorTitle,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            //Has the username/sessionname changed?  User might not be a E&E type, thuss, the user might not be able
            // to change the username or sessionname
            bool bChanged = false;
            // When no session is started, edits go to the loaded m_ipRevSession. Otherwise they go
            // to the extension's active session. The comparison always uses m_ipRevSession.
            if (m_ipRevSession.SessionName != txtSessionName.Text)
            {
                ipRecord.SessionName = txtSessionName.Text;
                if (!this.chkStartStopSession.Checked)
                    m_ipRevSession.SessionName = ipRecord.SessionName;
                else
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.SessionName = ipRecord.SessionName;
                
                bChanged = true;
            }

            if (m_ipRevSession.UserName != txtUserName.Text)
            {
                ipRecord.UserName = txtUserName.Text;
                if (!this.chkStartStopSession.Checked)
                    m_ipRevSession.UserName = ipRecord.UserName;
                else
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.UserName = ipRecord.UserName;


                bChanged = true;
            }

            // check to see if the version has changed
            ChangeVersion();

            //Store potentially changed values.
            if (bChanged)
            {
                // The record is only written back when the name or user changed. ChangeVersion
                // runs regardless of that.
                m_ipSessionHash[strSessionID] = ipRecord;
            }

            // set the sessions error geometry checkbox
            if (chkNoErrorGeometry.Checked != !m_ipRevSession.CreateGeometryError)
            {
                if (!this.chkStartStopSession.Checked)
                    m_ipRevSession.CreateGeometryError = !this.chkNoErrorGeometry.Checked;
                else
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.CreateGeometryError = !this.chkNoErrorGeometry.Checked;
            }

            // when a error check fails - keep checking???
            if (chkContinueOnCheckFails.Checked != m_ipRevSession.ContinueIfCheckFails)
            {
                if (!this.chkStartStopSession.Checked)
                    m_ipRevSession.ContinueIfCheckFails = chkContinueOnCheckFails.Checked;
                else
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.ContinueIfCheckFails = chkContinueOnCheckFails.Checked;
            }

            // Each option is written only when the checkbox differs from the loaded session. The
            // target is the same one used for the name and user above.
            if (chkContinueOnDefaultError.Checked != m_ipRevSession.ContinueOnDefaultFailure)
            {
                if (!this.chkStartStopSession.Checked)
                    m_ipRevSession.ContinueOnDefaultFailure = chkContinueOnDefaultError.Checked;
                else
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.ContinueOnDefaultFailure = chkContinueOnDefaultError.Checked;
            }

            // set the default check GUIs            
            IStringArray ipNewDefaultGUIs = new StrArrayClass();
            // The default check types are always replaced with a fresh copy of m_listDefaultGuids.
            // An empty list clears them.
            foreach (string strGuid in m_listDefaultGuids)
            {
                ipNewDefaultGUIs.Add(strGuid);
            }
            // This writes to the loaded session when no session is started, otherwise to
            // m_ipRevEngineExtension's session.
            if (!this.chkStartStopSession.Checked)
                m_ipRevSession.DefaultCheckTypes = ipNewDefaultGUIs;
            else
                m_ipRevEngineExtension.ReviewerSession.DefaultCheckTypes = ipNewDefaultGUIs;
            
            //All the operations performed on the DescriptionTable suchas
            //Add, Delete, Modify have been queued.
            //They would be processed in sequence and then the queue would be cleared.
            if (m_ipRevAdminTableManager == null)
            {
                m_ipRevAdminTableManager = new RevAdminTableManagerClass();
            }

            // The count is captured before the loop so that exactly the operations queued so far
            // are processed once each. A skipped blank add still uses up its turn because it was
            // already dequeued.
            int nDescriptionOpsCount = queueDescriptionOps.Count;

            //This variable represents one expression to be operated upon while removing an expression or modifying it.
            IStringArray ipToOperateExpressions = new StrArrayClass();
            // Each operation is wrapped in its own try, so one failing operation is shown to the
            // user and the loop moves on to the next. Operations run in the order they were
            // queued, which matters when the same string is added and later deleted or changed.
            for (int i = 0; i < nDescriptionOpsCount; i++)
            {
                try
                {
                    // The expression array is emptied at the start of every pass so nothing from
                    // the previous operation carries over into this one.
                    ipToOperateExpressions.RemoveAll();
                    DescriptionTableOperation queueDescriptionOperation = queueDescriptionOps.Dequeue();
                    if (queueDescriptionOperation.OperationType == DescriptionTableOperationType.AddString)
                    {
                        // User is adding a blank string...
                        if ((queueDescriptionOperation.UpdatedString == null) || (queueDescriptionOperation.UpdatedString.Length == 0))
                        {
                            continue;
                        }
                    }

                    if (queueDescriptionOperation.OperationType == DescriptionTableOperationType.AddString)
                    {
                        m_ipRevAdminTableManager.AddDescriptionString(m_ipRevAdminTableWorkspace, queueDescriptionOperation.StringType, queueDescriptionOperation.UpdatedString);
                    }
                    else if (queueDescriptionOperation.OperationType == DescriptionTableOperationType.DeleteString)
                    {
                        m_ipRevAdminTableManager.RemoveDescriptionString(m_ipRevAdminTableWorkspace, queueDescriptionOperation.StringType, queueDescriptionOperation.UpdatedString);
                    }
                    else // This is for modification
                    {
                        // A modification is applied as a remove of the original string followed by
                        // an add of the updated one. If the remove throws, the add is skipped and
                        // the catch below reports the error, so the original string may remain.
                        m_ipRevAdminTableManager.RemoveDescriptionString(m_ipRevAdminTableWorkspace, queueDescriptionOperation.StringType, queueDescriptionOperation.OriginalString);
                        m_ipRevAdminTableManager.AddDescriptionString(m_ipRevAdminTableWorkspace, queueDescriptionOperation.StringType, queueDescriptionOperation.UpdatedString);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // By this point every counted item has been dequeued, so Clear only matters for
            // anything queued beyond the captured count. After this call the queue is always
            // empty, even for operations that failed.
            queueDescriptionOps.Clear();

            // The duplicates option is applied only to the extension's session, and only when it
            // changed and differs from the current value. The flag is reset so the next Apply does
            // not write it again.
            if (mbDupesOptionChanged)
            {
                if (m_ipRevExtension.RevEngineExtension.ReviewerSession.WriteDuplicates != m_eWriteDupes)
                {
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.WriteDuplicates = m_eWriteDupes;
                }
                mbDupesOptionChanged = false;
            }

            {
                try
                {
                    List<string> lstFieldsToBeInactivated = new List<string>();
                    List<string> lstFieldsToBeActivated = new List<string>();
                    IRevCustomFieldEnum ipCustomFieldEnum = new RevCustomFieldEnumClass();

                    int nNewFieldCount = 0;
                    // The dequeue loop drains the queue completely. The activate and inactivate
                    // lists are built in queue order, so the cancelling rules below depend on that
                    // order.
                    while (queueCustomFieldOps.Count > 0)
                    {
                        CustomFieldOperation queueCustomFieldOperation = queueCustomFieldOps.Dequeue();

                        switch (queueCustomFieldOperation.OperationType)
                        {
                            // Activate and Inactivate cancel each other by field name. For
                            // example, Inactivate A followed by Activate A leaves both lists
                            // without A, so no status change is written for A. Because removal
                            // takes out a single entry, a name queued twice in one direction needs
                            // two opposite operations to cancel out.
                            case CustomFieldOperationType.ActivateCustomField:
                                {
                                    //Field was first disabled and then activated within the same transaction. 
                                    //i.e. In the same ArcCatalog session.
                                    //No need to perform the activation at all, thus the name is removed from the 
                                    //list
                                    if (lstFieldsToBeInactivated.Contains(queueCustomFieldOperation.FieldName))
                                    {
                                        lstFieldsToBeInactivated.Remove(queueCustomFieldOperation.FieldName);
                                    }
                                    else
                                    {
                                        lstFieldsToBeActivated.Add(queueCustomFieldOperation.FieldName);
                                    }
                                    break;
                                }
                            case CustomFieldOperationType.AddCustomField:
                                {
                                    IRevErrorCustomField ipCustomField = new RevErrorCustomFieldClass();
                                    IFieldEdit ipField = new FieldClass();
                                    ipField.Name_2 = queueCustomFieldOperation.FieldName;
                                    IField pField = ipField;
                                    // The type checks do not depend on each other and none sets a
                                    // fallback. A FieldType that matches none of the constants
                                    // leaves the type that a new FieldClass starts with.
                                    if (ReviewerDesktopDotNet.SmallInteger == queueCustomFieldOperation.FieldType)
                                    {
                                        ipField.Type_2 = esriFieldType.esriFieldTypeSmallInteger;
                                    }
                                    if (ReviewerDesktopDotNet.Integer == queueCustomFieldOperation.FieldType)
                                    {
                                        ipField.Type_2 = esriFieldType.esriFieldTypeInteger;
                                    }
                                    if (ReviewerDesktopDotNet.Single == queueCustomFieldOperation.FieldType)
                                    {
                                        ipField.Type_2 = esriFieldType.esriFieldTypeSingle;
                                    }
                                    if (ReviewerDesktopDotNet.Double == queueCustomFieldOperation.FieldType)
                                    {
                                        ipField.Type_2 = esriFieldType.esriFieldTypeDouble;
                                    }
                                    if (ReviewerDesktopDotNet.String == queueCustomFieldOperation.FieldType)
                                    {
                                        ipField.Type_2 = esriFieldType.esriFieldTypeString;
                                    }
                                    if (ReviewerDesktopDotNet.Date == queueCustomFieldOperation.FieldType)
                                    {
                                        ipField.Type_2 = esriFieldType.esriFieldTypeDate;
                                    }
                                    // InitializeCustomField receives the field only after its name
                                    // and type are set, so it sees the final definition.
                                    ipCustomField.InitializeCustomField(pField);
                                    ipCustomFieldEnum.Append(ipCustomField);
                                    nNewFieldCount++;
                                    break;
                                }
                            // This is the mirror of the activation case. An Activate followed by
                            // an Inactivate for the same name writes nothing for that field.
                            case CustomFieldOperationType.InactivateCustomField:
                                {
                                    //Field was first activated and then deactivated within the same transaction.
                                    //i.e. In the same ArcCatalog session.
                                    //No need to perform anything at all, thus the name is removed from the list.
                                    if (lstFieldsToBeActivated.Contains(queueCustomFieldOperation.FieldName))
                                    {
                                        lstFieldsToBeActivated.Remove(queueCustomFieldOperation.FieldName);
                                    }
                                    else
                                    {
                                        lstFieldsToBeInactivated.Add(queueCustomFieldOperation.FieldName);
                                    }
                                    break;
                                }
                        }
                    }
                    // New fields are written in a single call and only when at least one Add was
                    // queued. A failure here is reported, and processing then continues with the
                    // fields already listed in the admin table.
                    if (nNewFieldCount > 0)
                    {
                        try
                        {
                            AddUserDefinedFields(ipCustomFieldEnum);
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.USERDEFINEDFIELDADDERROR + ("\nSource: " + exc.Source + "\n" + exc.Message), ReviewerDesktopDotNet.ErrorUpdating);
                        }
                    }
                    //We will retreive list of all the UserDefinedFields defined in the _AdminTable 
                    // to take care of those fields which are present
                    //in _AdminTable and not in _AdminTableDescription
                    IRevCustomFieldEnum ipUserDefinedFields = m_ipRevAdminTableManager.GetAllUserDefinedFields(m_ipRevAdminTableWorkspace);
                    // Every user-defined field listed in the admin table is passed through
                    // AddUserDefinedFields again. This covers fields that exist there but not in
                    // the description table. It runs even when no new field was queued.
                    try
                    {
                        AddUserDefinedFields(ipUserDefinedFields);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(ReviewerDesktopDotNet.USERDEFINEDFIELDADDERROR + ("\nSource: " + exc.Source + "\n" + exc.Message), ReviewerDesktopDotNet.ErrorUpdating);
                    }

                    // Status changes run after the fields are added, so a field that was added and
                    // activated in the same pass already exists when its status is set.
                    if (lstFieldsToBeActivated.Count > 0)
                    {
                        IStringArray ipFieldsToBeActivated = new StrArrayClass();
                        for (int j = 0; j < lstFieldsToBeActivated.Count; j++)
                        {
                            ipFieldsToBeActivated.Add(lstFieldsToBeActivated[j]);
                        }
                        m_ipRevAdminTableManager.ChangeUserDefinedFieldStatus(m_ipRevAdminTableWorkspace, ipFieldsToBeActivated, true);
                    }

                    if (lstFieldsToBeInactivated.Count > 0)
                    {
                        IStringArray ipFieldsToBeInactivated = new StrArrayClass();

                        for (int p = 0; p < lstFieldsToBeInactivated.Count; p++)
                        {
                            ipFieldsToBeInactivated.Add(lstFieldsToBeInactivated[p]);
                        }
                        m_ipRevAdminTableManager.ChangeUserDefinedFieldStatus(m_ipRevAdminTableWorkspace, ipFieldsToBeInactivated, false);
                    }

                    // Clear here only runs when every step above succeeded. If an exception jumps
                    // to the catch, any items not yet dequeued stay queued for the next Apply.
                    queueCustomFieldOps.Clear();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        private void btnNewSession_Click(object sender, System.EventArgs e)
        {
            ISpatialReference ipChosenSpatialReference = null;
            IConfigurationKeyword ipChosenConfiguration = null;
            string strUserName = DesktopUtilities.GetWindowsUsername(); // START SESSION BUTTON
            RevTableGUIProperties ipRevTableGUIProperties = null;
            Cursor = Cursors.WaitCursor;
            bool bDatasetWasNew = false;
            bool bIsDirectConnect = false;
            // The workspace factory class ID is compared against a fixed value to decide
            // bIsDirectConnect. That flag later selects the restricted properties dialog.
            if (((IUID)m_ipReviewerWorkspace.WorkspaceFactory.GetClassID()).Value.ToString() == "{71FE75F0-EA0C-4406-873E-B7D53748AE7E}")
            {
                bIsDirectConnect = true;
            }
            try
            {
                // Objective: Start a new session
                //
                // The basic concept is that we get a spatial reference and a configuration keyword
                // from the user via the ChooseReviewerWorkspaceProperties dialog.  This dialog, by
                // default, will let you choose from all of the spatial reference templates and all
                // of the reviewer installed configuration keywords.  However, if the workspace
                // being used for the reviewer workspace is remote (from a network), then we
                // will override the default behavior to require that the user show us the
                // templates and configuration keywords that the administrator has specifically
                // installed into the remote database.  In this case, if the user has not installed
                // any we will use defaults.

                // then check to make sure the admin table is installed


                if (m_ipRevSessionManager == null)
                {
                    m_ipRevSessionManager = new RevSessionManagerClass();
                }

                // If no admin table workspace has been provided, assume that the reviewer workspace contains the tables
                if (m_ipRevAdminTableWorkspace == null)
                {
                    // With no separate admin workspace given, the admin tables are expected in the
                    // reviewer workspace itself.
                    m_ipRevAdminTableWorkspace = m_ipReviewerWorkspace;
                }

                // New sessions are refused while the workspace is in an edit session. Creating the
                // dataset below would start its own edit session.
                if (m_ipReviewerWorkspace is ESRI.ArcGIS.Geodatabase.IWorkspaceEdit && ((ESRI.ArcGIS.Geodatabase.IWorkspaceEdit)m_ipReviewerWorkspace).IsBeingEdited())
                {
                    MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewSessionError, ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // The second argument is passed as true. The dataset is only created when the
                // reviewer tables are not found.
                if (!m_ipRevSessionManager.WorkspaceContainsRevTables(m_ipReviewerWorkspace, true))
                {
                    // Do we have a feature dataset already?
                    ESRI.ArcGIS.Geodatabase.IFeatureDataset pTestDataset = null;
                    try
                    {
                        // An exception here is treated the same as a missing dataset.
                        // bDatasetWasNew is set so a later failure deletes what was created.
                        pTestDataset = ((IFeatureWorkspace)m_ipReviewerWorkspace).OpenFeatureDataset("REVDATASET");
                    }
                    catch
                    {
                        //This exception is due to invalid data acces for the feature dataset. Working dataset may need to be remade to fix the schema.
                        // This is an extremely rare error...most likely due to tampering with the database. Throwing this error back to the user may not be the best solution. 
                        bDatasetWasNew = true;
                    }

                    // If the dataset opened successfully, no properties dialog is shown and no
                    // creation is attempted. Only the admin workspace is reset.
                    if (pTestDataset == null)
                    {
                        try
                        {
                            // The flag is set before anything is created. The cleanup in the outer
                            // catch then runs for any failure from this point onward.
                            bDatasetWasNew = true;
                            //No dataset, no admintable, but it is a geodatabase or connected workspace so we can create one. We need to ask for
                            // a spatial reference first.
                            // also want default configuration keyword. plus let the user override.
                            ChooseReviewerWorkspaceProperties ipReviewerProps;
                            //Both remote and direct connect geodatabases should be setup using
                            //Reviewer Admin GUI.
                            if (m_ipReviewerWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace ||
                                bIsDirectConnect)
                            {
                                ipReviewerProps = new ChooseReviewerWorkspaceProperties(m_ipApp, true, true, m_ipReviewerWorkspace);
                            }
                            else
                            {
                                ipReviewerProps = new ChooseReviewerWorkspaceProperties(m_ipApp, true, false, null);
                            }

                            // Cancelling the dialog returns before anything has been written.
                            ipReviewerProps.DoModal(m_ipApp.hWnd);
                            if (ipReviewerProps.WasCanceled)
                            {
                                ipReviewerProps.Dispose();
                                return; //no harm done.
                            }
                            // otherwise they have chosen.  in the chooser the configuration keyword can be set to ""
                            ipChosenSpatialReference = ipReviewerProps.ChosenProjection;
                            ipChosenConfiguration = ipReviewerProps.ChosenConfiguration;
                            // A null configuration keeps whatever m_strConfigKeyword already held.
                            if (ipChosenConfiguration != null)
                            {
                                m_strConfigKeyword = ipChosenConfiguration.Name;
                            }
                            ipReviewerProps.Dispose();

                            // see if they didn't put anything in.
                            if (ipChosenSpatialReference == null)
                            {
                                // When the user picks no spatial reference, the reviewer default
                                // is used so CreateFeatureDataset always receives one.
                                ipChosenSpatialReference = ((IRevUtils)new RevUtilsClass()).ReviewerSpatialReference;
                            }

                            IFeatureWorkspace ipFWorkspace = m_ipReviewerWorkspace as IFeatureWorkspace;
                            IWorkspaceEdit ipWorkspaceEdit = ipFWorkspace as IWorkspaceEdit;
                            bool bWasSuccessful = false;
                            string message = "";

                            //CR246571: This is a simplistic and failsafe check for read-only mdb's. The
                            // create feature dataset call will do this check for us (which throws an error message).
                            // However, it is unable to detect that the issue is due to file permissions.
                            // This check fixes that.
                            bool isReadOnly = false;
                            // Only .mdb paths are checked with a file attribute. Other workspace
                            // types rely on CreateFeatureDataset to report the problem.
                            if (m_ipReviewerWorkspace.PathName.ToLower().EndsWith(".mdb"))
                            {
                                System.IO.FileInfo fInfo = new System.IO.FileInfo(m_ipReviewerWorkspace.PathName);
                                isReadOnly = fInfo.IsReadOnly;
                            }

                            try
                            {
                                if (!isReadOnly)
                                {
                                    // Workspaces that do not support IWorkspaceEdit create the
                                    // dataset without an edit session.
                                    if (ipWorkspaceEdit != null)
                                    {
                                        ipWorkspaceEdit.StartEditing(false);
                                        ipWorkspaceEdit.StartEditOperation();
                                    }
                                    ipFWorkspace.CreateFeatureDataset("REVDATASET", ipChosenSpatialReference);
                                    bWasSuccessful = true;
                                }
                                else
                                {
                                    message = "\r\n" + ReviewerDesktopDotNet.RevWorkspaceReadOnly;
                                }
                            }
                            catch (COMException ex)
                            {
                                Common.PLTSLogger.LogException("Error creating REVDATASET", ex);
                                message = "\r\n" + ex.Message;
                                bWasSuccessful = false;
                            }
                            finally
                            {
                                if (ipWorkspaceEdit != null)
                                {
                                    // Stop the edit operation only after success. A failure there
                                    // turns the result into an abort.
                                    if (bWasSuccessful)
                                    {
                                        try
                                        {
                                            ipWorkspaceEdit.StopEditOperation();
                                        }
                                        catch (COMException comEx)
                                        {
                                            Common.PLTSLogger.LogException("Error on stop edit operation for REVDATASET", comEx);
                                            message = "\r\n" + comEx.Message;
                                            bWasSuccessful = false;
                                        }
                                    }

                                    // Any failure aborts the operation. StopEditing(false) then
                                    // discards the edits, and StopEditing(true) saves them.
                                    if (!bWasSuccessful)
                                    {
                                        ipWorkspaceEdit.AbortEditOperation();
                                    }

                                    try
                                    {
                                        // A failure to save also counts as a failed creation, and
                                        // its message replaces the earlier one.
                                        ipWorkspaceEdit.StopEditing(bWasSuccessful);
                                    }
                                    catch (COMException exc)
                                    {
                                        message = "\r\n" + exc.Message;
                                        bWasSuccessful = false;
                                    }
                                }
                            }
                            // When creation fails, the error is shown and the method returns. No
                            // session is created on a half-built dataset.
                            if (!bWasSuccessful)
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewDatasetError + message, ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                // nothing to do here!
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(string.Concat(ReviewerDesktopDotNet.RevSessionManagerNewDatasetError, "\r\n", ex.Message), ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            // failed to create new feature dataset
                            return;
                        }
                    }
                    // so, at this point, the dataset better be there
                    m_ipRevAdminTableWorkspace = m_ipReviewerWorkspace;
                }

                //version, P81S-WinNT: request to create a new session for the user's windows
                // name.
                if (m_ipReviewerWorkspace is IVersionedWorkspace)
                {
                    string strVersion = "";
                    try
                    {
                        // The VERSION property is read when present. If reading it throws, an
                        // empty version is passed to NewRevSession.
                        if (m_ipReviewerWorkspace.ConnectionProperties.GetProperty("VERSION") != null)
                            strVersion = m_ipReviewerWorkspace.ConnectionProperties.GetProperty("VERSION") as string;
                    }
                    catch { }
                    try
                    {
                        // A COMException returns after showing the message. Other exceptions are
                        // passed to the outer handler.
                        m_ipRevSession = m_ipRevSessionManager.NewRevSession(
                            m_ipReviewerWorkspace, m_ipRevAdminTableWorkspace,
                            strVersion,
                            strUserName, m_strConfigKeyword,
                            null);
                        // session ID isn't done until we load it.
                    }
                    catch (COMException pGeodatabaseException)
                    {
                        string strErrorMsg = "";
                        if (!string.IsNullOrEmpty(pGeodatabaseException.Message))
                        {
                            strErrorMsg = ReviewerDesktopDotNet.NewSessionErrMessage + Environment.NewLine + pGeodatabaseException.Message;
                        }
                        else
                        {
                            strErrorMsg = ReviewerDesktopDotNet.NewSessionErrMessage;
                        }
                        MessageBox.Show(strErrorMsg.Replace("\\n", Environment.NewLine),
                            ReviewerDesktopDotNet.NewSessionErrCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    catch
                    {
                        // handled by the outer handler.
                        throw;
                    }
                }
                else
                {
                    try
                    {
                        // A non-versioned workspace passes a null version.
                        m_ipRevSession = m_ipRevSessionManager.NewRevSession(
                            m_ipReviewerWorkspace, m_ipRevAdminTableWorkspace,
                            null, strUserName, m_strConfigKeyword, null);
                        // session ID isn't done until we load it.
                    }
                    catch (COMException pGeodatabaseException)
                    {
                        string strErrorMsg = "";
                        if (!string.IsNullOrEmpty(pGeodatabaseException.Message))
                        {
                            strErrorMsg = ReviewerDesktopDotNet.NewSessionErrMessage + Environment.NewLine + pGeodatabaseException.Message;
                        }
                        else
                        {
                            strErrorMsg = ReviewerDesktopDotNet.NewSessionErrMessage;
                        }
                        MessageBox.Show(strErrorMsg.Replace("\\n", Environment.NewLine),
                            ReviewerDesktopDotNet.NewSessionErrCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    catch
                    {
                        throw;
                    }
                }

                // -1 means the session has no table properties. The default template is assigned
                // when one exists, otherwise it stays -1.
                if (m_ipRevSession.RevTablePropertiesID == -1)
                {
                    // Get the default DBTEMPLATE, if it exists
                    ipRevTableGUIProperties = RevManageTableGUIProperties.Instance.GetTableGUIProperties
                        (m_ipRevSession, RevManageTableGUIProperties.DefaultTemplateId);

                    if (ipRevTableGUIProperties != null)
                    {
                        m_ipRevSession.RevTablePropertiesID = ipRevTableGUIProperties.TablePropertiesID;
                    }
                }
            }
            catch (Exception exc)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(exc.Message.ToString());
                // Only a dataset created in this call is removed, so the user can retry the
                // creation by hand. Failures during cleanup are ignored.
                if (bDatasetWasNew)
                {
                    // Clean up from earlier so the user can try a manual creation to
                    // uncover the cause.
                    m_strConfigKeyword = null;
                    if (m_ipReviewerWorkspace != null)
                    {
                        try
                        {
                            ESRI.ArcGIS.Geodatabase.IFeatureDataset feDataset = ((IFeatureWorkspace)m_ipReviewerWorkspace).OpenFeatureDataset("REVDATASET");
                            if ((feDataset != null) && feDataset.CanDelete())
                            {
                                feDataset.Delete();
                            }
                        }
                        catch
                        { }
                    }
                }
                return;
            }
            finally
            {
                // The cursor is restored on every path, including the early returns inside the
                // try.
                Cursor = Cursors.Default;
            }

            // now let the user set the session name and username
            if (m_ipRevSession != null)
            {
                // The new session is added to the list and selected, which fires
                // SelectedIndexChanged and fills the text boxes.
                SessionRecord ipRecord = new SessionRecord(m_ipRevSession.SessionID, m_ipRevSession.UserName,
                    m_ipRevSession.SessionName, m_ipRevSession.Version);

                addSessionRecordToList(ipRecord);

                // update GUI                
                cmbSessionID.SelectedItem = ipRecord.Key;
                cmbSessionID.Enabled = true;

            }

        }

        private void cmbSessionID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // EnableControls runs whether or not an item is selected. The fields are filled only
            // for a selected ID that is found in the hash.
            if (cmbSessionID.SelectedIndex != -1)
            {
                // Disable/Enable the Rev Dates Button
                EnableControls();

                if (m_ipSessionHash.Count > 0)
                {
                    string strSessionID = cmbSessionID.SelectedItem.ToString();
                    if (m_ipSessionHash.ContainsKey(strSessionID))
                    {
                        SessionRecord ipRecord = m_ipSessionHash[strSessionID];
                        txtSessionName.Text = ipRecord.SessionName;
                        txtUserName.Text = ipRecord.UserName;
                        // Select the version
                        if (ipRecord.Version != null && ipRecord.Version.Length > 0)
                        {
                            // If the record's version is not among the version choices, the
                            // placeholder entry is selected instead. An empty version leaves the
                            // current selection unchanged.
                            int index = cmbVersion.Items.IndexOf(ipRecord.Version);
                            if (index != -1)
                            {
                                cmbVersion.SelectedIndex = index;
                            }
                            else
                            {
                                cmbVersion.SelectedIndex = cmbVersion.Items.IndexOf(m_strSelectVersionMsg);
                            }
                        }
                    }
                }
            }
            else
            {
                // Disable/Enable the Rev Dates Button
                EnableControls();
                cmbSessionID.Enabled = true;
            }
        }
        #endregion
    }
}
