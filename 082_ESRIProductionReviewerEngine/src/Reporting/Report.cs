using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
  /// <summary>
  /// A Report is a collection of Rows and Columns that
  /// are based on an SDE database schema and data.  A Report
  /// is able to be sorted, grouped by columns and subgrouped.
  /// Subtotals can also be generated.
  /// A report can also contain a Header and Footer description.
  /// </summary>
  public class Report
  {
    /// <summary>
    /// Constructs an empty report over the given workspace tables and fields.
    /// </summary>
    internal Report(IWorkspace ipDataWorkspace, Dictionary<string, List<string>> dictTablesToFields)
    {
      m_lstRows = new List<Row>();
      m_lstColumns = new List<Column>();
      m_lstGroupBy = new List<GroupBy>();
      m_lstSortBy = new List<SortBy>();

      m_dictProperties = new Dictionary<string, string>();

      m_dictColumnNameToIndex = new Dictionary<string, int>();

      m_Header = new MultiLineText(m_dictProperties);
      m_Footer = new MultiLineText(m_dictProperties);

      m_DataSource = new ReportDataSource(ipDataWorkspace, dictTablesToFields, null);

      m_dictProperties.Add("USER", Environment.UserName);
      m_dictProperties.Add("DATETIME", DateTime.Now.ToString("g"));
      m_dictProperties.Add("WORKSPACELOCATION", this.DataSource.WorkspacePath);
    }

    /// <summary>
    /// Constructs a report from the given report XML element
    /// </summary>
    internal Report(XElement reportElement, IWorkspace ipDataWorkspace, IPLTSProcessingErrorCollection ipProcessingErrors)
    {
      if (reportElement == null)
        throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "reportElement")));

      if (ipDataWorkspace == null)
        throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipDataWorkspace")));

      if (ipProcessingErrors == null)
        throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipProcessingErrors")));

      m_lstRows = new List<Row>();
      m_lstColumns = new List<Column>();
      m_lstGroupBy = new List<GroupBy>();
      m_lstSortBy = new List<SortBy>();
      m_dictProperties = new Dictionary<string, string>();

      m_dictColumnNameToIndex = new Dictionary<string, int>();

      // First() throws when there is no DataSource element, so that element is required. A failure
      // inside the data source constructor, by contrast, is only logged as a processing error.
      IEnumerable<XElement> dataSourceQuery = from el in reportElement.Descendants("DataSource") select el;
      XElement dataSourceEl = dataSourceQuery.First();
      try
      {
        // The property setter is used so that any columns already present are validated. At this
        // point there are none, because columns are read afterwards.
        this.DataSource = new ReportDataSource(dataSourceEl, ipDataWorkspace);
      }
      catch (Exception e)
      {
        // Keep trying to create the report, even if it failed to create the data source.
        ipProcessingErrors.AddError(e.Message);
      }

      IEnumerable<XElement> headerQuery = from el in reportElement.Descendants("Header") select el;
      if(headerQuery != null && 0 < headerQuery.Count())
      {
        XElement headerEl = headerQuery.First();
        m_Header = new MultiLineText(m_dictProperties, headerEl);
      }
      else
        m_Header = new MultiLineText(m_dictProperties);

      IEnumerable<XElement> footerQuery = from el in reportElement.Descendants("Footer") select el;
      if(footerQuery != null && 0 < footerQuery.Count())
      {
        XElement footerEl = footerQuery.First();
        m_Footer = new MultiLineText(m_dictProperties, footerEl);
      }
      else
        m_Footer = new MultiLineText(m_dictProperties);

      // Go through table columns...must be added first
      IEnumerable<XElement> columnQuery = from el in reportElement.Descendants("Column") select el;
      // Columns must be read before GroupBy and SortBy, because both are checked against
      // ContainsColumn. A calculated, feature count or parameter column must come after the
      // columns it refers to in the XML.
      foreach (XElement el in columnQuery)
      {
        try
        {
          // Any column that fails validation is logged as a processing error and skipped, and
          // loading continues.
          this.AddColumn(Column.GetColumn(el));
        }
        catch (Exception e)
        {
          ipProcessingErrors.AddError(e.Message);
        }
      }

      // Add Group By
      IEnumerable<XElement> groupByQuery = from el in reportElement.Descendants("GroupBy") select el;
      foreach (XElement el in groupByQuery)
      {
        try
        {         
          this.AddGroupBy(new GroupBy(el));          
        }
        catch (Exception e)
        {
          ipProcessingErrors.AddError(e.Message); 
        }
      }

      // Add Sort By
      IEnumerable<XElement> sortByQuery = from el in reportElement.Descendants("SortBy") select el;
      foreach (XElement el in sortByQuery)
      {
        try
        {
          this.AddSortBy(new SortBy(el));
        }
        catch (Exception e)
        {
          ipProcessingErrors.AddError(e.Message);
        }
      }

      // Add Properties      
      IEnumerable<XElement> propertiesquery = from el in reportElement.Descendants("Properties") select el;
      // The Properties element is required, since First() throws without it. Its child names are
      // upper-cased into keys, and a repeated name throws from Add.
      XElement propertiesel  = propertiesquery.First();
      foreach (XElement childEl in propertiesel.Descendants())
      {
        m_dictProperties.Add(childEl.Name.LocalName.ToUpper(), childEl.Value);
      }

      // These keys are added after the XML properties, so an XML property named User, DateTime or
      // WorkspaceLocation makes Add throw. If the data source failed to load, DataSource is null
      // here.
      m_dictProperties.Add("USER", Environment.UserName);
      m_dictProperties.Add("DATETIME", DateTime.Now.ToString("g"));
      m_dictProperties.Add("WORKSPACELOCATION", this.DataSource != null ? this.DataSource.WorkspacePath : "");
    }

    #region Row Methods

    /// <summary>
    /// Add a new row of the given rowtype to the report.
    /// The appropriate reportrow object will be returned.
    /// </summary>
    public Row AddRow(reportRowType eRowType)
    {
      Row ipRow = null;

      switch (eRowType)
      {
        case reportRowType.reportRTDataRow:
        {
            ipRow = new DataRow(this);
            m_lstRows.Add(ipRow);
            return ipRow;
        }
        case reportRowType.reportRTGroupRow:
        {  
          ipRow = new GroupRow(this);
          m_lstRows.Add(ipRow);
          return ipRow;
        }
        case reportRowType.reportRTTotalRow:
        {
          ipRow = new TotalRow(this);
          m_lstRows.Add(ipRow);
          return ipRow;
        }
        // An unknown row type is treated as a data row.
        default:
        {
          ipRow = new DataRow(this);
          m_lstRows.Add(ipRow);
          return ipRow;
        }
      }
    }

    /// <summary>
    /// Removes the specified Row from its parent and from the report list
    /// </summary>
    public void RemoveRow(Row row)
    {
      if (row == null)
        return;

      GroupRow parent = row.ParentRow;
      if(parent != null)
        parent.RemoveChild(row);

      //If this is a groupRow, then we have to remove the rows that belong to it from the list
      if (row is GroupRow)
      {
        GroupRow groupRow = row as GroupRow;
        // The loop runs backwards, because the recursive RemoveRow detaches children from
        // this row and ChildRowCount shrinks as it goes.
        for (int i = groupRow.ChildRowCount - 1; i >= 0; i--)
        {
          Row childRow = groupRow.ChildRow(i);
          if (childRow != null)
            RemoveRow(childRow);
        }
      }

      // The row is taken off the flat row list after its parent and children have been handled.
      m_lstRows.Remove(row);
    }

    /// <summary>
    /// Get the row at the specified index
    /// </summary>
    public Row Rows(int index)
    {
      return m_lstRows[index];
    }

    /// <summary>
    /// Gets the index of the given Row. -1 is inidicative that this row is not in the report
    /// </summary>
    public int IndexOfRow(Row row)
    {
      return m_lstRows.IndexOf(row);
    }
    #endregion

    #region Column Methods

    /// <summary>
    /// Adds the Column to the end of the report Columns list.
    /// The columns GetValue method will be used to generate the value of the Column.
    /// 
    /// NOTE: Columns must be added to the report before sorting or grouping.
    /// </summary>
    public void AddColumn(Column column)
    {
      string strMessage = "";
      if (!IsValidColumn(column,out strMessage))
        throw (new Exception(strMessage));

      m_lstColumns.Add(column);
      // The index map uses the exact-case name. Uniqueness, however, is checked ignoring case, so
      // only one spelling of a name can ever exist.
      m_dictColumnNameToIndex.Add(column.Name, m_lstColumns.Count - 1);
    }

    /// <summary>
    /// Removes the column from the report.
    /// The column can only be removed if there are no rows in the report.
    /// </summary>
    public void RemoveColumn(string strColumnName)
    {
      // Columns can only be removed while the report has no rows. Afterwards the index map is
      // rebuilt, because every later column shifts down by one.
      if (0 >= m_lstRows.Count)
      {
        foreach (Column column in m_lstColumns)
        {
          if (strColumnName.ToUpper() == column.Name.ToUpper())
          {
            m_dictColumnNameToIndex.Remove(column.Name);
            m_lstColumns.Remove(column);
            for (int i = 0; i < m_lstColumns.Count; i++)
              m_dictColumnNameToIndex[m_lstColumns[i].Name] = i;
            break;
          }
        }
      }
      else
      {
        throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingRemoveColumnError, m_lstRows.Count.ToString())));
      }
    }

    /// <summary>
    /// Gets the Column at the given index
    /// </summary>
    public Column Columns(int index)
    {
      return m_lstColumns[index];
    }

    /// <summary>
    /// Gets the column with the specified name.
    /// Throws if no such column exists.
    /// </summary>
    public Column Columns(string strColumnName)
    {
      int index = IndexOfColumn(strColumnName);
      return m_lstColumns[index];
    }

    /// <summary>
    /// Gets the index of the given Column.
    /// </summary>
    public int IndexOfColumn(string strColumnName)
    {
      // Both lookups here are case-sensitive, unlike ContainsColumn, so a name accepted by
      // ContainsColumn can still throw here when its case differs.
      if(m_dictColumnNameToIndex.ContainsKey(strColumnName))
        return m_dictColumnNameToIndex[strColumnName];

      for (int i = 0; i < m_lstColumns.Count; i++)
      {
        if (strColumnName == m_lstColumns[i].Name)
          return i;
      }

      throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingIndexOfColumnInvalidName, strColumnName)));
    }

    /// <summary>
    /// Returns whether or not a column with the specified name exists in the report
    /// </summary>
    public bool ContainsColumn(string strColumnName)
    {
      foreach (Column column in m_lstColumns)
      {
        if (strColumnName.ToUpper() == column.Name.ToUpper())
          return true;
      }

      return false;
    }

    #endregion

    #region SortBy Methods\

    /// <summary>
    /// Adds a SortBy to the report's internal list.  The rows are sorted during the Generate() phase.
    /// An exception will be thrown if a SortBy of the same column name is added twice
    /// </summary>
    public void AddSortBy(SortBy sort)
    {
      // Only data columns can be sorted on. Adding the same column twice is not rejected here.
      if (!ContainsColumn(sort.ColumnName))
      {
        throw(new Exception(string.Format(ReviewerEngineDotNet.ReportingSortByInvalidColumn, sort.ColumnName)));
      }

      if (reportColumnType.reportCTDataColumn != Columns(sort.ColumnName).ColumnType)
      {
        throw(new Exception(string.Format(ReviewerEngineDotNet.ReportingSortByDataColumn, sort.ColumnName)));
      }

      m_lstSortBy.Add(sort);
    }

    public void RemoveSortBy(string strSortByColumnName)
    {
      foreach (SortBy sort in m_lstSortBy)
      {
        if (strSortByColumnName.ToUpper() == sort.ColumnName.ToUpper())
        {
          m_lstSortBy.Remove(sort);
          break;
        }
      }
    }

    public SortBy SortBy(int index)
    {
      return m_lstSortBy[index];
    }

    #endregion

    #region GroupBy Methods

    /// <summary>
    /// Adds a GroupBy to the report's internal list.
    /// </summary>
    public void AddGroupBy(GroupBy group)
    {
      // A group must name an existing data column, and every suppressed column must exist in the
      // report.
      if (!ContainsColumn(group.ColumnName))
      {
        throw(new Exception(string.Format(ReviewerEngineDotNet.ReportingGroupByInvalidColumn, group.ColumnName)));
      }

      if (reportColumnType.reportCTDataColumn != Columns(group.ColumnName).ColumnType)
      {
        throw(new Exception(string.Format(ReviewerEngineDotNet.ReportingGroupByDataColumn, group.ColumnName)));
      }

      foreach (string strColumnName in group.SuppressColumns)
      {
        if (!ContainsColumn(strColumnName))
          throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidSuppressColumn, strColumnName)));
      }

      m_lstGroupBy.Add(group);
    }

    public void RemoveGroupBy(string strGroupByColumnName)
    {
      foreach (GroupBy group in m_lstGroupBy)
      {
        if (strGroupByColumnName.ToUpper() == group.ColumnName.ToUpper())
        {
          m_lstGroupBy.Remove(group);
          break;
        }
      }
    }

    public GroupBy GroupBy(int index)
    {
      return m_lstGroupBy[index];
    }
    #endregion


    #region Public Properties

    /// <summary>
    /// Gets the number of Columns in the report
    /// </summary>
    public int ColumnCount
    {
      get { return m_lstColumns.Count(); }
    }

    /// <summary>
    /// Gets the number of Groups in the report
    /// </summary>
    public int GroupCount
    {
      get { return m_lstGroupBy.Count(); }
    }

    /// <summary>
    /// Gets the number of rows in the report
    /// </summary>
    public int RowCount
    {
      get { return m_lstRows.Count(); }
    }

    /// <summary>
    /// Gets the number of sorts in the report
    /// </summary>
    public int SortCount
    {
      get { return m_lstSortBy.Count(); }
    }

    /// <summary>
    /// Gets/Sets the report DataSource.
    /// Note:  For DataColumns, the underlying schema must match that of the DataSource.
    /// </summary>
    public ReportDataSource DataSource
    {
      get { return m_DataSource; }
      set
      {
        // The value is assigned before validation, so if a column fails validation the new data
        // source stays in place even though the setter throws.
        m_DataSource = value;
        //Loop through the columns and ensure they are valid data columns
        string strMessage = "";
        foreach (Column column in m_lstColumns)
        {
          if(!IsValidColumn(column,out strMessage))
            throw(new Exception(strMessage));
        }
      }
    }

    public MultiLineText Header
    {
      get { return m_Header; }
    }

    public MultiLineText Footer
    {
      get { return m_Footer; }
    }

    public void SetProperty(string strKey, string strValue)
    {
      if (!m_dictProperties.ContainsKey(strKey))
        m_dictProperties.Add(strKey, strValue);
      else
        m_dictProperties[strKey] = strValue;
    }

    public string GetProperty(string strKey)
    {
      if (m_dictProperties.ContainsKey(strKey))
        return m_dictProperties[strKey];

      return "";
    }
    #endregion

    #region Private And Internal Data/Methods
  
    private bool IsUniqueColumnName(string strColumnName)
    {
      foreach (Column column in m_lstColumns)
      {
        if (strColumnName.ToUpper() == column.Name.ToUpper())
          return false;
      }

      return true;
    }

    /// <summary>
    /// Ensures a column being added is valid, on all supported levels, and of the correct type, if applicable
    /// If the return false, strMessage specifies why.
    /// </summary>
    private bool IsValidColumn(Column column, out string strMessage)
    {
      if (column == null)
      {
        strMessage = string.Format(ReviewerEngineDotNet.ReportingNullParameter, "column");
        return false;
      }

      //Ensure data columns match the data source
      if (m_DataSource != null && column is DataColumn)
      {
        //Ensure the column references a valid table
        DataColumn dc = column as DataColumn;

        if (!m_DataSource.ContainsTable(dc.DataTableName))
        {
          strMessage = (string.Format(ReviewerEngineDotNet.ReportingColumnInvalidTable, dc.Name, dc.DataTableName));
          return false;
        }

        //Ensure the column references a valid field on the table
        if (!m_DataSource.ContainsField(dc.DataTableName, dc.DataFieldName))
        {
          strMessage = (string.Format(ReviewerEngineDotNet.ReportingColumnInvalidField, dc.Name, dc.DataFieldName, dc.DataTableName));
          return false;
        }

        //Ensure the specified data type matches that of the parent db
        esriFieldType theType = m_DataSource.FieldType(dc.DataTableName.ToUpper(), dc.DataFieldName.ToUpper());
        bool bAggregatedColumn = column is AggregatedColumn;

        //IMPORTANT NOTE:  For AggregatedColumns (which are always ShapeAreas or ShapeLengths)
        //                 the columns report type (esriDataType) will be different than the underlying
        //                 type.  This is intentional and is set in the AggregatedColumns class.  This mismatch is ok and expected.
        if ( !bAggregatedColumn && theType != dc.esriDataType)
        {
          strMessage = (string.Format(ReviewerEngineDotNet.ReportingFieldTypeMismatch, dc.Name, dc.DataFieldName, dc.DataTableName));
          return false;
        }
      }

      // Uniqueness is checked after the data source checks, so a bad table or field is reported
      // ahead of a duplicate name.
      if (!IsUniqueColumnName(column.Name))
      {
        strMessage = (string.Format(ReviewerEngineDotNet.ReportingColumnNameUnique, column.Name));
        return false;
      }

      //Verify that calculated columns reference valid columns
      if (reportColumnType.reportCTCalculatedColumn == column.ColumnType)
      {
        CalculatedColumn cc = column as CalculatedColumn;
        foreach (string strColumnName in cc.ColumnsInExpression)
        {
          if (!ContainsColumn(strColumnName))
          {
            strMessage = (string.Format(ReviewerEngineDotNet.ReportingInvalidExpressionColumn, strColumnName, cc.Expression));
            return false;
          }
        }
      }

      if (reportColumnType.reportCTFeatureCountColumn == column.ColumnType)
      {
        FeatureCountColumn fcc = column as FeatureCountColumn;
        // The referenced column must already be in the report, so it has to be added before this
        // one.
        if (!ContainsColumn(fcc.FeatureClassColumnName))
        {
          strMessage = (string.Format(ReviewerEngineDotNet.ReportingInvalidFeatureCountColumn, fcc.FeatureClassColumnName, column.Name));
          return false;
        }
      }

      if (reportColumnType.reportCTCheckParameterColumn == column.ColumnType)
      {
        CheckParameterColumn cpc = column as CheckParameterColumn;
        if (!ContainsColumn(cpc.ParameterColumn))
        {
          // This resource uses %0 and %1 placeholders rather than format arguments.
          strMessage = (ReviewerEngineDotNet.ReportingInvalidParameterColumn.Replace("%0", cpc.ParameterColumn).Replace("%1", column.Name));
          return false;
        }
      }

      strMessage = "";
      return true;       
    }

    private List<Row> m_lstRows;
    private List<Column> m_lstColumns;
    private List<GroupBy> m_lstGroupBy;
    private List<SortBy> m_lstSortBy;
    private ReportDataSource m_DataSource;
    private Dictionary<string, string> m_dictProperties;
    private Dictionary<string, int> m_dictColumnNameToIndex;
    private MultiLineText m_Header;
    private MultiLineText m_Footer;

    #endregion
  }
}
