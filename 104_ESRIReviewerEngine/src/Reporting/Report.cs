/*
 * Models one report: its columns, group and sort rules, rows, header and footer text, properties
 * and the data source the rows come from. Built either empty from a workspace or from a Report XML
 * element, it loads the data source first, then header and footer, columns, group-bys, sort-bys
 * and properties. Columns, group-bys and sort-bys are validated on entry against the data source
 * and the columns already present, so insertion order matters. Header and footer are given the
 * report's property dictionary, which also receives USER, DATETIME and WORKSPACELOCATION entries.
 * Rows keep creation order and are removed together with their group children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine.Reporting
{
    public class Report
    {
        #region Private Members

        // Collection of data rows
        private List<Row> m_lstRows;

        // Columns (text, data, facility type report blocks, etc.)
        private List<Column> m_lstColumns;

        // Group By columns require column Id and optional background and font color and suppress columns id list.
        private List<GroupBy> m_lstGroupBy;

        // Sort By columns require column ID and sort direction. 
        private List<SortBy> m_lstSortBy;

        // Data source decribes the fc or table containing data to add to report.
        private ReportDataSource m_DataSource;

        // Property collection referenced by header, footers and group by labels.
        private Dictionary<string, string> m_dictProperties;

        // Lookup table for column name to column index
        private Dictionary<string, int> m_dictColumnNameToIndex;

        // header and footer objects.
        private MultiLineText m_Header;
        private MultiLineText m_Footer;
        #endregion

        #region Constructors
        
        /// <summary>
        /// Builds an empty report whose data source is created directly from the workspace and the
        /// table-to-field map.
        /// </summary>
        internal Report( IWorkspace ipDataWorkspace,
                    Dictionary<string, List<string>> dictTablesToFields)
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

            // Built-in properties: the current user name, the current local time converted to UTC
            // and formatted with the current culture's "g" short date-and-time pattern, and the
            // workspace path.
            m_dictProperties.Add("USER", System.Environment.UserName);
            DateTime dtNow = System.TimeZoneInfo.ConvertTimeToUtc(System.DateTime.Now);
            m_dictProperties.Add("DATETIME", dtNow.ToString("g"));
            m_dictProperties.Add("WORKSPACELOCATION", DataSource.WorkspacePath);
        }
        /// <summary>
        /// Null arguments throw; after that, most parse failures are recorded in ipProcessingErrors
        /// and skipped rather than thrown, so the report can come back partly built.
        /// </summary>
        internal Report(XElement reportElement, IWorkspace ipDataWorkspace, IPLTSProcessingErrorCollection ipProcessingErrors)
        {
            // check for valid input parameters
            if (null == reportElement)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "reportElement"));
            }
            if (null == ipDataWorkspace)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipDataWorkspace"));
            }
            if (null == ipProcessingErrors)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipProcessingErrors"));
            }

            m_lstRows = new List<Row>();
            m_lstColumns = new List<Column>();
            m_lstGroupBy = new List<GroupBy>();
            m_lstSortBy = new List<SortBy>();
            m_dictProperties = new Dictionary<string, string>();
            m_dictColumnNameToIndex = new Dictionary<string, int>();

            // Load all Report elements.
            var reportDataSourceElements = from el in reportElement.Descendants("DataSource") select el;
            // First throws when there is no DataSource descendant; that exception is not caught
            // here and reaches the caller.
            XElement reportDataSourceElement = reportDataSourceElements.First();
            try
            {
                // Set through the property while no column exists yet, so the setter's column
                // check has nothing to validate; columns added later are checked against this
                // source. If loading fails, the error is recorded and DataSource stays null, which
                // turns off the table and field checks for data columns.
                this.DataSource = new ReportDataSource(reportDataSourceElement, ipDataWorkspace);
            }
            catch (Exception ex)
            {
                ipProcessingErrors.AddError(ex.Message);
            }

            var reportHeaderElement = from el in reportElement.Descendants("Header") select el;
            // Count decides whether a Header element exists; without one an empty header is
            // created from the shared properties.
            if (null != reportHeaderElement && 0 < reportHeaderElement.Count())
            {
                XElement hEl = reportHeaderElement.First();
                m_Header = new MultiLineText(m_dictProperties, hEl);
            }
            else
            {
                m_Header = new MultiLineText(m_dictProperties);
            }

            var reportFooterElement = from el in reportElement.Descendants("Footer") select el;
            if (null != reportFooterElement && 0 < reportFooterElement.Count())
            {
                XElement fEl = reportFooterElement.First();
                m_Footer = new MultiLineText(m_dictProperties, fEl);
            }
            else
            {
                m_Footer = new MultiLineText(m_dictProperties);
            }
            var reportColumnElements = from el in reportElement.Descendants("Column") select el;
            // Columns are added in document order, and a column that refers to another column
            // passes validation only if that column came earlier in the file; a rejected column is
            // recorded and left out.
            foreach (XElement colEl in reportColumnElements)
            {
                try
                {
                    this.AddColumn(Column.GetColumn(colEl));
                }
                catch (Exception ex)
                {
                    ipProcessingErrors.AddError(ex.Message);
                }
            }

            // Group-bys come after the columns because AddGroupBy checks the group column and the
            // suppressed columns against those already added.
            var reportGroupByElements = from el in reportElement.Descendants("GroupBy") select el;
            foreach (XElement grpEl in reportGroupByElements)
            {
                try
                {
                    this.AddGroupBy(new GroupBy(grpEl));
                }
                catch (Exception ex)
                {
                    ipProcessingErrors.AddError(ex.Message);
                }
            }

            // Sort-bys are likewise checked against the loaded columns and must name data columns.
            var reportSortByElements = from el in reportElement.Descendants("SortBy") select el;
            foreach (XElement srtEl in reportSortByElements)
            {
                try
                {
                    this.AddSortBy(new SortBy(srtEl));
                }
                catch (Exception ex)
                {
                    ipProcessingErrors.AddError(ex.Message);
                }
            }


            var reportPropertyElements = from el in reportElement.Descendants("Properties") select el;
            // First throws if there is no Properties element; each child element becomes an entry
            // keyed by its upper-cased local name.
            foreach (XElement propEl in reportPropertyElements.First().Descendants())
            {
                m_dictProperties.Add(propEl.Name.LocalName.ToUpperInvariant(), propEl.Value);
            }
            // Dictionary.Add throws on a repeated key, so the Properties element must not define
            // USER, DATETIME or WORKSPACELOCATION, nor two children whose names match ignoring
            // case.
            m_dictProperties.Add("USER", System.Environment.UserName);
            DateTime dtNow = System.TimeZoneInfo.ConvertTimeToUtc(System.DateTime.Now);
            m_dictProperties.Add("DATETIME", dtNow.ToString("g"));
            // If the data source failed to load above, DataSource is null and the location is empty.
            m_dictProperties.Add("WORKSPACELOCATION", DataSource != null ? DataSource.WorkspacePath : "");
        }
        #endregion

        #region Public Methods and Properties

        /// <summary>
        /// Creates a row of the requested type bound to this report and appends it; an unrecognised
        /// type value falls back to a data row.
        /// </summary>
        public Row AddRow( reportRowType eRowType ) 
        {
            Row rRow = null;
            switch (eRowType)
            {
                case reportRowType.reportRTDataRow:
                    rRow = new DataRow(this);
                    m_lstRows.Add(rRow);
                    return rRow;
                case reportRowType.reportRTGroupRow:
                    rRow = new GroupRow(this);
                    m_lstRows.Add(rRow);
                    return rRow;
                case reportRowType.reportRTTotalRow:
                    rRow = new TotalRow(this);
                    m_lstRows.Add(rRow);
                    return rRow;
                default:
                    rRow = new DataRow(this);
                    m_lstRows.Add(rRow);
                    return rRow;
            }
        }

        /// <summary>
        /// Detaches the row from its parent group, removes all descendants of a group row
        /// recursively, then removes the row itself; null is ignored.
        /// </summary>
        public void RemoveRow(Row row)
        {
            if (null == row)
                return;

            GroupRow parent = row.ParentRow;
            if (null != parent)
                parent.RemoveChild(row);

            if (row is GroupRow)
            {
                GroupRow group = row as GroupRow;
                // Each recursive call detaches the child from this group and shrinks
                // ChildRowCount, so the index runs backwards.
                for (int i = group.ChildRowCount - 1; i >= 0; i--)
                {
                    Row child = group.ChildRow(i);
                    if (null != child)
                        RemoveRow(child);
                }
            }
            // List.Remove does nothing if the row is not in the list.
            m_lstRows.Remove(row);
        }
       
        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside 0 to RowCount - 1.
        /// </summary>
        public Row Rows( int index )
        {
            return m_lstRows[index];
        }
        
        /// <summary>
        /// Returns the position in creation order, after removals, or -1 when the row is not in
        /// this report; FeatureCountColumn puts this number in its error message.
        /// </summary>
        public int IndexOfRow( Row row )
        {
            return m_lstRows.IndexOf(row);
        }

        /// <summary>
        /// A rejected column throws with the validation message and leaves the report unchanged; an
        /// accepted one is appended and its index is stored under its exact name.
        /// </summary>
        public void AddColumn( Column column )
        {
            string strMessage = "";
            if (!IsValidColumn(column, out strMessage))
            {
                throw new Exception(strMessage);
            }

            m_lstColumns.Add(column);
            m_dictColumnNameToIndex.Add(column.Name, m_lstColumns.Count - 1);
        }

        /// <summary>
        /// Columns can only be removed before any rows exist. The lookup is then rebuilt, as every
        /// later column shifts down by one.
        /// </summary>
        public void RemoveColumn(string strColumnName)
        {
            if (0 >= m_lstRows.Count)
            {
                foreach (Column col in m_lstColumns)
                {
                    // Names are matched ignoring case; an unknown name leaves the report
                    // unchanged.
                    if (strColumnName.ToUpperInvariant() == col.Name.ToUpperInvariant())
                    {
                        m_dictColumnNameToIndex.Remove(col.Name);
                        m_lstColumns.Remove(col);
                        // Example: removing B from columns A, B, C remaps C from 2 to 1, while A
                        // keeps 0.
                        for (int i = 0; i < m_lstColumns.Count; i++)
                            m_dictColumnNameToIndex[m_lstColumns[i].Name] = i;
                        // Breaking right after the removal matters, since a List enumerator throws
                        // if it keeps iterating after the list changed.
                        break;
                    }
                }
            }
            else
            {
                // Once any row exists, removing a column throws with the current row count.
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingRemoveColumnError, m_lstRows.Count.ToString()));
            }
        }
      
        public Column Columns(int index)
        {
            return m_lstColumns[index];
        }
      
        /// <summary>
        /// Throws from IndexOfColumn when the name is not found.
        /// </summary>
        public Column Columns(string strColumnName)
        {
            int nColIdx = IndexOfColumn(strColumnName);
           return m_lstColumns[nColIdx];
        }
        
        /// <summary>
        /// Looks the name up exactly as given, first in the lookup and then by a scan of column
        /// names; both comparisons are case-sensitive, unlike ContainsColumn.
        /// </summary>
        public int IndexOfColumn( string strColumnName )
        {
            if (m_dictColumnNameToIndex.ContainsKey(strColumnName))
                return m_dictColumnNameToIndex[strColumnName];
            else
            {
                for (int i = 0; i < m_lstColumns.Count; i++)
                {
                    if (strColumnName == m_lstColumns[i].Name)
                        return i;
                }
            }
            throw new Exception(string.Format(ReviewerEngineDotNet.ReportingIndexOfColumnInvalidName, strColumnName));
        }
        public bool ContainsColumn(string strColumnName)
        {
            foreach (Column col in m_lstColumns)
            {
                // Case-insensitive, so "roads" matches a column named "ROADS".
                if (strColumnName.ToUpperInvariant() == col.Name.ToUpperInvariant())
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// A sort may only name an existing data column; other column types are rejected.
        /// </summary>
        public void AddSortBy( SortBy sort )
        {
            if (!this.ContainsColumn(sort.ColumnName))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingSortByInvalidColumn, sort.ColumnName));            
            }

            if (reportColumnType.reportCTDataColumn != this.Columns(sort.ColumnName).ColumnType)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingSortByDataColumn, sort.ColumnName));            
            }
            m_lstSortBy.Add(sort);
        }

        public void RemoveSortBy(string strSortByColumnName)
        { 
            foreach (SortBy sort in m_lstSortBy)
            {
                if (strSortByColumnName.ToUpperInvariant() == sort.ColumnName.ToUpperInvariant())
                {
                    // Only the first case-insensitive match is removed, and the break stops the
                    // enumerator before it sees the changed list.
                    m_lstSortBy.Remove(sort);
                    break;
                }
            }
        }

        public SortBy SortBy( int index )
        {
            return m_lstSortBy[index];
        }

        /// <summary>
        /// A group-by must name an existing data column, and every suppressed column must exist, so
        /// all referenced columns have to be added first.
        /// </summary>
        public void AddGroupBy( GroupBy group )
        {
            
            if (!this.ContainsColumn(group.ColumnName))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingGroupByInvalidColumn, group.ColumnName));
            }

            if (reportColumnType.reportCTDataColumn != this.Columns(group.ColumnName).ColumnType)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingGroupByDataColumn, group.ColumnName));
            }
            
            foreach (string strColumnName in group.SuppressColumns)
            {
                if (!ContainsColumn(strColumnName))
                {
                    throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidSuppressColumn, strColumnName));
                }
            }

            m_lstGroupBy.Add(group);
        }

        public void RemoveGroupBy(string strGroupByColumnName)
        {
            foreach (GroupBy group in m_lstGroupBy)
            {
                if (strGroupByColumnName.ToUpperInvariant() == group.ColumnName.ToUpperInvariant())
                {
                    // Same first-match removal and immediate break as RemoveSortBy.
                    m_lstGroupBy.Remove(group);
                    break;
                }
            }
        }
        public GroupBy GroupBy( int index )
        {
            return m_lstGroupBy[index];
        }

        public int ColumnCount
        {
            get
            {
                return m_lstColumns.Count();
            }
        }

        public int GroupCount
        {
            get
            {
                return m_lstGroupBy.Count();
            }
        }

        public int RowCount
        {
            get
            {
                return m_lstRows.Count();
            }
        }
        
        public int SortCount
        {
            get
            {
                return m_lstSortBy.Count();
            }
        }

        public ReportDataSource DataSource
        {
            get
            {
                return m_DataSource;
            }
            // The new source is stored before the check, so it stays set even when a column fails
            // and the setter throws; checking stops at the first failing column.
            set
            {
                m_DataSource = value;
                string strMessage = "";
                foreach (Column col in m_lstColumns)
                {
                    if (!IsValidColumn(col, out strMessage))
                    {
                        throw new Exception(strMessage);
                    }
                }
            }
        }

        public MultiLineText Header
        {
            get
            {
                return m_Header;
            }
        }
        public MultiLineText Footer
        {
            get
            {
                return m_Footer;
            }
        }

        /// <summary>
        /// Adds or overwrites; keys are compared case-sensitively, while properties loaded from XML
        /// are stored under upper-case keys.
        /// </summary>
        public void SetProperty(string strKey, string strValue)
        {
            if (!m_dictProperties.ContainsKey(strKey))
            {
                m_dictProperties.Add(strKey, strValue);
            }
            else
            {
                m_dictProperties[strKey] = strValue;
            }
        }

        /// <summary>
        /// A missing key yields an empty string rather than an exception.
        /// </summary>
        public string GetProperty(string strKey)
        {
            if (m_dictProperties.ContainsKey(strKey))
            {
                return m_dictProperties[strKey];
            }
            else
            {
                return "";
            }
        }

        #endregion 

        #region Private Methods

        private bool IsUniqueColumnName( string strColumnName )
        {
            foreach (Column col in m_lstColumns)
            {
                // Case-insensitive, so two columns cannot differ only in letter case.
                if (strColumnName.ToUpperInvariant() == col.Name.ToUpperInvariant())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which fills strMessage; on
        /// success strMessage is empty. Columns that a calculated, feature-count or check-parameter
        /// column refers to must already be in the report.
        /// </summary>
        private bool IsValidColumn( Column column, out string strMessage )
        {
            if (null == column)
            {
                strMessage = string.Format(ReviewerEngineDotNet.ReportingNullParameter, "column");
                return false;
            }

            // Table, field and type checks for data columns run only when a data source is
            // present.
            if( null != m_DataSource && column is DataColumn)
            {
                DataColumn dCol = column as DataColumn; 
                if (!m_DataSource.ContainsTable(dCol.DataTableName))
                {
                    strMessage = string.Format(ReviewerEngineDotNet.ReportingColumnInvalidTable, dCol.Name, dCol.DataTableName);
                    return false;
                }

                if (!m_DataSource.ContainsField(dCol.DataTableName, dCol.DataFieldName))
                {
                    strMessage = string.Format(ReviewerEngineDotNet.ReportingColumnInvalidField, dCol.Name, dCol.DataFieldName, dCol.DataTableName);
                    return false;
                }

                esriFieldType dataType = m_DataSource.FieldType(dCol.DataTableName.ToUpperInvariant(), dCol.DataFieldName.ToUpperInvariant());
                // Aggregated columns skip the type comparison, so their declared type may differ
                // from the field's type.
                if ((!(column is AggregatedColumn)) && (dataType != dCol.esriDataType))
                {
                    strMessage = string.Format(ReviewerEngineDotNet.ReportingFieldTypeMismatch, dCol.Name, dCol.DataFieldName, dCol.DataTableName);
                    return false;
                }
            }
 
            if (!this.IsUniqueColumnName(column.Name ))
            {
                strMessage = string.Format(ReviewerEngineDotNet.ReportingColumnNameUnique, (column.Name));
                return false;
            }
            if (reportColumnType.reportCTCalculatedColumn == column.ColumnType)
            {
                CalculatedColumn cCol = column as CalculatedColumn;
                foreach (string strColumnName in cCol.ColumnsInExpression)
                {
                    if (!ContainsColumn(strColumnName))
                    {
                        strMessage = string.Format(ReviewerEngineDotNet.ReportingInvalidExpressionColumn, strColumnName, cCol.Expression);
                        return false;
                    }
                }
            }
            // Example: a feature-count column reading names from column FCNAME is rejected unless
            // a column named FCNAME, in any case, was added before it.
            if (reportColumnType.reportCTFeatureCountColumn == column.ColumnType)
            {
                FeatureCountColumn fcCol = column as FeatureCountColumn;
                if (!ContainsColumn(fcCol.FeatureClassColumnName))
                {
                    strMessage = string.Format(ReviewerEngineDotNet.ReportingInvalidFeatureCountColumn, fcCol.FeatureClassColumnName, column.Name);
                    return false;
                }
            }
            if (reportColumnType.reportCTCheckParameterColumn == column.ColumnType)
            {
                CheckParameterColumn paramCol = column as CheckParameterColumn;
                if (!ContainsColumn(paramCol.ParameterColumn))
                {
                    // This message uses %0 and %1 placeholders that are replaced as text instead
                    // of going through string.Format.
                    strMessage = ReviewerEngineDotNet.ReportingInvalidParameterColumn.Replace("%0", paramCol.ParameterColumn).Replace("%1", column.Name);
                    return false;
                }
            }

            strMessage = "";
            return true;
        }
        #endregion
    }
}
