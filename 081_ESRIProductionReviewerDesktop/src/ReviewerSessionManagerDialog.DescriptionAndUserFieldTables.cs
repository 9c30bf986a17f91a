/*
 * Extends the session manager dialog with three jobs. It loads description strings and
 * user-defined field definitions from the Reviewer admin tables into DataTables for the grids. It
 * records the user's edits as queued operations in queueDescriptionOps and queueCustomFieldOps
 * instead of writing them to the workspace here. It keeps the SessionRecord entries in
 * m_ipSessionHash in step with the live session m_ipRevSession. InitializeDescriptionDataTables
 * and InitializeUserDefTable share m_ipRevAdminTableManager, creating it on first use, and both
 * read from m_ipRevAdminTableWorkspace. The duplicate-writing radio buttons act as one exclusive
 * group that sets m_eWriteDupes, and two helpers take the last backslash-separated path segment
 * and join geoprocessing error messages.
 */
namespace ESRI.Production.Reviewer.Desktop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using ESRI.ArcGIS.ADF;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.Production.Engine;
    using ESRI.Production.Reviewer;
    using ESRI.Production.Reviewer.Engine;
    using ESRI.Production.Reviewer.Utils;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;

    public partial class ReviewerSessionManagerDialog : BaseDialog, IDisposable, IReviewerStartSessionDialog
    {
        /// <summary>
        /// Kinds of edit that can be queued against the description-string lists.
        /// </summary>
        private enum DescriptionTableOperationType
        {
            AddString,
            DeleteString,
            UpdateString
        }
        /// <summary>
        /// One queued edit to a description list. StringType says which of the description types
        /// the edit belongs to, and both strings start empty so unset values are never null.
        /// </summary>
        private class DescriptionTableOperation
        {
            public DescriptionTableOperationType OperationType;
            public reviewerDescriptionType StringType;
            /// <summary>
            /// For a DeleteString operation built in gridDescriptions_AfterRowsDeleted, this holds
            /// the text of the deleted description.
            /// </summary>
            public string UpdatedString;
            public string OriginalString;
            public DescriptionTableOperation(DescriptionTableOperationType ot, reviewerDescriptionType stringDescriptionType)
            {
                OperationType = ot;
                StringType = stringDescriptionType;
                UpdatedString = "";
                OriginalString = "";
            }
        }
        /// <summary>
        /// Per-session data shown in the session combo box. It is a struct, so anything read out of
        /// m_ipSessionHash is a copy and changes must be stored back under the same key, as
        /// UpdateSessionRecord does.
        /// </summary>
        private struct SessionRecord : IComparable<SessionRecord>
        {
            public int SessionID;
            public string Key;
            public string UserName;
            public string SessionName;
            public string Version;

            public SessionRecord(int SessionID, string userName, string sessionName, string version)
            {
                this.SessionID = SessionID;
                // Null names and versions become empty strings, so ToString and Key never see
                // null.
                this.UserName = (userName != null) ? userName : "";
                this.SessionName = (sessionName != null) ? sessionName : "";
                this.Version = (version != null) ? version : "";
                // Built from the already-normalised SessionName field, so SessionID 7 with a null
                // name gives "Session 7 : " rather than failing.
                this.Key = "Session " + SessionID.ToString() + " : " + SessionName.ToString();
            }
            
            public override string ToString()
            {
                // Multi-line, tab-aligned dump of every field, one per line.
                return String.Format("Session ID:\t\t{0}\nUserName:\t\t{1}\nSession Name:\t\t{2}\nVersion:\t\t{3}\nKey:\t\t\t{4}",
                    SessionID, UserName, SessionName, Version, Key);
            }

            /// <summary>
            /// Orders only by SessionID. Two records with the same ID compare as equal even if
            /// their names or versions differ.
            /// </summary>
            public int CompareTo(SessionRecord other)
            {
                if (SessionID < other.SessionID)
                {
                    return -1;
                }
                else if (SessionID > other.SessionID)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Kinds of change to user-defined fields that can be queued.
        /// </summary>
        private enum CustomFieldOperationType
        {
            AddCustomField,
            InactivateCustomField,
            ActivateCustomField
        }

        /// <summary>
        /// One queued change to a user-defined field, keyed by field name. FieldType is only
        /// meaningful for AddCustomField. The two-argument constructor, used for activate and
        /// inactivate, leaves it empty.
        /// </summary>
        private struct CustomFieldOperation
        {
            public CustomFieldOperationType OperationType;
            public string FieldName;
            public string FieldType;
            
            public CustomFieldOperation(CustomFieldOperationType ot, string sFieldName)
            {
                OperationType = ot;
                FieldName = sFieldName;
                FieldType = "";
            }

            public CustomFieldOperation(CustomFieldOperationType ot, string sFieldName, string sFieldType)
            {
                OperationType = ot;
                FieldName = sFieldName;
                FieldType = sFieldType;
            }
        }

        #region Event Handler Implementations
        /// <summary>
        /// Fills five single-column tables, one per description type, from the admin tables. Each
        /// type is loaded in its own try block, so a failure in one type shows a message box and
        /// the other types still load. A failed type keeps a new table with its column but with no
        /// rows, or only the rows added before the failure.
        /// </summary>
        private void InitializeDescriptionDataTables()
        {
            if (m_ipRevAdminTableManager == null)
            {
                m_ipRevAdminTableManager = new RevAdminTableManagerClass();
            }

            // Unlike InitializeUserDefTable, this does not create missing admin tables. Without
            // them no table is rebuilt, so the five fields keep whatever they held before, and the
            // grid header is left alone.
            if (m_ipRevAdminTableManager.WorkspaceContainsAdminTables(m_ipRevAdminTableWorkspace))
            {
                // Commit
                try
                {
                    m_DescStringCommitDT = new DataTable();
                    m_DescStringCommitDT.Columns.Clear();
                    
                    DataColumn dcDString = new DataColumn("Description String", typeof(System.String));
                    dcDString.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    m_DescStringCommitDT.Columns.Add(dcDString);

                    IStringArray strArray = null;
                    strArray = m_ipRevAdminTableManager.GetDescriptionStrings(
                        m_ipRevAdminTableWorkspace, reviewerDescriptionType.reviewerDescriptionTypeCommit);
                    for (int iIndex = 0; iIndex < strArray.Count; ++iIndex)
                    {
                        // Each string in the array becomes a row with a single cell, in the order
                        // the manager returns them.
                        Object[] objTemp = { strArray.get_Element(iIndex) };
                        m_DescStringCommitDT.Rows.Add(objTemp);
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Correct by Evaluation
                try
                {
                    m_DescStringCorrectEvalDT = new DataTable();
                    m_DescStringCorrectEvalDT.Columns.Clear();

                    DataColumn dcDString = new DataColumn("Description String", typeof(System.String));
                    dcDString.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    m_DescStringCorrectEvalDT.Columns.Add(dcDString);

                    IStringArray strArray = null;
                    strArray = m_ipRevAdminTableManager.GetDescriptionStrings(
                        m_ipRevAdminTableWorkspace, reviewerDescriptionType.reviewerDescriptionTypeCorrectEvaluation);
                    for (int iIndex = 0; iIndex < strArray.Count; ++iIndex)
                    {
                        Object[] objTemp = { strArray.get_Element(iIndex) };
                        m_DescStringCorrectEvalDT.Rows.Add(objTemp);
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


                // Correct by Explanation
                try
                {
                    m_DescStringCorrectExplanDT = new DataTable();
                    m_DescStringCorrectExplanDT.Columns.Clear();

                    DataColumn dcDString = new DataColumn("Description String", typeof(System.String));
                    dcDString.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    m_DescStringCorrectExplanDT.Columns.Add(dcDString);

                    IStringArray strArray = null;
                    strArray = m_ipRevAdminTableManager.GetDescriptionStrings(
                        m_ipRevAdminTableWorkspace, reviewerDescriptionType.reviewerDescriptionTypeCorrectExplanation);
                    for (int iIndex = 0; iIndex < strArray.Count; ++iIndex)
                    {
                        Object[] objTemp = { strArray.get_Element(iIndex) };
                        m_DescStringCorrectExplanDT.Rows.Add(objTemp);
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Verify 
                try
                {
                    m_DescStringVerifyDT = new DataTable();
                    m_DescStringVerifyDT.Columns.Clear();

                    DataColumn dcDString = new DataColumn("Description String", typeof(System.String));
                    dcDString.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    m_DescStringVerifyDT.Columns.Add(dcDString);

                    IStringArray strArray = null;
                    strArray = m_ipRevAdminTableManager.GetDescriptionStrings(
                        m_ipRevAdminTableWorkspace, reviewerDescriptionType.reviewerDescriptionTypeVerify);
                    for (int iIndex = 0; iIndex < strArray.Count; ++iIndex)
                    {
                        Object[] objTemp = { strArray.get_Element(iIndex) };
                        m_DescStringVerifyDT.Rows.Add(objTemp);
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Missing Feature
                try
                {
                    m_DescStringMissingFeatDT = new DataTable();
                    m_DescStringMissingFeatDT.Columns.Clear();

                    DataColumn dcDString = new DataColumn("Description String", typeof(System.String));
                    dcDString.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    m_DescStringMissingFeatDT.Columns.Add(dcDString);

                    IStringArray strArray = null;
                    strArray = m_ipRevAdminTableManager.GetDescriptionStrings(
                        m_ipRevAdminTableWorkspace, reviewerDescriptionType.reviewerDescriptionTypeMissingFeatures);
                    for (int iIndex = 0; iIndex < strArray.Count; ++iIndex)
                    {
                        Object[] objTemp = { strArray.get_Element(iIndex) };
                        m_DescStringMissingFeatDT.Rows.Add(objTemp);
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // The grid only has columns once a data source is bound. With no columns yet the
                // caption is skipped and nothing throws.
                if (gridDescriptions.Rows.Band.Columns.Count > 0)
                {
                    gridDescriptions.Rows.Band.Columns[0].Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                }
            }
        }

        /// <summary>
        /// Rebuilds the user-defined field table from scratch with three columns, Enabled, Field
        /// Name and Field Type, and one row per defined field. It also refills
        /// m_listExistingUserDefinedFields with the names found in the workspace. Any exception is
        /// passed to ExceptionHandler, which can leave the table partly filled.
        /// </summary>
        private void InitializeUserDefTable()
        {
            // Cleared first so names from an earlier load or workspace don't carry over.
            m_listExistingUserDefinedFields.Clear();

            try
            {
                gridUserDefFields.DataSource = m_userDefinedFieldsDataTable;

                m_userDefinedFieldsDataTable.Clear();
                if (m_userDefinedFieldsDataTable.Columns != null)
                {
                    m_userDefinedFieldsDataTable.Columns.Clear();
                }
                // Add all column headers
                m_userDefinedFieldsDataTable.Columns.Add("Enabled", typeof(System.Boolean));
                m_userDefinedFieldsDataTable.Columns.Add("Field Name", typeof(System.String));
                m_userDefinedFieldsDataTable.Columns.Add("Field Type", typeof(System.String));
                
                // Local lookup of localized labels for field types, used in the switch below.
                System.Resources.ResourceManager m_resourceManager = new System.Resources.ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

                // With no admin workspace the table keeps its three columns but gets no rows.
                if (m_ipRevAdminTableWorkspace != null)
                {
                    if (m_ipRevAdminTableManager == null)
                    {
                        m_ipRevAdminTableManager = new RevAdminTableManagerClass();
                    }
                    // Creates the admin tables when they are missing, so the two enumerations
                    // below have tables to read.
                    if (!m_ipRevAdminTableManager.WorkspaceContainsAdminTables(m_ipRevAdminTableWorkspace))
                    {
                        m_ipRevAdminTableManager.InitializeAdminTableWorkspace(
                            m_ipRevAdminTableWorkspace, null, null, null, null);
                    }

                    // Enum of currently active custom user fields
                    IRevCustomFieldEnum ipCurrentUserDefFieldEnum = 
                    m_ipRevAdminTableManager.GetCurrentUserDefinedFields(m_ipRevAdminTableWorkspace);

                    // First pass: collect the names of the fields that are currently active, used
                    // later to set each row's Enabled checkbox.
                    ipCurrentUserDefFieldEnum.Reset();
                    IRevErrorCustomField customField = ipCurrentUserDefFieldEnum.Next();
                    // Contains a list of currently active user defined fields
                    List<string> currentUserDefinedFields = new List<string>();
                    while(customField != null)
                    {
                        currentUserDefinedFields.Add(customField.Field.Name);
                        customField = ipCurrentUserDefFieldEnum.Next();
                    }

                    // An enum of all defined custom fields (currently active and previously defined)
                    IRevCustomFieldEnum ipAllUserDefFieldEnum =
                        m_ipRevAdminTableManager.GetAllUserDefinedFields(m_ipRevAdminTableWorkspace);

                    // Iterate through all user defined fields
                    ipAllUserDefFieldEnum.Reset();
                    // Second pass, over every field ever defined, active or not.
                    customField = null;
                    customField = ipAllUserDefFieldEnum.Next();
                    while(customField != null)
                    {
                        // Entries with no Field are skipped entirely. They get no row and are not
                        // added to m_listExistingUserDefinedFields.
                        if (customField.Field == null)
                        {
                            // Skip (worthless) holes in the CustomFields admin table.
                            customField = ipAllUserDefFieldEnum.Next();
                            continue;
                        }

                        // Add the user field name to a list so that we do not delete definitions 
                        // when a user cancels this dialog
                        m_listExistingUserDefinedFields.Add(customField.Field.Name);

                        // Parse out the field type
                        string strFieldType = "";
                        // Maps the geodatabase field type to a localized label. Any type not
                        // listed, such as GUID or blob, shows the String label.
                        switch(customField.Field.Type)
                        {
                            case esriFieldType.esriFieldTypeSmallInteger:
                                strFieldType = m_resourceManager.GetString("SmallInteger");
                                break;
                            case esriFieldType.esriFieldTypeInteger:
                                strFieldType = m_resourceManager.GetString("Integer");
                                break;
                            case esriFieldType.esriFieldTypeSingle:
                                strFieldType = m_resourceManager.GetString("Single");
                                break;
                            case esriFieldType.esriFieldTypeDouble:
                                strFieldType = m_resourceManager.GetString("Double");
                                break;
                            case esriFieldType.esriFieldTypeString:
                                strFieldType = m_resourceManager.GetString("String");
                                break;
                            case esriFieldType.esriFieldTypeDate:
                                strFieldType = m_resourceManager.GetString("Date");
                                break;
                            default:
                                strFieldType = m_resourceManager.GetString("String");
                                break;
                        }

                        // Add checkbox field enabled or disabled
                        Boolean bEnabled = false;
                        // Uses a case-sensitive name match. For example, with all fields A, B, C
                        // and active fields A, C, the rows become (true, A), (false, B), (true,
                        // C).
                        if (currentUserDefinedFields.Contains(customField.Field.Name))
                        {
                            bEnabled = true;
                        }

                        // Add table row
                        Object[] userDefRow = { bEnabled, customField.Field.Name, strFieldType };
                        m_userDefinedFieldsDataTable.Rows.Add(userDefRow);
                        customField = ipAllUserDefFieldEnum.Next();
                    }
                }

                // Binds again after the rows are filled and refreshes, so the grid's columns exist
                // for the caption loop below.
                gridUserDefFields.DataSource = m_userDefinedFieldsDataTable;
                gridUserDefFields.Refresh();

                // Set the columns headers alias
                foreach (UltraGridColumn col in gridUserDefFields.Rows.Band.Columns)
                {
                    if (String.Compare(col.Key, "Description String") == 0)
                    {
                        col.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    }
                    else if (String.Compare(col.Key, "Enabled") == 0)
                    {
                        col.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnEnabled;
                    }
                    else if (String.Compare(col.Key, "Field Name") == 0)
                    {
                        col.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnFName;
                    }
                    else if (String.Compare(col.Key, "Field Type") == 0)
                    {
                        col.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnFType;
                    }

                    // Only the Enabled checkbox is editable. A click in the name or type cell
                    // selects the row instead of editing it.
                    if (col.Key == "Enabled")
                    {
                        col.CellClickAction = CellClickAction.Edit;
                    }
                    else
                    {
                        col.CellClickAction = CellClickAction.RowSelect;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Turns a committed checkbox change into a queued operation by comparing the Enabled
        /// cell's original value with its new value. true→false queues InactivateCustomField and
        /// false→true queues ActivateCustomField. An unchanged value queues nothing. The field name
        /// is taken from cell 1. If either value is not a bool, for example DBNull, the cast throws
        /// and the message is shown instead.
        /// </summary>
        private void gridUserDefFields_AfterRowUpdate(object sender, RowEventArgs e)
        {
            try
            {
                if ((bool)e.Row.Cells[0].OriginalValue == true && (bool)e.Row.Cells[0].Value == false)
                {
                    queueCustomFieldOps.Enqueue(
                        new CustomFieldOperation(CustomFieldOperationType.InactivateCustomField,
                                                 e.Row.Cells[1].Value.ToString()));
                }
                else if ((bool)e.Row.Cells[0].OriginalValue == false && (bool)e.Row.Cells[0].Value == true)
                {
                    queueCustomFieldOps.Enqueue(
                        new CustomFieldOperation(CustomFieldOperationType.ActivateCustomField,
                                                 e.Row.Cells[1].Value.ToString()));
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The three duplicate handlers act as one exclusive group. Each one acts only when its own
        /// button becomes checked, unchecks the other two, records the choice in m_eWriteDupes and
        /// sets mbDupesOptionChanged.
        /// </summary>
        private void radbtnduplicatesession_CheckedChanged(object sender, EventArgs e)
        {
            if(radbtnduplicatesession.Checked)
            {
                mbDupesOptionChanged = true;
                // Unchecking the other buttons fires their CheckedChanged handlers, but those
                // return at once because their Checked is now false, so there is no recursion.
                radbtnduplicate.Checked = false;
                radbtnnoduplicate.Checked = false;
                m_eWriteDupes = reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesInSession;
            }
        }

        /// <summary>
        /// Selects reviewerWriteDuplicatesYes. Same pattern as the in-session handler above.
        /// </summary>
        private void radbtnduplicate_CheckedChanged(object sender, EventArgs e)
        {
            if(radbtnduplicate.Checked)
            {
                mbDupesOptionChanged = true;
                radbtnduplicatesession.Checked = false;
                radbtnnoduplicate.Checked = false;
                m_eWriteDupes = reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesYes;
            }
        }

        /// <summary>
        /// Selects reviewerWriteDuplicatesNo. Same pattern as the handlers above.
        /// </summary>
        private void radbtnnoduplicate_CheckedChanged(object sender, EventArgs e)
        {
            if(radbtnnoduplicate.Checked)
            {
                mbDupesOptionChanged = true;
                radbtnduplicate.Checked = false;
                radbtnduplicatesession.Checked = false;
                m_eWriteDupes = reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesNo;
            }
        }

        /// <summary>
        /// Opens the add-field dialog, adds the new field as an enabled row and queues an
        /// AddCustomField operation carrying its name and type. Nothing happens if the dialog is
        /// cancelled.
        /// </summary>
        private void btnAddNewUserDefinedField_Click(object sender, EventArgs e)
        {
            List<String> excludedNames = new List<string>();
            foreach (DataRow dtRow in m_userDefinedFieldsDataTable.Rows)
            {
                // Names from column 1 (Field Name) of every row are passed lower-cased. For
                // example, an existing "Notes" field is passed as "notes".
                excludedNames.Add(dtRow.ItemArray[1].ToString().ToLower());
            }

            UserDefinedFieldDialog formUserField = new UserDefinedFieldDialog();
            formUserField.ExcludedNames = excludedNames;
            // The owner window handle is passed as a 32-bit integer.
            formUserField.DoModal(this.Handle.ToInt32());
            if(formUserField.WasCanceled == false)
            {
                String sFieldName = formUserField.FieldName;
                String sFieldType = formUserField.FieldType;

                // Add table row
                Object[] userDefRow = { true, sFieldName, sFieldType };
                m_userDefinedFieldsDataTable.Rows.Add(userDefRow);
                // Detaching and reattaching the table makes the grid rebuild from it. The loop
                // below then sets the click actions again on the columns as they stand after the
                // rebind.
                gridUserDefFields.DataSource = null;
                gridUserDefFields.DataSource = m_userDefinedFieldsDataTable;
                gridUserDefFields.Refresh();

                foreach (UltraGridColumn col in gridUserDefFields.Rows.Band.Columns)
                {
                    if (col.Key == "Enabled")
                    {
                        col.CellClickAction = CellClickAction.Edit;
                    }
                    else
                    {
                        col.CellClickAction = CellClickAction.RowSelect;
                    }
                }
                
                queueCustomFieldOps.Enqueue(
                    new CustomFieldOperation(CustomFieldOperationType.AddCustomField,
                                             sFieldName, sFieldType));
            }
        }

        /// <summary>
        /// Change the version of the current session.
        /// </summary>
        private void ChangeVersion()
        {
            //Only proceed if we are in a session.
            if (m_ipRevSession == null)
            {
                return;
            }

            
            // Placeholder texts in the version combo box mean no real version is chosen, so
            // nothing is changed.
            if (cmbVersion.Text != m_sNoVersionSelected && cmbVersion.Text != m_strSelectVersionMsg)
            {
                // Check whether the versions are different before changing
                if (m_ipRevSession.Version != null &&
                    cmbVersion.SelectedItem != null &&
                    m_ipRevSession.Version != cmbVersion.SelectedItem.ToString())
                {
                    // The session combo box's selected text is the SessionRecord Key, for example
                    // "Session 7 : Review", and is used to look up the record.
                    string strKey = cmbSessionID.SelectedItem.ToString();
                    // uiSessionRecord is a copy of the dictionary's struct. Its Version is the
                    // value assigned to the live session below.
                    SessionRecord uiSessionRecord = m_ipSessionHash[strKey];
                    uiSessionRecord.Version = cmbVersion.SelectedItem.ToString();
                
            
                    // Change the version for the current session.
                    try
                    {
                        // A COMException from setting the version is shown to the user, and the
                        // method then returns normally.
                        m_ipRevSession.Version = uiSessionRecord.Version;
                    }
                    catch (System.Runtime.InteropServices.COMException comE)
                    {
                        MessageBox.Show(comE.Message);
                    }
                }
                
            }
        }

        /// <summary>
        /// Update the session record
        /// </summary>
        /// <param name="key"></param>
		private void UpdateSessionRecord(string key)
        {
            // Does nothing when there is no session map, no active session, or no key. A key not
            // present in the map is also ignored.
            if (m_ipSessionHash == null || m_ipRevSession == null || String.IsNullOrEmpty(key))
            {
                return;
            }
            
            if (m_ipSessionHash.ContainsKey(key))
            {
                SessionRecord uiSessionRecord = m_ipSessionHash[key];
                // Copies the live session's user name, session name and version into the record
                // wherever they differ.
                if (m_ipRevSession.UserName != uiSessionRecord.UserName)
                {
                    uiSessionRecord.UserName = m_ipRevSession.UserName;
                }
                if (m_ipRevSession.SessionName != uiSessionRecord.SessionName)
                {
                    uiSessionRecord.SessionName = m_ipRevSession.SessionName;
                }
                if (m_ipRevSession.Version != uiSessionRecord.Version)
                {
                    uiSessionRecord.Version = m_ipRevSession.Version;
                }
                // Needed because SessionRecord is a struct. Without this write-back the changes
                // above would stay only in the local copy.
                m_ipSessionHash[key] = uiSessionRecord;
            }
        }

        /// <summary>
        /// Returns the last backslash-separated segment of the path. For example,
        /// "c:\etm\GDB_test\sde" gives "sde" and "c:\temp\connection_files\sde_localhost.sde" gives
        /// "sde_localhost.sde". A whitespace-only path or a path ending in a backslash gives "".
        /// strFullPath must not be null, since Trim is called on it first.
        /// </summary>
        private String ParseSDEAdminWSName(String strFullPath)
        {
            if (strFullPath.Trim() == "")
            {
                return "";
            }

            // The SDE Administration Workspace String is as follows:
            //     sdepath\username 
            // so, for example, the SDE admin workspace name path could be c:\etm\GDB_test\sde

            // However in some case, the workspace name does not specify the userName.
            // For example, SDE uses the connection file to connect to a default "userName".
            // For example, a typical path could be c:\temp\connection_files\sde_localhost.sde

            String strSDEConnectionFile = "";
            if (strFullPath != "")
            {
                // Only backslashes split the path. The loop overwrites the result on every
                // segment, so it ends holding the last one.
                String[] strTemp = strFullPath.Split('\\');
                foreach (String strTemp2 in strTemp)
                {
                    strSDEConnectionFile = strTemp2;
                }
            }
            return strSDEConnectionFile;
        }

        /// <summary>
        /// Queues one DeleteString operation per string in strArrayDeleteDescriptions, which this
        /// handler only reads. Every operation is tagged with the description type currently
        /// selected in cmbDescType. A null or empty array queues nothing.
        /// </summary>
        private void gridDescriptions_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                if (strArrayDeleteDescriptions == null)
                {
                    return;
                }
                if (strArrayDeleteDescriptions.Count < 1)
                {
                    return;
                }

                System.Windows.Forms.ObjectComboBoxItem objElement = cmbDescType.SelectedItem as System.Windows.Forms.ObjectComboBoxItem;
                // If the selected item is not an ObjectComboBoxItem, objElement is null. The
                // resulting exception is caught below and its message shown, and nothing is
                // queued.
                reviewerDescriptionType stringType = (reviewerDescriptionType)objElement.CustomObject;
                for (int iIndex = 0; iIndex < strArrayDeleteDescriptions.Count; ++iIndex)
                {
                    DescriptionTableOperation op = new
                        DescriptionTableOperation(DescriptionTableOperationType.DeleteString, stringType);
                    op.UpdatedString = strArrayDeleteDescriptions.get_Element(iIndex);
                    queueDescriptionOps.Enqueue(op);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles cases where a user selects a new workspace, but no session record gets created for whatever
        /// reason such as the selection of the default start a session with no versioning and no archiving.  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblWorkspaceName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // ShowAlways lets the tooltip appear even when the dialog is not the active
                // window.
                this.m_WorkspaceNametoolTip.ShowAlways = true;
                // The tooltip text comes from the reviewer workspace, not from the label's own
                // text, so it reflects m_ipReviewerWorkspace whenever the label changes.
                String strLabel = ESRI.Production.Reviewer.Utils.Utilities.GetWorkspaceNameString(m_ipReviewerWorkspace, null);
                this.m_WorkspaceNametoolTip.SetToolTip(lblWorkspaceName, strLabel);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }            
		#endregion

        #region Helper Functions
        /// <summary>
        /// Joins the descriptions of error-level messages only, one per line, with no leading or
        /// trailing newline. Null input or no errors gives "". For example, messages [info, error
        /// "A", warning, error "B"] give "A" + NewLine + "B".
        /// </summary>
        private String GetErrorMessages(IGPMessages ipGPMessages)
        {
            if (ipGPMessages == null)
            {
                return "";
            }

            int iNumMessages = ipGPMessages.Count;
            String strErrorMsg = "";

            for (int iIndex = 0; iIndex < iNumMessages; iIndex++)
            {
                // Get the message from the array
                IGPMessage ipGPMessage = ipGPMessages.GetMessage(iIndex);
                
                // Null entries and non-error messages such as warnings are skipped.
                if (ipGPMessage != null && ipGPMessage.IsError())
                {
                    // The first error is taken as is, so the result never starts with a newline.
                    if (strErrorMsg == "")
                    {
                        strErrorMsg = ipGPMessage.Description;
                    }
                    else
                    {
                        strErrorMsg += Environment.NewLine + ipGPMessage.Description;
                    }
                }
            }

            return strErrorMsg;
        }
        #endregion
    }
}
