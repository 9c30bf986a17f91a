using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Dynamic.Core;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;

namespace ESRI.Reviewer.Engine.Reporting
{
  /// <summary>
  /// Loads each configured report's rows, either through the report's query definition or by
  /// reading each table into a DataSet and joining in memory, then builds data, group and total
  /// rows on the report; errors are collected per report and passed to the caller's error
  /// collection.
  /// </summary>
  public class ReportGDBLoader
  {
    /// <summary>
    /// Holds the errors of the report currently being loaded; it is cleared at the start of each
    /// report, so only that report's errors are forwarded.
    /// </summary>
    IList<string> m_lstErrors;

    /// <summary>
    /// Constructor
    /// </summary>
    public ReportGDBLoader()
    {
      m_lstErrors = new List<string>();
    }

    /// <summary>
    /// Load data from GDB based on the sql definition
    /// </summary>
    /// <param name="lstReports"></param>
    /// <param name="ipTrackCancel"></param>
    /// <param name="ipProcessingErrors"></param>
    public void LoadData(System.Collections.Generic.List<Report> lstReports, ITrackCancel ipTrackCancel, ESRI.Production.Engine.IPLTSProcessingErrorCollection ipProcessingErrors)
    {
      if (null == lstReports)
      {
        throw new NullReferenceException(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "lstReports"));
      }
      if (null == ipTrackCancel)
      {
        throw new NullReferenceException(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipTrackCancel"));
      }
      if (null == ipProcessingErrors)
      {
        throw new NullReferenceException(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipProcessingErrors"));
      }

      foreach (Report curReport in lstReports)
      {
        // Cleared per report so errors from an earlier report are not added to the collection a
        // second time.
        m_lstErrors.Clear();

        // The tracker is not reset between reports, so a cancel made while an earlier report
        // loaded stops the remaining reports here.
        if (false == ipTrackCancel.Continue())
        {
          // The message goes straight to the error collection, because the per-report list is
          // not forwarded once the loop stops.
          ipProcessingErrors.AddError(ReviewerEngineDotNet.ReportingProcessCancelled);
          // Cancelling stops the whole batch, so the reports after this one are not loaded either.
          return;
        }
        if (null != ipTrackCancel.Progressor)
        {
          ipTrackCancel.Progressor.Message = String.Format(ReviewerEngineDotNet.ReportingProcessLoadData, curReport.GetProperty("LONGTITLE"));
        }

        bool bNeedToQuery = false;
        // A single left outer join routes the report through the DataSet path, because that path
        // keeps left rows that have no match; all other reports run the query definition.
        foreach (var relation in curReport.DataSource.Relations)
        {
          if (relation.JoinType == ESRI.ArcGIS.Geodatabase.esriJoinType.esriLeftOuterJoin)
          {
            bNeedToQuery = true;
            break;
          }
        }
        
        if (null != ipTrackCancel.Progressor)
        {
          ipTrackCancel.Progressor.Message = String.Format(ReviewerEngineDotNet.ReportingProcessLoadReport, curReport.GetProperty("LONGTITLE"));
        }

        System.Data.DataRow[] dataRows = null;
        if (bNeedToQuery)
        {
          dataRows = GetDataFromDataSet(curReport, ipTrackCancel);
        }
        else
        {
          // GetDataTableFromQueryDef returns null when cancelled; an empty report is loaded then.
          DataTable dtQuery = GetDataTableFromQueryDef(curReport, ipTrackCancel);
          dataRows = (null == dtQuery) ? new System.Data.DataRow[0] : dtQuery.Select();
        }
        
        // Null or empty rows are handled inside LoadDataFromArray: null records an error, empty
        // adds no rows.
        LoadDataFromArray(curReport, dataRows);
        
        if (0 < m_lstErrors.Count)
        {
          foreach (string sError in m_lstErrors)
          {
            ipProcessingErrors.AddError(sError);
          }
        }

        // Dispose of resources
        if (null != dataRows)
        {
          dataRows = null;
        }
      }
    }

    /// <summary>
    /// load report data from an array of DataRow
    /// </summary>
    /// <param name="report"></param>
    /// <param name="dataRows"></param>
    /// <returns></returns>
    private void LoadDataFromArray(Report report, System.Data.DataRow[] dataRows)
    {
      if (report == null)
      {
        m_lstErrors.Add(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "report"));
        return;
      }
      if (dataRows == null)
      {
        m_lstErrors.Add(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "dvData"));
        return;
      }
      if (dataRows.Count() == 0)
      {
        // No records to report on
        return;
      }

      // Any failure while sorting or grouping becomes a report error rather than an exception, and
      // the rows already added to the report stay in it.
      try
      {
        // Create IEnumerable from data
        var strmQuery = dataRows.AsQueryable();

        // Sorting is done here so that dynamic LINQ statements can be constructed
        if (0 < report.SortCount)
        {
          string sortClause = "";
          // Builds a Dynamic LINQ ordering such as get_Item("T.A").ToString()
          // ASC,get_Item("T.B").ToString() DESC. Every key is compared as text, so 10 sorts before
          // 9 and dates sort by their string form.
          for (int i = 0; i < report.SortCount; i++)
          {
            SortBy curSortBy = report.SortBy(i);
            sortClause = sortClause + @"get_Item(""" + ((DataColumn)report.Columns(curSortBy.ColumnName)).QualifiedDataFieldName + @""").ToString() " + SortBy.SortDirectionToString(curSortBy.SortDirection) + ",";
          }
          // Removes the comma left after the last sort term.
          if (sortClause.EndsWith(","))
          {
            sortClause = sortClause.Substring(0, sortClause.Length - 1);
          }
          if (0 < sortClause.Length)
          {
            strmQuery = strmQuery.OrderBy(sortClause);
          }
        }

        // Build the report recordsets based on grouping or sorting instructions
        if (0 < report.GroupCount)
        {
          IQueryable lstGroups;

          // Grouping only needs to be done on the top level of the report - 
          // GroupRow::Load will handle lower levels.

          int iGroupLevel = 0;
          GroupBy groupZeroBy = report.GroupBy(iGroupLevel);
          // Groups on the text form of the first group column; the key type is string, which is
          // what the IGrouping<string, DataRow> cast in the loop below relies on. The sort applied
          // above fixes the order in which the groups appear.
          lstGroups = strmQuery.GroupBy(@"get_Item(""" + ((DataColumn)report.Columns(groupZeroBy.ColumnName)).QualifiedDataFieldName + @""").ToString()", "it");

          foreach (IGrouping<string, System.Data.DataRow> curGroup in lstGroups)
          {
            LoadDataFromGroup(report, null, curGroup, iGroupLevel);
          }
        }
        else
        {
          // Scroll through the results and load the detail lines
          int iColCount = report.ColumnCount;
          foreach (var curRow in strmQuery)
          {
            DataRow dataRow = report.AddRow(reportRowType.reportRTDataRow) as DataRow;
            for (int i = 0; i < iColCount; i++)
            {
              DataColumn dataColumn = report.Columns(i) as DataColumn;
              if (null != dataColumn)
              {
                // Row values are copied by qualified field name into report columns by display
                // name; columns that are not data columns are skipped.
                dataRow[dataColumn.Name] = curRow[dataColumn.QualifiedDataFieldName];
              }
            }
          }
        }

        // GetProperty is assumed to return non-null here; a missing GRANDTOTAL value would throw
        // and be recorded as a load error.
        if ("TRUE" == report.GetProperty("GRANDTOTAL").ToUpperInvariant())
        {
          report.AddRow(reportRowType.reportRTTotalRow); // this one does not go inside the table, so no parents would be set.
        }
      }
      catch (Exception ex)
      {
        m_lstErrors.Add(ReviewerEngineDotNet.ReportingLoadDataError + " " + ex.Message);
        return;
      }
    }

    /// <summary>
    /// Build report structure based on the grouping
    /// </summary>
    /// <param name="report"></param>
    /// <param name="parentGroupRow"></param>
    /// <param name="groupedRows"></param>
    /// <param name="iGroupIndex"></param>
    private void LoadDataFromGroup(Report report, GroupRow parentGroupRow, IGrouping<string, System.Data.DataRow> groupedRows, int iGroupIndex)
    {
      // Adds one group row for this key, recurses into the next group level, and appends a total
      // row when the group asks for one.
      if (null == groupedRows)
      {
        return;
      }

      // A group whose key is empty is skipped when every deeper group column is null in all of its
      // rows. At the last group level the loop does not run, so an empty key there is always
      // skipped.
      if (string.IsNullOrEmpty(groupedRows.Key))
      {
        bool bAllDBNull = true;
        for (int ng = iGroupIndex + 1; ng < report.GroupCount; ng++)
        {
          var curGroup = report.GroupBy(ng);
          string strFQColumnName = ((DataColumn)report.Columns(curGroup.ColumnName)).QualifiedDataFieldName;
          // Counts rows where this deeper group column holds a value; one such row is enough to
          // keep the group.
          int iNCount = groupedRows.Count(row => row[strFQColumnName] != System.DBNull.Value && row[strFQColumnName] != null);
          if (0 < iNCount)
          {
            bAllDBNull = false;
          }
        }
        if (bAllDBNull)
        {
          // Null subset, don't add it to the report
          return;
        }
      }

      GroupRow curGroupRow = report.AddRow(reportRowType.reportRTGroupRow) as GroupRow;
      GroupBy curGroupBy = report.GroupBy(iGroupIndex);
      // The group definition has to be set before recursing, because child groups and totals are
      // read relative to it.
      curGroupRow.m_GroupBy = curGroupBy;

      // store the data - the grouped recordset - in the dataset
      curGroupRow.Data = groupedRows;

      // connect to parent
      if (null != parentGroupRow)
      {
        parentGroupRow.AddChild(curGroupRow);
      }

      // handle child rows
      if (iGroupIndex + 1 < report.GroupCount)
      {
        var curSubGroupBy = report.GroupBy(iGroupIndex + 1);
        // Subgroups use the same text-key grouping as the top level, applied only to this group's
        // rows.
        var lstSubGroups = System.Linq.Dynamic.Core.DynamicQueryableExtensions.GroupBy(groupedRows.AsQueryable(), @"get_Item(""" + ((DataColumn)report.Columns(curSubGroupBy.ColumnName)).QualifiedDataFieldName + @""").ToString()", "it");

        foreach (IGrouping<string, System.Data.DataRow> curGroup in lstSubGroups)
        {
          LoadDataFromGroup(report, curGroupRow, curGroup, iGroupIndex + 1);
        }

        // once all the children are handled, add the total row if needed
        if (curGroupBy.IncludeTotals)
        {
          // The total row is added after all child groups so it comes last under its parent. Only
          // groups that have a deeper level get one; the last group level never does.
          var curChildRow = report.AddRow(reportRowType.reportRTTotalRow);
          curGroupRow.AddChild(curChildRow);
        }
      }
    }

    /// <summary>
    /// Using queryDef to extract cursor and load the data into a DataTable object
    /// </summary>
    /// <param name="report">Report object to extract query from</param>
    /// <param name="ipTrackCancel">Cancellation tracker object</param>
    /// <returns></returns>
    private DataTable GetDataTableFromQueryDef(Report report, ITrackCancel ipTrackCancel)
    {
      // create the column structure based on the list of available
      // tables, columns, aliases, and types:
      DataTable dtTable = new DataTable();
      // Columns are named Table.Field to match the names the query definition returns, which lets
      // rows be copied by name.
      CreateColumns(report, dtTable);

      ICursor pCursor = null;
      try
      {
        // The query definition holds the join and filter, so the database returns rows that are
        // already joined.
        pCursor = report.DataSource.GetQueryDef().Evaluate();
      }
      catch
      {
        throw;
      }
      var lstTableNames = report.DataSource.Tables;
      int inFieldIndex;

      // Process query results    
      int iCount = 0;

      IRow pRow = pCursor.NextRow();
      dtTable.BeginLoadData();
      while (null != pRow)
      {
        //check to see if user elected to cancel
        if (100 < iCount)
        {
          // Returning null here leaves the cursor unreleased and the table partly filled.
          if (!ipTrackCancel.Continue())
            return null;

          iCount = 0;
        }

        //get the attributes
        System.Data.DataRow curRow = dtTable.NewRow();
        foreach (string sTableName in lstTableNames)
        {
          foreach (string sField in report.DataSource.Fields(sTableName))
          {
            // Fields missing from the result keep the column default: an empty string for string
            // columns, DBNull for others.
            inFieldIndex = pRow.Fields.FindField(sTableName + "." + sField);
            if (-1 < inFieldIndex)
            {
              curRow[sTableName + "." + sField] = pRow.get_Value(inFieldIndex);
            }
          }
        }
        dtTable.Rows.Add(curRow);

        iCount++;
        pRow = pCursor.NextRow();
      }

      dtTable.EndLoadData();
      // Releases the COM cursor now instead of waiting for finalization, which keeps the
      // underlying tables locked.
      System.Runtime.InteropServices.Marshal.ReleaseComObject(pCursor);
      pCursor = null;

      return dtTable;
    }

    /// <summary>
    /// Read the source tables and create a dataset with all the needed tables
    /// </summary>
    /// <param name="report">Report object being processed</param>
    /// <param name="ipTrackCancel">Cancellation tracking object</param>
    /// <returns></returns>
    private System.Data.DataRow[] GetDataFromDataSet(Report report, ITrackCancel ipTrackCancel)
    {
      // the query will always pull all the columns:
      IQueryFilter pQF = new QueryFilterClass();

      // build a dataset with all the tables that are part of the report,
      // as well as maintain any relationships necessary to build the 
      // resulting dataset:
      DataSet ds = new DataSet("ReportTables");
      foreach (string sTableName in report.DataSource.Tables)
      {
        DataTable dt = new DataTable(sTableName);
        ITable pTable = report.DataSource.GetITable(sTableName);

        // add the columns and types:
        foreach (string sField in report.DataSource.Fields(sTableName))
        {
          IField pField = pTable.Fields.get_Field(pTable.FindField(sField));
          // Each table's columns are named Table.Field so the joined table can use the same names
          // without clashing.
          System.Data.DataColumn dc = new System.Data.DataColumn(sTableName + "." + sField, ReportUtilities.TypeFromESRIFieldType(pField.Type));
          dt.Columns.Add(dc);
        }
        ds.Tables.Add(dt);
      }

      // now add the table relationships to the dataset
      foreach (TableRelation curTblRelation in report.DataSource.Relations)
      {
        DataTable dtLeft = ds.Tables[curTblRelation.LeftTable];
        DataTable dtRight = ds.Tables[curTblRelation.RightTable];

        // build the parent and child columns to use in the relation
        var lstJoinFields = curTblRelation.JoinFields;

        System.Data.DataColumn[] dcLeft = new System.Data.DataColumn[lstJoinFields.Count];
        System.Data.DataColumn[] dcRight = new System.Data.DataColumn[lstJoinFields.Count];

        for (int iField = 0; iField < curTblRelation.JoinFields.Count; iField++)
        {
          JoinField joinField = curTblRelation.JoinFields[iField];

          dcLeft[iField] = dtLeft.Columns[curTblRelation.LeftTable + "." + joinField.LeftField];
          dcRight[iField] = dtRight.Columns[curTblRelation.RightTable + "." + joinField.RightField];
        }
        // Constraints are off, so duplicate keys on the left side and rows on the right with no
        // parent are both allowed.
        DataRelation dr = new DataRelation(curTblRelation.LeftTable + "_" + curTblRelation.RightTable, dcLeft, dcRight, false);
        ds.Relations.Add(dr);
      }

      // fill all of the tables in the dataset with the results from a query of each table
      foreach (string sTableName in report.DataSource.Tables)
      {
        // create a query for the table:
        int iCount = 0;
        DataTable dtTable = ds.Tables[sTableName];
        ITable pTable = report.DataSource.GetITable(sTableName);
        string sFQColumns = "";
        var lstSubFields = report.DataSource.Fields(sTableName);
        foreach (string sField in lstSubFields)
        {
          sFQColumns = sFQColumns + sField + ",";
        }
        if (sFQColumns.EndsWith(","))
        {
          sFQColumns = sFQColumns.Substring(0, sFQColumns.Length - 1);
        }
        pQF.SubFields = sFQColumns;

        ICursor pCursor = null;
        try
        {
          // A recycling cursor reuses one row object, so values are copied out before NextRow is
          // called.
          pCursor = pTable.Search(pQF, true);
          dtTable.BeginLoadData();
          IRow pRow = pCursor.NextRow();
          while (null != pRow)
          {
            //check to see if user elected to cancel
            if (100 < iCount)
            {
              // Breaks out of the read loop; the check after EndLoadData then disposes the DataSet
              // and returns null.
              if (!ipTrackCancel.Continue())
                break;

              iCount = 0;
            }

            //get the attributes
            System.Data.DataRow curRow = dtTable.NewRow();
            foreach (string sField in lstSubFields)
            {
              int iIndex = pRow.Fields.FindField(sField);
              if (-1 < iIndex)
              {
                curRow[sTableName + "." + sField] = pRow.get_Value(iIndex);
              }
            }
            dtTable.Rows.Add(curRow);

            pRow = pCursor.NextRow();
            iCount++;
          }

          dtTable.EndLoadData();
          if (!ipTrackCancel.Continue())
          {
            ds.Dispose();
            return null;
          }
        }
        catch (Exception ex)
        {
          // Rethrowing with throw ex resets the stack trace to this line.
          throw ex;
        }
        finally
        {
          System.Runtime.InteropServices.Marshal.ReleaseComObject(pCursor);
          pCursor = null;
        }
      }

      // join the tables from the dataset:
      DataTable dtJoin = Join(report, ds);

      // The report filter is applied as a DataTable.Select expression on the joined columns, not
      // as SQL.
      if (0 < report.DataSource.Filter.Length)
      {
        return dtJoin.Select(report.DataSource.Filter);
      }
      else
      {
        return dtJoin.Select();
      }
    }

    /// <summary>
    /// Join the tables in a dataset
    /// </summary>
    /// <param name="report"></param>
    /// <param name="dsTables"></param>
    /// <returns></returns>
    private DataTable Join(Report report, DataSet dsTables)
    {
      if (null == report || null == dsTables)
      {
        return null;
      }

      if (0 == report.DataSource.Relations.Count)
      {
        return null;
      }

      // Only the first relation is joined; any further tables in the DataSet do not add rows to
      // the result.
      TableRelation curTableRel = report.DataSource.Relations[0];

      DataTable dtJoin = new DataTable(curTableRel.LeftTable + "_" + curTableRel.RightTable);
      CreateColumns(report, dtJoin);

      DataTable dtLeft = dsTables.Tables[curTableRel.LeftTable];
      DataTable dtRight = dsTables.Tables[curTableRel.RightTable];

      dtJoin.BeginLoadData();

      foreach (System.Data.DataRow dRow in dtLeft.Rows)
      {
        System.Data.DataRow[] dRelRows = dRow.GetChildRows(curTableRel.LeftTable + "_" + curTableRel.RightTable);

        // if none found and the join is a left outer join,
        // add the left row alone to the new join table (add it only once!)
        if (0 == dRelRows.Count() && ESRI.ArcGIS.Geodatabase.esriJoinType.esriLeftOuterJoin == curTableRel.JoinType)
        {
          System.Data.DataRow dNewRow = dtJoin.NewRow();
          foreach (string sField in report.DataSource.Fields(curTableRel.LeftTable))
          {
            dNewRow[curTableRel.LeftTable + "." + sField] = dRow[curTableRel.LeftTable + "." + sField];
          }
          dtJoin.Rows.Add(dNewRow);
        }
        else
        {
          foreach (System.Data.DataRow dRowRight in dRelRows)
          {
            System.Data.DataRow dNewRow = dtJoin.NewRow();
            foreach (string sField in report.DataSource.Fields(curTableRel.LeftTable))
            {
              dNewRow[curTableRel.LeftTable + "." + sField] = dRow[curTableRel.LeftTable + "." + sField];
            }
            foreach (string sField in report.DataSource.Fields(curTableRel.RightTable))
            {
              dNewRow[curTableRel.RightTable + "." + sField] = dRowRight[curTableRel.RightTable + "." + sField];
            }
            dtJoin.Rows.Add(dNewRow);
          }
        }
      }

      dtJoin.EndLoadData();
      return dtJoin;
    }

    /// <summary>
    /// Create columns for a datatable based on the qualified list of tables and columns (Normal data columns only)
    /// </summary>
    /// <param name="report"></param>
    /// <param name="dtTable"></param>
    private void CreateColumns(Report report, DataTable dtTable)
    {
      if (null == report)
      {
        throw new System.Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "report"));
      }
      if (null == dtTable)
      {
        throw new System.Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "dtTable"));
      }

      foreach (string sTableName in report.DataSource.Tables)
      {
        foreach (string sField in report.DataSource.Fields(sTableName))
        {
          var dcField = new System.Data.DataColumn(sTableName + "." + sField,
            ReportUtilities.TypeFromESRIFieldType(report.DataSource.FieldType(sTableName, sField)));
          dtTable.Columns.Add(dcField);

          if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeString == report.DataSource.FieldType(sTableName, sField))
          {
            // every string field must be able to take in empty strings
            dcField.DefaultValue = "";
          }
        }
      }
    }
  }
}
