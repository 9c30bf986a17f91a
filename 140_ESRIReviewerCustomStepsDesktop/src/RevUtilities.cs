/*
 * Static helpers for JTX custom steps that work with Reviewer sessions, job history and step
 * settings forms. The session lookups first find the JTX workspace table whose name ends in
 * JTX_REV_SESSION_XREF. They then query it by JOB_ID, and optionally by session name or version,
 * and keep the highest REV_SESSION_ID. GetMaxSessionID also falls back to the session names stored
 * in the Reviewer workspace. The message helpers resolve the current step type through the job's
 * workflow configuration to learn the step's platform. They show a message box only on desktop and
 * log the text as a "Comment" activity in job history. The remaining helpers pick a personal
 * geodatabase path through a reflection-driven catalog dialog and open a token builder popup bound
 * to a TextBox.
 */
#region "USING"
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.JTXUI;
using System.Reflection;
using ESRI.Reviewer.Public.Engine;
using System.Windows.Forms;
using ESRI.ArcGIS.JTX;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTXUI.Forms;
using ESRI.Reviewer.Engine;
#endregion

namespace ESRI.Reviewer.CustomSteps.Desktop
{
    /// <summary>
    /// Summary description for REVUtilities
    /// </summary>
    public partial class RevUtilities
    {
        #region "EXTERNAL METHODS"
        /// <summary>
        /// Enumerates only the table datasets of the JTX workspace and opens the first one whose
        /// upper-cased name ends with JTX_REV_SESSION_XREF. An owner-qualified name such as
        /// "owner.jtx_rev_session_xref" therefore also matches. It returns null when no such table
        /// exists, and callers must treat null as "no links" rather than an error.
        /// </summary>
        public static ITable GetReviewerXrefTable(IJTXDatabase2 ipDatabase)
        {
            try
            {
                ITable ipRevSessionLinkerTable = null;
                IEnumDatasetName ipJTXEnumTables = ipDatabase.JTXWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
                // Reset puts the enumerator at its start so the first Next call returns the first
                // table name.
                ipJTXEnumTables.Reset();
                IDatasetName ipJTXTableName = ipJTXEnumTables.Next();
               
                while (ipJTXTableName != null)
                {
                    if (ipJTXTableName.Name.ToUpper().EndsWith("JTX_REV_SESSION_XREF"))
                    {
                        // Opening through IName yields the dataset object, and the as-cast leaves
                        // null if it is not an ITable.
                        ipRevSessionLinkerTable = ((IName)ipJTXTableName).Open() as ITable;
                        break;
                    }
                    ipJTXTableName = ipJTXEnumTables.Next();
                }
                return ipRevSessionLinkerTable;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function GetSessionIDForJob
        /// </summary>
        /// <param name="ipDatabase"></param>
        /// <param name="JobID"></param>
        /// <returns></returns>
        public static int GetSessionIDForJob(IJTXDatabase2 ipDatabase, int JobID)
        {
            ITable ipRevSessionLinkerTable = null;
            // The value -1 is the sentinel returned when the cross-reference table is missing or
            // no row for the job has a non-null session id.
            int intSessioID = -1;
            try
            {
                // Failures while locating the table are rewrapped with a resource message, keeping
                // the original as the inner exception.
                ipRevSessionLinkerTable = GetReviewerXrefTable(ipDatabase);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(CustomStepsResource.ErrorGettingXRefTable, ex);
            }
            
            if (ipRevSessionLinkerTable != null)
            {
                string strSessionIDFieldName = "REV_SESSION_ID";
                IQueryFilter pqFilter = new QueryFilterClass();
                // JobID is an int, so the clause is always numeric, for example "JOB_ID = 42".
                pqFilter.WhereClause = "JOB_ID = " + JobID.ToString();
                // Restricting SubFields limits the fetched columns to the session id, which is the
                // only value read.
                pqFilter.SubFields = strSessionIDFieldName;
                try
                {

                    int vFld = ipRevSessionLinkerTable.FindField(strSessionIDFieldName);
                    // A recycling cursor (true) reuses the same row object, so each value is read
                    // before NextRow is called again.
                    ICursor pCursor = ipRevSessionLinkerTable.Search(pqFilter, true);
                    IRow row = pCursor.NextRow();
                    Object vv;
                    while (row != null)
                    {
                        vv = row.get_Value(vFld);
                        if (vv != null && vv != System.DBNull.Value)
                        {
                            // Keeps the largest id across all rows of the job. Rows holding 3, 7
                            // and 5 yield 7. The cast requires the stored value to be a boxed int;
                            // any other type throws and is rewrapped below.
                            if ((int)vv > intSessioID)
                            {
                                intSessioID = (int)vv;
                            }
                        }
                        // Each row's COM reference is released explicitly before the cursor
                        // advances, so references are not held until garbage collection.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(row);
                        row = null;
                        row = pCursor.NextRow();
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pCursor); pCursor = null;
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(System.String.Format(CustomStepsResource.ErrorSessionIDForJob, JobID), ex);
                }
            }
            return intSessioID;
        }

        /// <summary>
        /// Function GetSessionNameForJob
        /// </summary>
        /// <param name="ipDatabase"></param>
        /// <param name="JobID"></param>
        /// <returns></returns>
        public static string GetSessionNameForJob(IJTXDatabase2 ipDatabase, int JobID)
        {
            ITable ipRevSessionLinkerTable = null;
            // Returns an empty string when no table or no matching row with a session id exists.
            string strSessionName = "";
            try
            {
                ipRevSessionLinkerTable = GetReviewerXrefTable(ipDatabase);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(CustomStepsResource.ErrorGettingXRefTable, ex);
            }

            if (ipRevSessionLinkerTable != null)
            {
                string strSessionIDFieldName = "REV_SESSION_ID";
                string strSessionSessionNameFieldName = "REV_SESSION_NAME";
                IQueryFilter pqFilter = new QueryFilterClass();
                pqFilter.WhereClause = "JOB_ID = " + JobID.ToString();
                // Both the id and the name are fetched, because the name must come from the same
                // row as the highest id.
                pqFilter.SubFields = strSessionIDFieldName + "," + strSessionSessionNameFieldName;
                try
                {
                    int intMaxSessionID = -1;
                    int vFldSessionID = ipRevSessionLinkerTable.FindField(strSessionIDFieldName);
                    int vFldSessionName = ipRevSessionLinkerTable.FindField(strSessionSessionNameFieldName);
                    ICursor pCursor = ipRevSessionLinkerTable.Search(pqFilter, true);
                    IRow row = pCursor.NextRow();
                    Object vv;
                    while (row != null)
                    {
                        vv = row.get_Value(vFldSessionID);
                        if (vv != null && vv != System.DBNull.Value)
                        {
                            // The name is replaced only when a higher id is found. Rows (3,"A")
                            // and (7,"B") in any order return "B".
                            if ((int)vv > intMaxSessionID)
                            {
                                intMaxSessionID = (int)vv;
                                vv = row.get_Value(vFldSessionName);
                                // A DBNull name passes this test, and DBNull.Value.ToString()
                                // gives an empty string.
                                if (vv != null)
                                    strSessionName = vv.ToString();
                            }
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(row);
                        row = null;
                        row = pCursor.NextRow();
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pCursor); pCursor = null;
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(string.Format(CustomStepsResource.ErrorSessionNameForJob, JobID), ex);
                }
            }
            return strSessionName;
        }

        /// <summary>
        /// Function GetSupportedPlatform
        /// </summary>
        /// <param name="ipJtxJob"></param>
        /// <param name="intStepID"></param>
        /// <param name="ipJTXDB"></param>
        /// <returns></returns>
        public static jtxStepTypePlatform GetSupportedPlatform(IJTXJob ipJtxJob, int intStepID, IJTXDatabase ipJTXDB)
        {
            // Invalid arguments, an unknown step, or a step type that is not IJTXStepType2 all
            // fall through to jtxPlatformBoth. Callers comparing against jtxPlatformDesktop
            // therefore treat these cases as non-desktop.
            if (ipJtxJob != null && ipJTXDB != null && intStepID > 0)
            {
                IJTXStepType2 ipStepType = GetCurrentStepType(ipJtxJob, intStepID, ipJTXDB) as IJTXStepType2;
                if (ipStepType != null)
                    return ipStepType.SupportedPlatform;
            }
            return jtxStepTypePlatform.jtxPlatformBoth;
        }

        /// <summary>
        ///     Gets current step type.
        /// </summary>
        public static IJTXStepType GetCurrentStepType(IJTXJob ipJtxJob, int intStepID, IJTXDatabase ipJTXDB)
        {
            // Step ids at or below zero are rejected, and the method returns null instead of
            // querying the workflow.
            if ((ipJtxJob != null) && (ipJTXDB != null) && (intStepID > 0))
            {
                IJTXConfiguration ipConfig = ipJTXDB.ConfigurationManager;
                if (ipConfig != null)
                {
                    // The job is cast through IJTXWorkflowExecution to IJTXWorkflowConfiguration.
                    // A job supporting neither yields null and the method returns null.
                    IJTXWorkflowConfiguration ipWfConfig = (ipJtxJob as IJTXWorkflowExecution) as IJTXWorkflowConfiguration;
                    if (ipWfConfig != null)
                    {
                        // Resolution runs from step id to workflow step, then from its StepTypeID
                        // to the step type in the database configuration.
                        IJTXStep ipStep = ipWfConfig.GetStep(intStepID);
                        if (ipStep != null)
                            return ipConfig.GetStepTypeByID(ipStep.StepTypeID);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// WriteStepCommentInHistory
        /// </summary>
        /// <param name="strComment"></param>
        /// <param name="ipJtxJob"></param>
        /// <param name="ipJTXDB"></param>
        /// <param name="intStepID"></param>
        public static void WriteStepCommentInHistory(string strComment, IJTXJob ipJtxJob, IJTXDatabase ipJTXDB, int intStepID)
        {
            if (string.IsNullOrEmpty(strComment))
                return;
            // A comment of only whitespace is dropped, as are calls without a database or job.
            if (ipJTXDB != null && ipJtxJob != null && strComment.Trim().Length > 0)
            {
                // History entries use the activity type named "Comment" from the configuration.
                IJTXActivityType ipActivityType = ipJTXDB.ConfigurationManager.GetActivityType("Comment");
                IJTXStepType2 ipStepType = GetCurrentStepType(ipJtxJob, intStepID, ipJTXDB) as IJTXStepType2;
                if (ipStepType != null)
                {
                    // For step type "QA" with id 5 and comment "done", the logged text is "Step QA
                    // (5) done". Nothing is logged when the step type cannot be resolved.
                    ipJtxJob.LogJobAction(ipActivityType, null, "Step " + ipStepType.Name + " (" + intStepID.ToString() + ") " + strComment);
                }
            }
        }

        /// <summary>
        /// RbjAttachmentExists
        /// </summary>
        /// <param name="strRbjFilePath"></param>
        /// <param name="ipJtxJob"></param>
        /// <returns></returns>
        public static bool RbjAttachmentExists(string strRbjFilePath, IJTXJob ipJtxJob)
        {
            for (int i = 0; i < ipJtxJob.Attachments.Count; i++)
            {
                string strFolder = ipJtxJob.Attachments[i].Folder;
                string strFileName = ipJtxJob.Attachments[i].FileName;

                // Folder and file name are joined with no separator, then both sides are
                // upper-cased and trimmed. Folder "C:\Jobs\" with file "a.rbj" matches
                // "c:\jobs\A.RBJ". A folder stored without a trailing separator only matches a
                // path written the same way.
                if ((strFolder + strFileName).ToUpper().Trim() == strRbjFilePath.ToUpper().Trim())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// AddMessage shows a message box on desktop and writes the message into the job history
        /// </summary>
        /// <param name="ipWmxDatabase"></param>
        /// <param name="iJobID"></param>
        /// <param name="iStepID"></param>
        /// <param name="strErrorMessage"></param>
        public static void AddMessage(IJTXDatabase ipWmxDatabase, int iJobID, int iStepID, string strErrorMessage)
        {
            if (string.IsNullOrEmpty(strErrorMessage))
                return;
            // This check repeats the empty test above, so it never returns on its own.
            if (strErrorMessage.Length <= 0)
                return;
            // A missing database or a negative job or step id aborts silently, with no message box
            // and no history entry.
            if (ipWmxDatabase == null || iJobID < 0 || iStepID < 0)
                return;
            // The job is loaded by id so its step type can decide whether a dialog may be shown.
            IJTXJob ipJtxJob = ipWmxDatabase.JobManager.GetJob(iJobID);
            var ePlatform = GetSupportedPlatform(ipJtxJob, iStepID, ipWmxDatabase);
            // Only an explicit desktop platform shows the box. The jtxPlatformBoth default
            // returned for unresolved steps suppresses it.
            if (ePlatform == jtxStepTypePlatform.jtxPlatformDesktop)
            {
                MessageBox.Show(strErrorMessage, CustomStepsResource.MessageBoxCaption);
            }
            //  Write message into history anyway.
            WriteStepCommentInHistory(strErrorMessage, ipJtxJob, ipWmxDatabase, iStepID);
        }

        /// <summary>
        /// AddMessage shows a message box on desktop and writes the message into the job history
        /// </summary>
        /// <param name="strErrorMessage"></param>
        /// <param name="ePlatform"></param>
        /// <param name="ipJtxJob"></param>
        /// <param name="ipJTXDB"></param>
        /// <param name="intStepID"></param>
        /// <param name="blnShowMessageBox"></param>
        public static void AddMessage(string strErrorMessage, jtxStepTypePlatform ePlatform, IJTXJob ipJtxJob, IJTXDatabase ipJTXDB, int intStepID, bool blnShowMessageBox = true)
        {
            if (string.IsNullOrEmpty(strErrorMessage))
                return;
            if (strErrorMessage.Length <= 0)
                return;
            // Unlike the overload above, the platform is supplied by the caller. The box can
            // appear even when the job or database is missing, and blnShowMessageBox lets a caller
            // log without a dialog.
            if (ePlatform == jtxStepTypePlatform.jtxPlatformDesktop)
            {
                if (blnShowMessageBox)
                    MessageBox.Show(strErrorMessage, CustomStepsResource.MessageBoxCaption);
            }
            // History logging needs the database, the job and a non-negative step id. Otherwise
            // only the message box, if any, has occurred.
            if (ipJTXDB == null || ipJtxJob == null || intStepID < 0)
                return;
            //  Write message into history anyway.
            WriteStepCommentInHistory(strErrorMessage, ipJtxJob, ipJTXDB, intStepID);
        }

        /// <summary>
        /// GetMaxSessionID
        /// </summary>
        /// <param name="strSessionName"></param>
        /// <param name="ipReviewerWorkspace"></param>
        /// <returns></returns>
        public static long GetMaxSessionID(string strSessionName, IWorkspace ipReviewerWorkspace, ITable ipRevSessionLinkerTable, int intJobID, string strWorkspaceVersion, out bool blnHasDuplicate)
        {
            // The out flag is assigned first because every return path, including the early -1
            // returns, must leave it set.
            blnHasDuplicate = false;
            if (string.IsNullOrEmpty(strSessionName))
                return -1;

            // Job ids of zero or below return -1 here, while GetMaxSessionIDForSessionIDToken
            // accepts zero.
            if (strSessionName.Length <= 0 || ipReviewerWorkspace == null || ipRevSessionLinkerTable == null || intJobID <= 0)
                return -1;

            List<long> lstSessionIDList = new List<long>();
            ICursor ipCursor = null;
            IRow ipRow = null;
            IQueryFilter ipQueryFilter = new QueryFilterClass();
            // A non-blank version narrows the query to that version. A blank version matches the
            // name across all versions.
            if (strWorkspaceVersion.Trim().Length > 0)
            {
                // Query Reviewer cross ref table using JOB_ID, REV_SESSION_NAME AND REV_SESSION_VERSION
                ipQueryFilter.WhereClause = "JOB_ID = " + intJobID.ToString() + " AND REV_SESSION_NAME = '" +
                                            strSessionName.Replace("'", "''") + "' AND REV_SESSION_VERSION = '" + strWorkspaceVersion.Replace("'", "''") + "'";
            }
            else
            {
                // Query Reviewer cross ref table using JOB_ID AND REV_SESSION_NAME
                ipQueryFilter.WhereClause = "JOB_ID = " + intJobID.ToString() + " AND REV_SESSION_NAME = '" +
                                            strSessionName.Replace("'", "''") + "'";
            }
            // A non-recycling cursor is used, and the field index is looked up on each row's
            // Fields.
            ipCursor = ipRevSessionLinkerTable.Search(ipQueryFilter, false);
            ipRow = ipCursor.NextRow();
            while (ipRow != null)
            {
                if (System.DBNull.Value != ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID")))
                {
                    // Values are converted with Convert.ToInt32 and stored as long, so any numeric
                    // field type is accepted.
                    lstSessionIDList.Add(System.Convert.ToInt32(ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID"))));
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRow);
                ipRow = null;
                ipRow = ipCursor.NextRow();
            }
            System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
            ipCursor = null;
            // More than one matching row sets the duplicate flag. Ids 4 and 9 return 9 with
            // blnHasDuplicate true.
            if (lstSessionIDList.Count > 0)
            {
                if (lstSessionIDList.Count > 1)
                {
                    blnHasDuplicate = true;
                }
                else
                {
                    blnHasDuplicate = false;
                }
                // Return the max session id
                return lstSessionIDList.Max();
            }

            // if cross reference table data is not found, get session id and session version info from revision tables 
            IRevSessionManager ipRevMgr = new RevSessionManagerClass();
            // The fallback runs only when the cross-reference query found nothing and the Reviewer
            // workspace contains Reviewer tables.
            if (ipRevMgr.WorkspaceContainsRevTables(ipReviewerWorkspace, true))
            {
                //  Retrieves the session names stored in the Reviewer workspace.
                IRevSessionNameEnum ipRevSessionNameEnum = ipRevMgr.GetRevSessionNames(ipReviewerWorkspace);

                if (ipRevSessionNameEnum != null)
                {
                    ipRevSessionNameEnum.Reset();
                    IRevSessionName ipRevSessionName = ipRevSessionNameEnum.Next();
                    while (ipRevSessionName != null)
                    {
                        // Names are compared case-insensitively against every session in the
                        // workspace, not only the first match.
                        if (ipRevSessionName.Name.ToUpper() == strSessionName.ToUpper())
                        {
                            if (strWorkspaceVersion.Trim().Length > 0)
                            {
                                // When a version was given, the session's version name must also
                                // match, ignoring case.
                                if (ipRevSessionName.VersionName.ToUpper() == strWorkspaceVersion.ToUpper())
                                {
                                    lstSessionIDList.Add(ipRevSessionName.ID);
                                }
                            }
                            else
                            {
                                lstSessionIDList.Add(ipRevSessionName.ID);
                            }
                        }
                        ipRevSessionName = ipRevSessionNameEnum.Next();
                    }
                    // The same max and duplicate rule applies to the fallback list, so sessions
                    // "Edits" with ids 2 and 6 give 6 and a duplicate.
                    if (lstSessionIDList.Count > 0)
                    {
                        if (lstSessionIDList.Count > 1)
                        {
                            blnHasDuplicate = true;
                        }
                        else
                        {
                            blnHasDuplicate = false;
                        }
                        // Return the max session id
                        return lstSessionIDList.Max();
                    }
                }
            }
            // Return -1 if there are no session ids exist with the specified session name
            return -1;
        }

        /// <summary>
        /// GetMaxSessionIDForSessionIDToken
        /// </summary>
        /// <param name="ipRevSessionLinkerTable"></param>
        /// <returns></returns>
        public static long GetMaxSessionIDForSessionIDToken(ITable ipRevSessionLinkerTable, int intJobID, string strWorkspaceVersion, out bool blnHasDuplicate)
        {
            // Only a null table or a negative job id gives -1, so job id 0 is queried.
            blnHasDuplicate = false;
            if (ipRevSessionLinkerTable == null || intJobID < 0)
                return -1;

            List<long> lstSessionIDList = new List<long>();
            ICursor ipCursor = null;
            IRow ipRow = null;
            IQueryFilter ipQueryFilter = new QueryFilterClass();
            // Without a version, every cross-reference row of the job counts, and several sessions
            // on one job flag a duplicate.
            if (strWorkspaceVersion.Trim().Length > 0)
            {
                // Query Reviewer cross ref table using JOB_ID AND REV_SESSION_VERSION
                ipQueryFilter.WhereClause = "JOB_ID = " + intJobID.ToString() + " AND REV_SESSION_VERSION = '" + strWorkspaceVersion.Replace("'", "''") + "'";
            }
            else
            {
                // Query Reviewer cross ref table using JOB_ID
                ipQueryFilter.WhereClause = "JOB_ID = " + intJobID.ToString();
            }
            // The same row loop as GetMaxSessionID collects every non-null REV_SESSION_ID, and
            // there is no workspace fallback.
            ipCursor = ipRevSessionLinkerTable.Search(ipQueryFilter, false);
            ipRow = ipCursor.NextRow();
            while (ipRow != null)
            {
                if (System.DBNull.Value != ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID")))
                {
                    lstSessionIDList.Add(System.Convert.ToInt32(ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID"))));
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRow);
                ipRow = null;
                ipRow = ipCursor.NextRow();
            }
            System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
            ipCursor = null;
            // Rows with ids 3, 8 and 5 return 8 and set blnHasDuplicate. No rows return -1 with
            // the flag false.
            if (lstSessionIDList.Count > 0)
            {
                if (lstSessionIDList.Count > 1)
                {
                    blnHasDuplicate = true;
                }
                else
                {
                    blnHasDuplicate = false;
                }
                // Return the max session id
                return lstSessionIDList.Max();
            }
            // Return -1 if there are no session ids exist for the JOB_ID and REV_SESSION_VERSION
            return -1;
        }

        /// <summary>
        /// GetSelectedWorkspaceFromGxDialog
        /// </summary>
        /// <returns></returns>
        public static string GetSelectedWorkspaceFromGxDialog()
        {
            try
            {
                // The catalog assemblies are loaded by partial name and all dialog types and
                // members are reached through reflection.
                System.Reflection.Assembly assCatalog = System.Reflection.Assembly.LoadWithPartialName("ESRI.ArcGIS.Catalog");

                System.Type tCatalogType = System.Reflection.Assembly.LoadWithPartialName("ESRI.ArcGIS.CatalogUI").GetType("ESRI.ArcGIS.CatalogUI.GxDialogClass");

                object ipCatalogDialog = System.Activator.CreateInstance(tCatalogType);
                if (ipCatalogDialog == null)
                {
                    throw new StepException(CustomStepsResource.IGxDialogCreationFailed);
                }

                // The dialog is limited to personal geodatabases by adding this filter through
                // IGxObjectFilterCollection.AddFilter.
                object ipGxObjectFilter = System.Activator.CreateInstance(assCatalog.GetType("ESRI.ArcGIS.Catalog.GxFilterPersonalGeodatabasesClass"));
                if (ipGxObjectFilter == null)
                {
                    throw new StepException(CustomStepsResource.IGxObjectFilterCreationFailed);
                }

                object[] parameters = new object[] { ipGxObjectFilter, false };

                MethodInfo AddFilter = tCatalogType.GetInterface("IGxObjectFilterCollection").GetMethod("AddFilter");

                if (null != AddFilter)
                {
                    AddFilter.Invoke(ipCatalogDialog, parameters);
                }
                else
                {
                    throw new StepException(CustomStepsResource.AddFilterMethodNotFound);
                }

                object ipEnumGxObject = null;

                // DoModalOpen receives a parent handle of 0 and an out parameter. Reflection
                // writes the out value back into parameters2[1], so it is read from the array and
                // not from the local variable.
                object[] parameters2 = new object[] { 0, ipEnumGxObject };

                MethodInfo DoModalOpen = tCatalogType.GetInterface("IGxDialog").GetMethod("DoModalOpen");

                if (null != DoModalOpen)
                {
                    // A false result, as when the dialog is dismissed, skips to the final return
                    // of an empty string.
                    if ((bool)DoModalOpen.Invoke(ipCatalogDialog, parameters2))
                    {
                        ipEnumGxObject = parameters2[1];

                        if (ipEnumGxObject != null)
                        {
                            // The enumerator's methods are taken from EnumGxObjectClass's
                            // IEnumGxObject interface and invoked on the returned object.
                            System.Type tEnumGxObjectType = assCatalog.GetType("ESRI.ArcGIS.Catalog.EnumGxObjectClass");
                            if (null == tEnumGxObjectType)
                            {
                                throw new StepException(CustomStepsResource.EnumGxObjectClassCreationFailed);
                            }

                            MethodInfo Reset = tEnumGxObjectType.GetInterface("IEnumGxObject").GetMethod("Reset");
                            if (null != Reset)
                            {
                                Reset.Invoke(ipEnumGxObject, null);
                            }
                            else
                            {
                                throw new StepException(CustomStepsResource.ResetMethodNotFound);
                            }

                            MethodInfo Next = tEnumGxObjectType.GetInterface("IEnumGxObject").GetMethod("Next");

                            object GxObjectResult = null;

                            if (null != Next)
                            {
                                // Only the first selected object is used, and any further
                                // selections are ignored.
                                GxObjectResult = Next.Invoke(ipEnumGxObject, null);
                            }
                            else
                            {
                                throw new StepException(CustomStepsResource.NextMethodNotFound);
                            }

                            if (GxObjectResult != null)
                            {
                                // FullName is read through the IGxObject interface obtained from
                                // GxGDSGeodatabaseClass, and its value is the selected geodatabase
                                // path.
                                System.Reflection.PropertyInfo FullName = assCatalog.GetType("ESRI.ArcGIS.Catalog.GxGDSGeodatabaseClass").GetInterface("IGxObject").GetProperty("FullName");

                                string strFullName = "";

                                if (null != FullName)
                                {
                                    strFullName = (string)FullName.GetValue(GxObjectResult, null);
                                }
                                else
                                {
                                    throw new StepException(CustomStepsResource.FullNamePropNotFound);
                                }

                                return strFullName;
                            }
                        }
                    }
                }
                else
                {
                    throw new StepException("Failed to get the DoModalOpen method on IGxDialog object");
                }
            }
            catch (System.Exception ex)
            {
                // Every StepException above, and any reflection failure, is rethrown to the
                // caller.
                throw ex;
            }
            // An empty string means nothing was chosen: the dialog was dismissed, the enumeration
            // was null, or Next returned null.
            return "";
        }

        /// <summary>
        /// Shows the token builder when the user presses CTRL+SPACE
        /// </summary>
        /// <param name="sender"> control firing the event</param>
        /// <param name="e">Event properties</param>
        public static void ShowTokenPickerKeyPress(IJTXDatabase ipJTXDataase, object sender, KeyEventArgs e)
        {
            if (ipJTXDataase == null)
                return;
            // Only Ctrl+Space opens the picker. Other keys pass through unchanged.
            if (e.KeyCode == Keys.Space && e.Control)
            {
                TextBox txtBox = sender as TextBox;
                // The popup is bound to the sender cast as a TextBox, so the event must come from
                // a TextBox.
                ControlPopupWrapper tokenBuilderPopup = new ControlPopupWrapper(new TokenBuilderPopup(ipJTXDataase, txtBox));
                tokenBuilderPopup.Show(txtBox);
                // Suppressing the key press keeps the space character out of the text box.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Shows the token builder when the token picker image is clicked.
        /// </summary>
        /// <param name="sender">control firing the event</param>
        /// <param name="e">arguements</param>
        public static void ShowTokenPickerImageClick(IJTXDatabase ipJTXDataase, PictureBox picBox, object sender, EventArgs e)
        {
            if (ipJTXDataase == null)
                return;
            // The PictureBox's Tag must hold the target TextBox. The is test is false for null, so
            // any other Tag does nothing.
            if (picBox.Tag != null && picBox.Tag is TextBox)
            {
                TextBox txtBox = picBox.Tag as TextBox;
                // The popup is built the same way as the keyboard shortcut above, so both routes
                // open the same token builder on the same text box.
                ControlPopupWrapper tokenBuilderPopup = new ControlPopupWrapper(new TokenBuilderPopup(ipJTXDataase, txtBox));
                tokenBuilderPopup.Show(txtBox);
            }
        }
        #endregion
    }
}
