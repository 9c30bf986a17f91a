/*
 * Static helpers for workflow custom steps that tie a job to Data Reviewer sessions, report step
 * messages and let the user pick a geodatabase. Session lookups find the cross-reference table in
 * the workflow database through GetReviewerXrefTable, then scan that job's rows and keep the
 * highest session ID. GetMaxSessionID queries the same table by session name and, when it finds no
 * rows, falls back to the session list in the reviewer workspace. Both AddMessage overloads end in
 * WriteStepCommentInHistory, which relies on GetCurrentStepType, as GetSupportedPlatform does. COM
 * rows and cursors are released as they are read, and the dialog helper reaches Catalog types only
 * through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.CustomSteps.Engine
{
    public class RevUtilities
    {
        /// <summary>
        ///     Gets session ID token xref table from the workflow database workspace
        /// </summary>
        /// <param name="ipDatabase"></param>
        /// <returns></returns>
       public static ITable GetReviewerXrefTable(IJTXDatabase2 ipDatabase)
        {
            try
            {
                ITable pxref = null;
                // The workflow workspace's table names are enumerated and matched against a suffix
                // on the upper-cased name, so a qualified name such as "dbo.jtx_rev_session_xref"
                // still matches ("DBO.JTX_REV_SESSION_XREF" ends with the suffix).
                IEnumDatasetName pEnum = ipDatabase.JTXWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
                pEnum.Reset();
                IDatasetName pDSName = pEnum.Next();
                // The first matching name wins. If none matches, null is returned, and callers
                // treat that as "no session" rather than as an error.
                while (pDSName != null)
                {
                    if (pDSName.Name.ToUpper().EndsWith("JTX_REV_SESSION_XREF"))
                    {
                        pxref = (pDSName as IName).Open() as ITable;
                        break;
                    }
                    pDSName = pEnum.Next();
                }
                return pxref;
            }
            catch (Exception ex)
            {
                // Failures are rethrown here; the session lookups below wrap them in a
                // resource-based message.
                throw ex;
            }
        }

        /// <summary>
        ///     Gets session ID from reviewer xref tables
        /// </summary>
        /// <param name="ipDatabase"></param>
        /// <param name="JobID"></param>
        /// <returns></returns>
       public static int GetSessionIDForJob(IJTXDatabase2 ipDatabase, int JobID)
        {
            ITable pxref = null;
            // Stays -1 when there is no xref table, no row for the job, or only null session IDs.
            int sessionID = -1;
            try
            {
                pxref = GetReviewerXrefTable(ipDatabase);
            }
            catch (Exception ex)
            {
                throw new Exception(CustomStepsResource.ErrorGettingXRefTable, ex);
            }
            if (pxref != null)
            {
                string sessionID_att = "REV_SESSION_ID";
                IQueryFilter pFilter = new QueryFilterClass();
                pFilter.WhereClause = "JOB_ID = " + JobID;
                // Only the session ID column is fetched, because only that column is read below.
                pFilter.SubFields = sessionID_att;
                try
                {
                    int ipos = pxref.FindField(sessionID_att);
                    // A recycling cursor reuses one row object, so each value is read before
                    // NextRow is called again.
                    ICursor pCursor = pxref.Search(pFilter, true);
                    IRow pRow = pCursor.NextRow();
                    while (pRow != null)
                    {
                        object objvalue = pRow.get_Value(ipos);
                        if ((objvalue != null) && (objvalue != DBNull.Value))
                        {
                            // Keeps the running maximum: rows holding 3, null and 7 give 7. The
                            // cast needs the field to hold a boxed Int32; any other type throws,
                            // and the catch below wraps it.
                            if ((int)objvalue > sessionID) sessionID = (int)objvalue;
                        }
                        // Each row is released before the next fetch so COM references do not pile
                        // up while the cursor is walked.
                        Marshal.ReleaseComObject(pRow);
                        pRow = null;
                        pRow = pCursor.NextRow();
                    }
                    Marshal.ReleaseComObject(pCursor); //just in case
                    pCursor = null;
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format(CustomStepsResource.ErrorSessionIDForJob, JobID), ex);
                }
            }
            return sessionID;
        }

        /// <summary>
        ///     Gets session name from reviewer xref tables
        /// </summary>
        /// <param name="ipDatabase"></param>
        /// <param name="JobID"></param>
        /// <returns></returns>
        public static string GetSessionNameForJob(IJTXDatabase2 ipDatabase, int JobID)
        {
            ITable pxref = null;
            // Returned unchanged when no table exists or no row for the job has a session ID.
            string sessionName = "";
            try
            {
                pxref = GetReviewerXrefTable(ipDatabase);
            }
            catch (Exception ex)
            {
                throw new Exception(CustomStepsResource.ErrorGettingXRefTable, ex);
            }
            if (pxref != null)
            {
                string sessionID_att = "REV_SESSION_ID";
                string sessionName_att = "REV_SESSION_NAME";
                IQueryFilter pFilter = new QueryFilterClass();
                pFilter.WhereClause = "JOB_ID = " + JobID;
                // Both columns are requested so the name can be taken from the same row as the ID.
                pFilter.SubFields = sessionID_att + "," + sessionName_att;
                try
                {
                    // Tracks the highest ID seen so far; the name is replaced only when a higher
                    // ID appears.
                    int sessionID = -1; //invalid session ID
                    int ipos = pxref.FindField(sessionID_att);
                    int jpos = pxref.FindField(sessionName_att);
                    ICursor pCursor = pxref.Search(pFilter, true);
                    IRow pRow = pCursor.NextRow();
                    while (pRow != null)
                    {
                        object objvalue = pRow.get_Value(ipos);
                        if ((objvalue != null) && (objvalue != DBNull.Value))
                        {
                            if ((int)objvalue > sessionID)
                            {
                                sessionID = (int)objvalue;

                                // The name comes from the row with the highest ID. Rows (2,"A"),
                                // (5,"B"), (4,"C") give "B". A DBNull name passes the null check
                                // and becomes "" through ToString.
                                objvalue = pRow.get_Value(jpos);
                                if (objvalue != null)
                                {
                                    sessionName = objvalue.ToString();
                                }
                            }
                         }
                        Marshal.ReleaseComObject(pRow);
                        pRow = null;
                        pRow = pCursor.NextRow();
                    }
                    Marshal.ReleaseComObject(pCursor); //just in case
                    pCursor = null;
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format(CustomStepsResource.ErrorSessionNameForJob, JobID), ex);
                }
            }
            return sessionName;
        }

        /// <summary>
        ///     Gets supported platform of the current step type.
        /// </summary>
        /// <param name="ipJtxJob">JTXJob</param>
        /// <param name="intStepID">Step ID</param>
        /// <param name="ipJTXDB">JTX Database</param>
        /// <returns></returns>
        public static jtxStepTypePlatform GetSupportedPlatform(IJTXJob ipJtxJob, int intStepID, IJTXDatabase ipJTXDB)
        {
            // Missing arguments or a step ID of zero or less skip the lookup and fall through to
            // the default.
            if ((ipJtxJob != null) && (ipJTXDB != null) && (intStepID > 0))
            {
                //Get the step type corresponding to intStepID
                IJTXStepType2 pStepType = GetCurrentStepType(ipJtxJob, intStepID, ipJTXDB) as IJTXStepType2;
                if (pStepType != null)
                {
                     return pStepType.SupportedPlatform;
                }
            }
            // Also returned when the step or its type cannot be resolved, so callers always get a
            // usable platform value.
            return jtxStepTypePlatform.jtxSTPBoth; //Default value
        }

        /// <summary>
        ///     Gets current step type.
        /// </summary>
        /// <param name="ipJtxJob">JTXJob</param>
        /// <param name="intStepID">StepID</param>
        /// <param name="ipJTXDB"></param>
        /// <returns></returns>
        public static IJTXStepType GetCurrentStepType(IJTXJob ipJtxJob, int intStepID, IJTXDatabase ipJTXDB)
        {
            if ((ipJtxJob != null) && (ipJTXDB != null) && (intStepID > 0))
            {
                IJTXConfiguration ipConfig = ipJTXDB.ConfigurationManager;
                if (ipConfig != null)
                {
                    // The job is viewed as a workflow configuration. If it does not implement that
                    // interface, "as" yields null and the method returns null.
                    IJTXWorkflowExecution pJtxWfEx = (ipJtxJob as IJTXWorkflowExecution);
                    IJTXWorkflowConfiguration ipWfConfig = (pJtxWfEx as IJTXWorkflowConfiguration);
                    if (ipWfConfig != null)
                    {
                        IJTXStep ipStep = ipWfConfig.GetStep(intStepID);
                        if (ipStep != null)
                        {
                            // The step only carries a type ID, which the configuration manager
                            // resolves into the full step type.
                            return ipConfig.GetStepTypeByID(ipStep.StepTypeID); //IJTXStepType 
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        ///     Writes step comment with step name and ID
        /// </summary>
        /// <param name="strComment"></param>
        /// <param name="ipJtxJob"></param>
        /// <param name="ipJTXDB"></param>
        /// <param name="intStepID"></param>
        public static void WriteStepCommentInHistory(string strComment, IJTXJob ipJtxJob, IJTXDatabase ipJTXDB, int intStepID)
        {
            // Null, empty and (by the Trim check below) whitespace-only comments are never logged.
            if (String.IsNullOrEmpty(strComment))
                return;

            if ((ipJTXDB != null) && (ipJtxJob != null) && (strComment.Trim().Length > 0))
            {
                IJTXConfiguration ipConfig = ipJTXDB.ConfigurationManager;
                // History entries are logged under the activity type named "Comment".
                IJTXActivityType pActivityType = ipConfig.GetActivityType("Comment");

                IJTXStepType2 pStepType = GetCurrentStepType(ipJtxJob, intStepID, ipJTXDB) as IJTXStepType2;
                // When the step type cannot be found, for example for a bad step ID, nothing is
                // logged and no error is raised.
                if (pStepType != null)
                {
                    // A step type "QA Check" with ID 12 and comment "Done" logs "Step QA Check
                    // (12) Done".
                    ipJtxJob.LogJobAction(pActivityType, null, "Step " + pStepType.Name + " (" + intStepID + ") " + strComment);
                }
            }
        }

        /// <summary>
        /// Checks whether the rbj attachment for the job is already present in job. 
        /// Returns true when the specified rbj path is already a job attachment. or else returns false.
        /// </summary>
        public static bool RbjAttachmentExists(string strRbjFilePath , IJTXJob ipJtxJob)
        {
            // Folder and file name are joined with no separator, then compared trimmed and
            // case-insensitively. Folder "C:\Data\" with file "a.rbj" matches "c:\data\a.rbj". The
            // path passed in must follow the same form and must not be null.
            for (int i = 0; i < ipJtxJob.Attachments.Count; i++)
            {
                string strFolder = ipJtxJob.Attachments[i].Folder;
                string strFolderFileName = ipJtxJob.Attachments[i].FileName;
                string strFolderAndFileName = strFolder + strFolderFileName;

                    if(strFolderAndFileName.ToUpper().Trim() == strRbjFilePath.ToUpper().Trim())
                    {
                        return true;
                    }
            }
            return false;
        }

        /// <summary>
        ///     Writes message for error to history or message form
        /// </summary>
        /// <param name="ipWmxDatabase"></param>
        /// <param name="iJobID"></param>
        /// <param name="iStepID"></param>
        /// <param name="strErrorMessage"></param>
        public static void AddMessage(IJTXDatabase ipWmxDatabase, int iJobID, int iStepID, string strErrorMessage)
        {
            // Empty messages do nothing: no dialog and no history entry.
            if (String.IsNullOrEmpty(strErrorMessage))
                return;

            if (strErrorMessage.Length <= 0)
                return;

            IJTXJob ipWmxJob = null;
            int intPlatform = 0;

            // Without a database or with a negative job or step ID, the method neither shows a
            // dialog nor writes history.
            if (ipWmxDatabase == null || iJobID < 0 || iStepID < 0)
                return;

            ipWmxJob = ipWmxDatabase.JobManager.GetJob(iJobID);

            // Get the step type corresponding to intStepID
            intPlatform = (int)RevUtilities.GetSupportedPlatform(ipWmxJob, iStepID, ipWmxDatabase);

            // The dialog is shown only when the platform's integer value is 0. The history entry
            // below is written in every case that reaches this point.
            if (intPlatform == 0)
            {
                MessageBox.Show(strErrorMessage, CustomStepsResource.MessageBoxCaption);
            }

            // A step ID of 0 passes the check above, but GetCurrentStepType rejects it, so no
            // history entry is written then.
            RevUtilities.WriteStepCommentInHistory(strErrorMessage, ipWmxJob, ipWmxDatabase, iStepID);
        }

        /// <summary>
        ///     Writes message for error to history or message form
        /// </summary>
        /// <param name="strErrorMessage"></param>
        /// <param name="ePlatform"></param>
        /// <param name="ipJtxJob"></param>
        /// <param name="ipJTXDB"></param>
        /// <param name="intStepID"></param>
        /// <param name="blnShowMessageBox"></param>
        public static void AddMessage(string strErrorMessage, jtxStepTypePlatform ePlatform, IJTXJob ipJtxJob, IJTXDatabase ipJTXDB, int intStepID, bool blnShowMessageBox = true)
        {
            if (String.IsNullOrEmpty(strErrorMessage))
                return;

            if (strErrorMessage.Length <= 0)
                return;

            // A dialog needs both the client platform and the flag. The flag lets callers write
            // history without showing any UI.
            if (ePlatform == jtxStepTypePlatform.jtxSTPClient)
            {
                if (blnShowMessageBox)
                    MessageBox.Show(strErrorMessage, CustomStepsResource.MessageBoxCaption);
            }

            // History arguments are checked only after the dialog, so the message can still be
            // shown when no job or database is given.
            if ((ipJTXDB == null) || (ipJtxJob == null) || (intStepID < 0))
                return;

            WriteStepCommentInHistory(strErrorMessage, ipJtxJob, ipJTXDB, intStepID);
        }

        /// <summary>
        /// Gets maximum session id based on session name and session version
        /// </summary>
        /// <param name="strSessionName">Session Name</param>
        /// <param name="ipReviewerWorksapce">Reviewer workspace</param>
        /// <param name="ipRevSessionLinkerTable">JTX_REV_SESSION_XREF table</param>
        /// <param name="intJobID">Job ID</param>
        /// <param name="strWorkspaceVersion">Reviewer workspace's version</param>
        /// <param name="blnHasDuplicate"></param>
        /// <returns></returns>
        public static long GetMaxSessionID(string strSessionName, IWorkspace ipReviewerWorksapce, ITable ipRevSessionLinkerTable, int intJobID, string strWorkspaceVersion ,out bool blnHasDuplicate)
        {
            // Set first so that every early return reports no duplicate.
            blnHasDuplicate = false;

            if (String.IsNullOrEmpty(strSessionName))
                return -1;

            // Here the job ID must be positive, while GetMaxSessionIDForSessionIDToken also
            // accepts 0.
            if (strSessionName.Length <= 0 || ipReviewerWorksapce == null || ipRevSessionLinkerTable == null || intJobID <= 0 )
                return -1 ;

            List<long> lstRevSessions = new List<long>();

            IQueryFilter queryFilter = new QueryFilterClass();

            // Single quotes are doubled to stay inside the SQL string literals, so O'Neil becomes
            // 'O''Neil'. The version filter is added only when a non-blank version is given, and
            // strWorkspaceVersion must not be null because Trim is called on it.
            if (strWorkspaceVersion.Trim().Length > 0 )
                queryFilter.WhereClause = "JOB_ID = " + intJobID + " AND REV_SESSION_NAME = '" + strSessionName.Replace("'", "''") + "' AND REV_SESSION_VERSION = '" + strWorkspaceVersion.Replace("'", "''") + "'";
            else 
                 queryFilter.WhereClause = "JOB_ID = " + intJobID + " AND REV_SESSION_NAME = '" + strSessionName.Replace("'", "''") + "'";

            // A non-recycling cursor gives each fetched row its own object.
            ICursor ipCursor = ipRevSessionLinkerTable.Search(queryFilter, false);
            IRow pRow = ipCursor.NextRow();
            while (pRow != null)
            {
                // Null session IDs are skipped. The others are converted to Int32 and stored as
                // long.
                if (DBNull.Value != pRow.get_Value(pRow.Fields.FindField("REV_SESSION_ID")))
                {
                    lstRevSessions.Add(Convert.ToInt32(pRow.get_Value(pRow.Fields.FindField("REV_SESSION_ID"))));
                }

                Marshal.ReleaseComObject(pRow); // Must (or make the variable null-able)
                pRow = null; //Must (or else the following method call fails)
                pRow = ipCursor.NextRow();
            }

            Marshal.ReleaseComObject(ipCursor); // Must (or make the variable null-able)
            ipCursor = null;

            // More than one matching row is flagged as a duplicate, and the largest ID is
            // returned: IDs 4 and 9 give 9 with the duplicate flag set.
            if (lstRevSessions.Count > 0)
            {
                if (lstRevSessions.Count > 1)
                {
                    blnHasDuplicate = true;
                }
                else 
                {
                     blnHasDuplicate = false;
                }

                return lstRevSessions.Max();
            }
            else
            {
                // This fallback runs only when the xref table has no row for this name and job; it
                // searches the sessions stored in the reviewer workspace itself.
                IRevSessionManager ipRevSessionManager = new RevSessionManagerClass();

                //IF enableVersionStructureInReviewerInstance=ON, till now "session XXX contains reviewer tables" property is not stored in Reviewr xref tables. 
                //So we have to fall back this sceanrio also.

                if (ipRevSessionManager.WorkspaceContainsRevTables(ipReviewerWorksapce, true))
                {
                    //Get all sessions
                    IRevSessionNameEnum ipRevSessionNameEnum = ipRevSessionManager.GetRevSessionNames(ipReviewerWorksapce);

                    if (ipRevSessionNameEnum != null)
                    {
                        ipRevSessionNameEnum.Reset();
                        IRevSessionName ipRevSessionName = ipRevSessionNameEnum.Next();

                        while (ipRevSessionName != null)
                        {
                            // Names are compared case-insensitively. The version must also match,
                            // ignoring case, when a non-blank version was given.
                            if (ipRevSessionName.Name.ToUpper() == strSessionName.ToUpper())
                            {
                                if (strWorkspaceVersion.Trim().Length > 0)
                                {
                                    if (ipRevSessionName.VersionName.ToUpper() == strWorkspaceVersion.ToUpper())
                                    {
                                        lstRevSessions.Add(ipRevSessionName.ID);
                                    }
                            
                                }
                                else
                                {
                                    lstRevSessions.Add(ipRevSessionName.ID);
                                }
                                
                            }
                            
                            ipRevSessionName = ipRevSessionNameEnum.Next();
                        }

                        // The same duplicate rule as for the xref rows applies to the workspace
                        // sessions that match.
                        if (lstRevSessions.Count > 0)
                        {
                            if (lstRevSessions.Count > 1)
                            {
                                blnHasDuplicate = true;
                            }
                            else
                            {
                                blnHasDuplicate = false;
                            }

                            return lstRevSessions.Max();
                        }
                    }
                }
            }

            // -1 means no session was found in the xref table or in the reviewer workspace, or
            // that the input was rejected.
            return -1;
        }

        /// <summary>
        /// Gets maximum session ID for the job based on workspace version
        /// </summary>
        /// <param name="ipRevSessionLinkerTable">JTX_REV_SESSION_XREF table</param>
        /// <param name="intJobID">Job id</param>
        /// <param name="strWorkspaceVersion">Editor version</param>
        /// <param name="blnHasDuplicate"></param>
        /// <returns></returns>
        public static long GetMaxSessionIDForSessionIDToken(ITable ipRevSessionLinkerTable, int intJobID, string strWorkspaceVersion, out bool blnHasDuplicate)
        {
            blnHasDuplicate = false;
            // Unlike GetMaxSessionID, a job ID of 0 is accepted here.
            if (ipRevSessionLinkerTable == null || intJobID < 0)
            {
                return -1;
            }

            List<long> lstRevSessions = new List<long>();
            IQueryFilter queryFilter = new QueryFilterClass();
            
            // Without a version, every session for the job counts, so any job with more than one
            // session is flagged as a duplicate.
            if (strWorkspaceVersion.Trim().Length > 0)
                queryFilter.WhereClause = "JOB_ID = " + intJobID + " AND REV_SESSION_VERSION = '" + strWorkspaceVersion.Replace("'", "''") + "'"; 
            else 
                queryFilter.WhereClause = "JOB_ID = " + intJobID;
           
            ICursor ipCursor = ipRevSessionLinkerTable.Search(queryFilter, false);
            IRow pRow = ipCursor.NextRow();

            while (pRow != null)
            {
                // The field index is looked up again for each row. Null IDs are skipped and the
                // rest are widened to long.
                if (DBNull.Value != pRow.get_Value(pRow.Fields.FindField("REV_SESSION_ID")))
                {
                    lstRevSessions.Add(Convert.ToInt32(pRow.get_Value(pRow.Fields.FindField("REV_SESSION_ID"))));
                }

                Marshal.ReleaseComObject(pRow); // Must (or make the variable null-able)
                pRow = null; //Must (or else the following method call fails)
                pRow = ipCursor.NextRow();
            }

            Marshal.ReleaseComObject(ipCursor); // Must (or make the variable null-able)
            ipCursor = null;

            // One row gives its ID with no duplicate, several give the largest ID with the flag
            // set, and none gives -1.
            if (lstRevSessions.Count > 0)
            {
                if (lstRevSessions.Count > 1)
                {
                    blnHasDuplicate = true;
                }
                else
                {
                    blnHasDuplicate = false;
                }

                return lstRevSessions.Max();
            }
            return -1;
        }

        /// <summary>
        ///  using GxDialogClass popup a filter-based file dialog box.
        ///  The full name of the selected geodatabase is returned.
        ///  Empty string is returned when cancelled from the dialog or nothing was selected.
        /// </summary>
        /// <returns></returns>
        public static String GetSelectedWorkspaceFromGxDialog()
        {
            try
            {
                object selectedObject = null; //out param
                // The Catalog assemblies and their types are found by name at runtime, and their
                // members are called through reflection, not through compile-time references.
                Assembly device = Assembly.LoadWithPartialName("ESRI.ArcGIS.Catalog");
                Assembly interfaces = Assembly.LoadWithPartialName("ESRI.ArcGIS.CatalogUI");

                Type itemType = interfaces.GetType("ESRI.ArcGIS.CatalogUI.GxDialogClass");
                object item = Activator.CreateInstance(itemType); //IGxDialog
                if (item == null)
                    throw new StepException(CustomStepsResource.IGxDialogCreationFailed);

                // The filter object is added to the dialog so that the dialog lists only what this
                // filter accepts.
                Type devItemType = device.GetType("ESRI.ArcGIS.Catalog.GxFilterPersonalGeodatabasesClass");
                object devItem = Activator.CreateInstance(devItemType); //IGxObjectFilter
                if (devItem == null)
                    throw new StepException(CustomStepsResource.IGxObjectFilterCreationFailed);


                //call AddFilter method
                object[] addFilterArgs = { devItem, false };
                // AddFilter is looked up on the dialog's filter-collection interface and called
                // with the filter and false.
                MethodInfo addFilerInfo = itemType.GetInterface("IGxObjectFilterCollection").GetMethod("AddFilter"); //IGxDialog
                if (addFilerInfo != null)
                {
                    addFilerInfo.Invoke(item, addFilterArgs);
                }
                else
                    throw new StepException(CustomStepsResource.AddFilterMethodNotFound);

                //call the DoModalOpen method        
                selectedObject = null;
                // Reflection writes out-parameter results back into the argument array, which is
                // why the selection is read from index 1 after Invoke. The 0 is passed as the
                // parent window handle.
                object[] DoModalOpenArgs = { 0, selectedObject };

                 MethodInfo DoModalOpenInfo = itemType.GetInterface("IGxDialog").GetMethod("DoModalOpen"); //IGxDialog2
                 if (DoModalOpenInfo != null)
                 {
                     // A false result means the user cancelled, and an empty string is returned.
                     if ((bool)DoModalOpenInfo.Invoke(item, DoModalOpenArgs) == true)
                     {
                         //get result object from index 1 in the object array
                         selectedObject = DoModalOpenArgs[1];

                         if (selectedObject != null)
                         {
                             //get the name of the selected gdb
                             Type enumItemType = device.GetType("ESRI.ArcGIS.Catalog.EnumGxObjectClass"); //IEnumGxObject
                             if (enumItemType == null)
                                 throw new StepException(CustomStepsResource.EnumGxObjectClassCreationFailed);

                             // Reset followed by a single Next takes only the first selected
                             // object; any further selections are ignored.
                             MethodInfo resetInfo = enumItemType.GetInterface("IEnumGxObject").GetMethod("Reset");
                             if (resetInfo != null)
                                 resetInfo.Invoke(selectedObject, null);
                             else
                                 throw new StepException(CustomStepsResource.ResetMethodNotFound);

                             MethodInfo nextInfo = enumItemType.GetInterface("IEnumGxObject").GetMethod("Next");
                             object nextObject = null; //out param
                             if (nextInfo != null)
                             {
                                 nextObject = nextInfo.Invoke(selectedObject, null);
                             }
                             else
                                 throw new StepException(CustomStepsResource.NextMethodNotFound);

                             if (nextObject != null)
                             {
                                 // FullName is read through the IGxObject interface property taken
                                 // from the geodatabase class type and applied to the object that
                                 // Next returned.
                                 Type gdbItemType = device.GetType("ESRI.ArcGIS.Catalog.GxGDSGeodatabaseClass"); //IGxObject
                                 PropertyInfo fullNameinfo = gdbItemType.GetInterface("IGxObject").GetProperty("FullName");
                                 String fullName = "";
                                 if (fullNameinfo != null)
                                     fullName = (String)fullNameinfo.GetValue(nextObject, null);
                                 else
                                     throw new StepException(CustomStepsResource.FullNamePropNotFound);

                                 string res = fullName;
                                 return res;

                             }
                         }
                     }
                     else
                     {
                         //dialog cancelled
                         return "";
                     }
                 }
                 else
                     throw new StepException(@"Failed to get the DoModalOpen method on IGxDialog object");
            }
            catch (Exception ex)
            {
                // Every failure, including the StepExceptions thrown above, is rethrown to the
                // caller.
                throw ex;
            }
            // Reached when the dialog succeeds but returns no selection or an empty enumeration.
            return "";
        }
    }

}
