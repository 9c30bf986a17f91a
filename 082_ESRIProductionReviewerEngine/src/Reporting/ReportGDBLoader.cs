/*
 * Fills already-built Report objects with rows read from a geodatabase. LoadData picks one of two
 * paths for each report. When any relation is a left outer join, GetDataFromDataSet copies each
 * table into an in-memory DataSet and Join flattens it. Otherwise GetDataTableFromQueryDef
 * evaluates the data source's query def and copies the cursor rows. Both paths name columns
 * "table.field", and LoadDataFromArray then sorts the rows, groups them through LoadDataFromGroup
 * and adds report rows. Errors met while loading one report collect in m_lstErrors and are copied
 * into the caller's error collection once that report is done.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Dynamic;
using System.Linq.Dynamic.Core;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

using ESRI.Production.Engine;
using System.Data;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// Given a generoc type list of Report structures, load the report row data for the reports from a GDB data source.
    /// </summary>
    public class ReportGDBLoader
    {
        #region "Member Variables"
        /// <summary>
        /// Holds the errors for the report being loaded right now. LoadDataFromArray writes here
        /// instead of throwing. LoadData clears the list before each report and forwards its
        /// entries afterwards, so entries never carry over from one report to the next.
        /// </summary>
        private IList<string> m_lstErrors = null;
        #endregion

        #region "Construction / Destruction/ Initialization"
        /// <summary>
        /// Constructor.  Creates some default objects.
        /// </summary>
        public ReportGDBLoader()
        {
            m_lstErrors = new List<string>();
        }
        #endregion

        /// <summary>
        /// Load the report row cell data from a GDB data source.
        /// </summary>
        /// <param name="lstReports">The list of reports to populate.</param>
        /// <param name="ipTrackCancel">An ESRI track cancel interface to support process cancel</param>
        /// <param name="ipProcessingErrors">Collection of processing errors.</param>
        public void LoadData(List<Report> lstReports, ITrackCancel ipTrackCancel, IPLTSProcessingErrorCollection ipProcessingErrors)
        {
            // All three arguments are required; a null one throws at once, before any report is
            // touched.
            if (null == lstReports)
                throw new NullReferenceException(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "lstReports"));

            if (null == ipTrackCancel)
                throw new NullReferenceException(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipTrackCancel"));

            if (null == ipProcessingErrors)
                throw new NullReferenceException(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipProcessingErrors"));
            
            bool bHasRelations;

            foreach (Report oReport in lstReports)
            {
                // Start each report with an empty list so the errors forwarded below belong only
                // to this report.
                m_lstErrors.Clear();

                // The tracker is not reset between reports, so a cancel made while an earlier
                // report loaded stops the remaining reports here.
                if (false == ipTrackCancel.Continue())
                {
                    // Cancellation is recorded as an error and ends the loop, leaving every later
                    // report in the list unloaded.
                    ipProcessingErrors.AddError(ReviewerEngineDotNet.ReportingProcessCancelled);
                    break;
                }

                if (null != ipTrackCancel.Progressor)
                    ipTrackCancel.Progressor.Message = string.Format(ReviewerEngineDotNet.ReportingProcessLoadData, 
                                                                     oReport.GetProperty("LONGTITLE"));

                // does this report have a relationship
                bHasRelations = false;
                // Only a left outer join sends the report down the in-memory DataSet path.
                // Relations of any other join type are left to the data source's query def.
                foreach (TableRelation oRelation in oReport.DataSource.Relations)
                {
                    if (esriJoinType.esriLeftOuterJoin == oRelation.JoinType)
                    {
                        bHasRelations = true;
                        break;
                    }
                }

                if (null != ipTrackCancel.Progressor)
                    ipTrackCancel.Progressor.Message = string.Format(ReviewerEngineDotNet.ReportingProcessLoadReport, oReport.GetProperty("LONGTITLE"));

                System.Data.DataRow[] dvReport = null;

                // Either path returns null once cancellation is detected. That null reaches
                // LoadDataFromArray, which records a null-parameter error instead of loading
                // partial rows.
                if (bHasRelations)
                    dvReport = GetDataFromDataSet(oReport, ipTrackCancel);
                else
                {
                    DataTable dtData = GetDataTableFromQueryDef(oReport, ipTrackCancel);
                    if (null != dtData)
                        dvReport = dtData.Select();
                }

                LoadDataFromArray(oReport, dvReport);

                // Forward this report's errors; a failure in one report does not stop the next one
                // from loading.
                if (0 < m_lstErrors.Count)
                    foreach (string strError in m_lstErrors)
                        ipProcessingErrors.AddError(strError);

                dvReport = null;
            }
        }//public void LoadData(List<Report> lstReports, ITrackCancel ipTrackCancel, IPLTSProcessingErrorCollection ipProcessingErrors)

        /// <summary>
        /// Given a report and corresponding DataTable (youe can find it in the report object: oReport.Data), add rows based on grouping, csorting, etc to show an output.
        /// </summary>
        /// <param name="report">Input Report object.</param>
        /// <param name="dataRows">Data Table of report rows to filter through (you can find it in the report object: oReport.Data)</param>
        private void LoadDataFromArray(Report report, System.Data.DataRow[] dataRows)
        {
            if (null == report)
            {
                m_lstErrors.Add(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "report"));
                return;
            }
            // Null rows mean loading was cancelled upstream; the recorded message names dvData,
            // not dataRows.
            if (null == dataRows)
            {
                m_lstErrors.Add(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "dvData"));
                return;
            }

            // An empty result adds no rows at all, not even the grand total row below.
            if (0 == dataRows.Count())
                return;

            try
            {
                // AsQueryable lets the System.Linq.Dynamic OrderBy and GroupBy calls below take
                // their keys as strings built at run time.
                var oQuery = dataRows.AsQueryable();

                string strSort;
                int iIndex;
                SortBy oSort;

                //sorting data
                if (0 < report.SortCount)
                {
                    strSort = "";
                    for (iIndex = 0; iIndex < report.SortCount; iIndex++)
                    {
                        oSort = report.SortBy(iIndex);
                        // Each sort key compares the cell's ToString() text, so ordering is
                        // textual. For example, values 9, 10 and 100 sort ascending as "10",
                        // "100", "9". Keys are joined with commas in SortBy order, so the first
                        // sort entry is the primary key. A sort column that is not one of the
                        // report's DataColumn objects makes the cast null and throws, and the
                        // catch below records that throw.
                        strSort += "get_Item(\"" + (report.Columns(oSort.ColumnName) as DataColumn).QualifiedDataFieldName + "\").ToString() " + 
                                    SortBy.SortDirectionToString(oSort.SortDirection) + ",";
                    }
                    // Drop the trailing comma left after the last key.
                    if (strSort.EndsWith(","))
                        strSort = strSort.Substring(0, strSort.Length - 1);

                    if (0 < strSort.Length)
                        oQuery = oQuery.OrderBy(strSort);
                }

                //grouping the data
                if (0 < report.GroupCount)
                {
                    int iGroupIndex = 0;
                    GroupBy oGroup;

                    oGroup = report.GroupBy(iGroupIndex);
                    // Only the first grouping level is split here, again on the ToString() text of
                    // the value. Deeper levels are split inside LoadDataFromGroup. Within each
                    // group the rows keep their sorted order, and groups appear in the order their
                    // keys first occur in the sorted rows.
                    var oGroups = oQuery.GroupBy("get_Item(\"" + (report.Columns(oGroup.ColumnName) as DataColumn).QualifiedDataFieldName + "\").ToString()", "it");

                    // Top-level groups have no parent group row, hence null.
                    foreach (IGrouping<string, System.Data.DataRow> gDataGroup in oGroups)
                        LoadDataFromGroup(report, null, gDataGroup, iGroupIndex);
                }
                else//ugly loading of the data into the data table rows. if there are no groups, then all we need to populate is the detail table
                {
                    int iColCount = report.ColumnCount;

                    foreach (System.Data.DataRow dsDataRow in oQuery)
                    {
                        // Without grouping, each source row becomes one report data row. Only
                        // columns that are the report's DataColumn type are filled, from the
                        // "table.field" cell into the column's Name. Other column kinds are left
                        // unset here.
                        DataRow dtReportRow = report.AddRow(reportRowType.reportRTDataRow) as DataRow;

                        for (int iColIndex = 0; iColIndex < iColCount; iColIndex++)
                        {
                            DataColumn dcColumn = report.Columns(iColIndex) as DataColumn;
                            if (null != dcColumn)
                                dtReportRow[dcColumn.Name] = dsDataRow[dcColumn.QualifiedDataFieldName];
                        }
                    }
                }



                // The grand total row is added last so it follows every data or group row. The
                // property is compared after uppercasing, so "true" and "True" both add it.
                if ("TRUE" == report.GetProperty("GRANDTOTAL").ToUpper())
                    report.AddRow(reportRowType.reportRTTotalRow);
            }
            catch (Exception ex)
            {
                // Any failure while sorting, grouping or copying ends this report's load. Rows
                // already added stay in the report, and the message is queued for LoadData to
                // forward.
                m_lstErrors.Add(ReviewerEngineDotNet.ReportingLoadDataError + " " + ex.Message);
            }
        }//private void LoadDataFromArray(Report report, DataRow[] dataRows)

        /// <summary>
        /// Helper function that takes an individual report row and loads it with data from a grouped set of rows.  You can 
        /// group a report by multiple criteria.  That is where the recursive relationship between LoadDataFromGroup and 
        /// LoadDataFromArray occurs.
        /// </summary>
        /// <param name="report">Report definition object.</param>
        /// <param name="parentGroupRow">Parent group row to assign the current row to.</param>
        /// <param name="groupedRows">The grouped rows.</param>
        /// <param name="iGroupIndex">Index of the group we are rendering.</param>
        private void LoadDataFromGroup(Report report, GroupRow parentGroupRow, IGrouping<string, System.Data.DataRow> groupedRows, int iGroupIndex)
        {
            if (null == groupedRows)
                return;

            // A DBNull group value yields an empty key, because the key is the value's ToString()
            // text. Such a group is kept only if some row has a value in a deeper grouping column.
            // At the last grouping level the loop below does not run, so an empty-keyed group and
            // its rows are dropped. Example: grouped by Status then Owner, rows with no Status but
            // an Owner still get a group row; rows with neither do not.
            if (string.IsNullOrEmpty(groupedRows.Key))
            {
                bool bEmpty = true;
                for (int iGroup = iGroupIndex+1; iGroup < report.GroupCount; iGroup++)
                {
                    GroupBy oGroup = report.GroupBy(iGroup);
                    string strFQColumnName = (report.Columns(oGroup.ColumnName) as DataColumn).QualifiedDataFieldName;

                    int iNotEmpty = groupedRows.Count(row => row[strFQColumnName] != DBNull.Value && row[strFQColumnName] != null);

                    if (0 < iNotEmpty)
                        bEmpty = false;
                }

                if (true == bEmpty)
                    return;
            }


            // No detail data rows are added in grouped mode; each group row carries its GroupBy
            // definition and its source rows in Data. Attaching it to the parent builds a tree
            // that mirrors the grouping levels.
            GroupRow oRow = report.AddRow(reportRowType.reportRTGroupRow) as GroupRow;
            GroupBy oGroupBy = report.GroupBy(iGroupIndex);
            oRow.m_GroupBy = oGroupBy;
            oRow.Data = groupedRows;

            if (null != parentGroupRow)
                parentGroupRow.AddChild(oRow);

            // do we have more group levels
            if (iGroupIndex + 1 < report.GroupCount)
            {
                // Split this group's rows on the next level's column with the same ToString() key
                // used at the top level, then recurse one level deeper with this row as parent.
                var oSubGroups = groupedRows.AsQueryable().GroupBy("get_Item(\"" + (report.Columns(report.GroupBy(iGroupIndex + 1).ColumnName) as DataColumn).QualifiedDataFieldName + "\").ToString()", "it");

                foreach (IGrouping<string, System.Data.DataRow> gDataSubGroup in oSubGroups)
                    LoadDataFromGroup(report, oRow, gDataSubGroup, iGroupIndex + 1);

                // The total row is added after all subgroups, so it follows them among this row's
                // children. A group at the last level gets no total row even when IncludeTotals is
                // set.
                if (oGroupBy.IncludeTotals)
                    oRow.AddChild(report.AddRow(reportRowType.reportRTTotalRow));

            }
        }//private void LoadDataFromGroup(IgrouppedRows, iGroupIndex)


        //This will return table that is cleared for the future join with other tables
        private DataTable GetDataTableFromQueryDef(Report report, ITrackCancel ipTrackCancel)
        {
            // Creating empty datatable
            DataTable dtTable = new DataTable();
            // Columns are every data source field named "table.field", the same names looked up in
            // the cursor below and used by report columns as QualifiedDataFieldName.
            CreateColumns(report, dtTable);

            // get the query def and evaluate it.
            ICursor ipJoinCursor = null;

            try
            {
                IQueryDef ipJoinQueryDef = report.DataSource.GetQueryDef();
                // Failures here are rethrown, so they leave LoadData uncaught instead of landing
                // in m_lstErrors.
                ipJoinCursor = ipJoinQueryDef.Evaluate();
            }
            catch
            { throw; }

            List<string> lstTables = report.DataSource.Tables;

            int iFieldIndex, iCycles = 0;
            IRow ipRow = ipJoinCursor.NextRow();

            // BeginLoadData suspends notifications, index upkeep and constraint checks while many
            // rows are added; EndLoadData after the loop restores them.
            dtTable.BeginLoadData();

            while (null != ipRow)
            {
                // The counter is tested before it is reset, so Continue runs once every 101 rows.
                // A cancel returns null, which LoadData passes on as a null row array.
                if (100 < iCycles)//we want to check for cancel every 100 items in the loop
                {
                    if (false == ipTrackCancel.Continue())
                        return null;

                    iCycles = 0;
                }

                System.Data.DataRow dtDataRow = dtTable.NewRow();

                foreach (string rowTableName in lstTables)
                {
                    foreach (string rowFieldName in report.DataSource.Fields(rowTableName))
                    {
                        // A field missing from the cursor keeps the column default, which is ""
                        // for string fields and DBNull otherwise (see CreateColumns).
                        iFieldIndex = ipRow.Fields.FindField(rowTableName + "." + rowFieldName);
                        if (-1 < iFieldIndex)
                            dtDataRow[rowTableName + "." + rowFieldName] = ipRow.get_Value(iFieldIndex);

                    }
                }

                dtTable.Rows.Add(dtDataRow);

                iCycles++;
                ipRow = ipJoinCursor.NextRow();
            }

            dtTable.EndLoadData();

            // Release the COM cursor now instead of waiting for garbage collection to let go of
            // it.
            Marshal.ReleaseComObject(ipJoinCursor);
            ipJoinCursor = null;

            return dtTable;
        }

        //This will return the rows of the joined dataset tables
        private System.Data.DataRow[] GetDataFromDataSet(Report report, ITrackCancel ipTrackCancel)
        {
            // first we need to create a dataset
            IQueryFilter ipQueryFilter = new QueryFilterClass();

            DataSet dsTables = new DataSet("ReportTables");

            //creating tables out of the needed tables, with needed fields
            foreach (string strTableName in report.DataSource.Tables)
            {

                DataTable dtTable = new DataTable(strTableName);
                ITable ipTable = report.DataSource.GetITable(strTableName);

                ReadOnlyCollection<string> fields = report.DataSource.Fields(strTableName);

                foreach (string strFieldName in fields)
                {
                    IField ipField = ipTable.Fields.get_Field(ipTable.FindField(strFieldName));
                    // Each data source table gets its own DataTable named after it, with
                    // "table.field" columns typed from the geodatabase field definition.
                    System.Data.DataColumn dscTable = new System.Data.DataColumn(strTableName + "." + strFieldName, ReportUtilities.TypeFromESRIFieldType(ipField.Type));
                    dtTable.Columns.Add(dscTable);
                }

                dsTables.Tables.Add(dtTable);
            }

            //Create relations between the tables
            foreach (TableRelation joinClause in report.DataSource.Relations)
            {
                DataTable dtLeftTable = dsTables.Tables[joinClause.LeftTable];
                DataTable dtRightTable = dsTables.Tables[joinClause.RightTable];

                List<JoinField> lJoinFields = joinClause.JoinFields;

                System.Data.DataColumn[] dcPrimary = new System.Data.DataColumn[lJoinFields.Count];
                System.Data.DataColumn[] dcForeign = new System.Data.DataColumn[lJoinFields.Count];

                for (int i = 0; i < joinClause.JoinFields.Count; i++)
                {
                    JoinField jF = joinClause.JoinFields[i];
                    dcPrimary[i] = dtLeftTable.Columns[joinClause.LeftTable + "." + jF.LeftField];
                    dcForeign[i] = dtRightTable.Columns[joinClause.RightTable + "." + jF.RightField];
                }

                string strRelationName = joinClause.LeftTable + "_" + joinClause.RightTable;
                // With createConstraints false, no unique key is needed on the left columns, and
                // duplicate or unmatched values are allowed. Each LeftField is paired with the
                // RightField at the same index. The "left_right" name is what Join passes to
                // GetChildRows.
                DataRelation dataRelation = new DataRelation(strRelationName, dcPrimary, dcForeign, false);
                dsTables.Relations.Add(dataRelation);
            }

            foreach (string strTableName in report.DataSource.Tables)
            {
                int cycles = 0;
                DataTable dtTable = dsTables.Tables[strTableName];
                ITable ipTable = report.DataSource.GetITable(strTableName);

                string strFields = "";
                ReadOnlyCollection<string> fields = report.DataSource.Fields(strTableName);

                foreach (string strFieldName in fields)
                    strFields = strFields + strFieldName + ",";

                if (strFields.EndsWith(","))
                    strFields = strFields.Substring(0, strFields.Length - 1);

                // One filter object serves every table. SubFields is overwritten each time, so
                // only this table's listed fields are fetched.
                ipQueryFilter.SubFields = strFields;

                ICursor ipTableCursor = null;
                try
                {
                    // A recycling cursor reuses one row object on each NextRow, so every value is
                    // copied into a new DataRow before advancing. Fields are found here by plain
                    // name because the cursor covers a single table.
                    ipTableCursor = ipTable.Search(ipQueryFilter, true);

                    dtTable.BeginLoadData();

                    IRow ipRow = ipTableCursor.NextRow();
                    while (null != ipRow)
                    {
                        // Same 101-row cancel check, but here it only stops reading this table.
                        // The check after EndLoadData then disposes the whole DataSet and returns
                        // null.
                        if (100 < cycles)
                        {
                            if (false == ipTrackCancel.Continue())
                                break;

                            cycles = 0;
                        }

                        System.Data.DataRow dtDataRow = dtTable.NewRow();

                        foreach (string strFieldName in fields)
                        {
                            int iFieldIndex = ipRow.Fields.FindField(strFieldName);
                            if (-1 < iFieldIndex)
                                dtDataRow[strTableName + "." + strFieldName] = ipRow.get_Value(iFieldIndex);
                        }
                        dtTable.Rows.Add(dtDataRow);
                        ipRow = ipTableCursor.NextRow();
                        cycles++;
                    }
                    dtTable.EndLoadData();

                    if (false == ipTrackCancel.Continue())
                    {
                        dsTables.Dispose();
                        return null;
                    }
                }
                catch (Exception err)
                {
                    throw err;
                }
                finally
                {
                    // The finally releases the cursor on success, on cancel and when an error is
                    // rethrown.
                    Marshal.ReleaseComObject(ipTableCursor);
                    ipTableCursor = null;
                }
            }

            #region Merging Tables and filtering

            // Join flattens only the first relation, although a DataRelation was created for each
            // one.
            DataTable dtJoinedTable = Join(report, dsTables);

            // The filter is a DataTable.Select expression over the "table.field" column names; an
            // empty filter returns every joined row.
            if (0 < report.DataSource.Filter.Length)
                return dtJoinedTable.Select(report.DataSource.Filter);
            else
                return dtJoinedTable.Select();

            #endregion
        }


        #region Utilities
        /// <summary>
        /// Join a collection of dataset tables based on the joining criteria
        /// </summary>
        /// <param name="report"></param>
        /// <param name="dsTables"></param>
        /// <returns></returns>
        private DataTable Join(Report report, DataSet dsTables)
        {
            if (null == report || null == dsTables)
                return null;

            if (0 == report.DataSource.Relations.Count)
                return null;

            // The result table has every data source column, so right-side columns of unmatched
            // rows fall back to their defaults.
            TableRelation joinClause = report.DataSource.Relations[0];

            DataTable dtJoinTable = new DataTable(joinClause.LeftTable + "_" + joinClause.RightTable);
            CreateColumns(report, dtJoinTable);

            //Merging Data
            DataTable dtRankTable = dsTables.Tables[joinClause.LeftTable];
            DataTable dtBridgeTable = dsTables.Tables[joinClause.RightTable];

            dtJoinTable.BeginLoadData();

            foreach (System.Data.DataRow dsDataRow in dtRankTable.Rows)
            {
                System.Data.DataRow[] dtGetChildRow = dsDataRow.GetChildRows(joinClause.LeftTable + "_" + joinClause.RightTable);

                // Each left row yields one joined row for each matching right row. With a left
                // outer join, an unmatched left row still yields one row whose right-side strings
                // are "" and other right-side values are DBNull. With any other join type,
                // unmatched left rows are dropped. Example: left rows A and B, where A matches two
                // right rows, give A-1, A-2 and, for a left outer join, B with empty right
                // columns.
                if (0 == dtGetChildRow.Count() && esriJoinType.esriLeftOuterJoin == joinClause.JoinType)
                {
                    System.Data.DataRow dtNewRow = dtJoinTable.NewRow();
                    
                    foreach (string rowLeftTableFieldName in report.DataSource.Fields(joinClause.LeftTable))
                        dtNewRow[joinClause.LeftTable + "." + rowLeftTableFieldName] = dsDataRow[joinClause.LeftTable + "." + rowLeftTableFieldName];

                    dtJoinTable.Rows.Add(dtNewRow);
                }
                else
                {
                    foreach (System.Data.DataRow dtNavRow in dtGetChildRow)
                    {
                        System.Data.DataRow dtNewRow = dtJoinTable.NewRow();

                        foreach (string rowLeftTableFieldName in report.DataSource.Fields(joinClause.LeftTable))
                            dtNewRow[joinClause.LeftTable + "." + rowLeftTableFieldName] = dsDataRow[joinClause.LeftTable + "." + rowLeftTableFieldName];

                        foreach (string rowRightTableFieldName in report.DataSource.Fields(joinClause.RightTable))
                            dtNewRow[joinClause.RightTable + "." + rowRightTableFieldName] = dtNavRow[joinClause.RightTable + "." + rowRightTableFieldName];

                        dtJoinTable.Rows.Add(dtNewRow);
                    }//foreach
                }
            }//foreach

            dtJoinTable.EndLoadData();

            return dtJoinTable;

        }

        /// <summary>
        /// Creates columns inside Data Table object
        /// </summary>
        /// <param name="report"></param>
        /// <param name="dtTable"></param>
        private void CreateColumns(Report report, DataTable dtTable)
        {
            if (null == report)
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "report"));

            if (null == dtTable)
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "dtTable"));

            foreach (string strTableName in report.DataSource.Tables)
            {
                foreach (string strFieldName in report.DataSource.Fields(strTableName))
                {

                    // Both load paths depend on this "table.field" naming matching the per-table
                    // columns built in GetDataFromDataSet and the cursor lookups.
                    System.Data.DataColumn dcColumn = new System.Data.DataColumn(strTableName + "." + strFieldName, 
                                                         ReportUtilities.TypeFromESRIFieldType
                                                            (report.DataSource.FieldType(strTableName, strFieldName)));
                    dtTable.Columns.Add(dcColumn);

                    // String columns default to "" so rows with no value, such as unmatched
                    // outer-join rows, hold an empty string instead of DBNull.
                    if (esriFieldType.esriFieldTypeString == report.DataSource.FieldType(strTableName, strFieldName))
                        dcColumn.DefaultValue = "";
                }
            }
        }
        #endregion

    }//class
}//namespace
