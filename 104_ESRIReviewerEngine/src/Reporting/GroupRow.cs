namespace ESRI.Reviewer.Engine.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Represents a row in a group report.  Grouping is specified in the Report Definition with GroupByElements.
    /// </summary>
    public class GroupRow : Row
    {
        /// <summary>
        /// The collection of rows associated with this GroupRow.
        /// </summary>
        private List<Row> m_lstChildRows;

        /// <summary>
        /// The group data rows associated with this GroupRow.
        /// </summary>
        private IGrouping<string, System.Data.DataRow> m_groupedDataRows;

        /// <summary>
        /// The GroupBy object this GroupRow represents.
        /// </summary>
        internal GroupBy m_GroupBy;

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupRow"/> class.
        /// </summary>
        /// <param name="report">The report associated with this row.</param>
        internal GroupRow(Report report)
            : base(report, reportRowType.reportRTGroupRow)
        {
            // Child rows start empty; rows are attached only through AddChild, which also sets the
            // parent link.
            m_lstChildRows = new List<Row>();
        }

        #region Public Properties
        /// <summary>
        /// Gets or sets a value in this row given a column index.
        /// </summary>
        /// <param name="iColumnIndex">The column index for which to return the corresponding value. Zero-based index.</param>
        /// <returns>The value stored in this row for a given column.</returns>
        /// <exception cref="System.Exception">Thrown if column index is out of range.</exception>
        public override object this[int iColumnIndex]
        {
            get
            {
                // Check if this column is suppressed.
                bool suppress = false;
                // A column named in the GroupBy's SuppressColumns reads as null from this row,
                // although its value is still computed and cached below.
                if (m_GroupBy != null && m_GroupBy.SuppressColumns.Contains(m_Report.Columns(iColumnIndex).Name))
                {
                    suppress = true;
                }

                // Only indexes already present in the cache are valid, so the cache keys double as
                // the column range check.
                if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
                {
                    // A non-null cached value is returned without recomputing; a cached null means
                    // the value has not been worked out yet.
                    if (m_ColumnIndexToValues[iColumnIndex] != null)
                    {
                        return !suppress ? m_ColumnIndexToValues[iColumnIndex] : null;
                    }

                    // The grouping column takes its value from the group key, not from the
                    // column's own GetValue; this needs m_GroupBy and Data to be set before a null
                    // cell is read.
                    if (m_Report.Columns(iColumnIndex).Name == m_GroupBy.ColumnName)
                    {
                        m_ColumnIndexToValues[iColumnIndex] = m_groupedDataRows.Key;
                        return !suppress ? m_groupedDataRows.Key : null;
                    }

                    // Any other column is computed once from this row and then stored, so later
                    // reads of a non-null result skip GetValue.
                    object value = m_Report.Columns(iColumnIndex).GetValue(this);
                    m_ColumnIndexToValues[iColumnIndex] = value;
                    return !suppress ? value : null;
                }

                throw new Exception(
                    string.Format(ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
            }

            set
            {
                // Setting a value never adds a new column index; unknown indexes throw, just as
                // the getter does.
                if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
                {
                    m_ColumnIndexToValues[iColumnIndex] = value;
                }
                else
                {
                    throw new Exception(
                        string.Format(ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
                } 
            }
        }

        /// <summary>
        /// Gets or sets a value in this row given a column name.
        /// </summary>
        /// <param name="strColumnName">The name of the column for which to get the corresponding value.</param>
        /// <returns>The value for the given column in this row.</returns>
        public override object this[string strColumnName]
        {
            get
            {
                // The lookup is delegated to the index overload, so suppression, caching and the
                // range check all apply by name as well.
                int index = m_Report.IndexOfColumn(strColumnName);
                return this[index];
            }

            set
            {
                int index = m_Report.IndexOfColumn(strColumnName);
                this[index] = value;
            }
        }
        #endregion

        /// <summary>
        /// Adds a child row.
        /// </summary>
        /// <param name="childRow">The child row to add. This must be a row that is unattached to a parent.</param>
        public void AddChild(Row childRow)
        {
            // A row may belong to only one parent; it has to be removed from its old group before
            // it can be added here.
            if (childRow.ParentRow != null)
            {
                throw new Exception(ReviewerEngineDotNet.ReportingAddChildRowError);
            }

            // Adding a row that is already a child of this group does nothing, so the list never
            // holds the same row twice.
            if (!m_lstChildRows.Contains(childRow))
            {
                childRow.m_ParentRow = this;
                m_lstChildRows.Add(childRow);
            }
        }

        /// <summary>
        /// Removes a child row.
        /// </summary>
        /// <param name="childRow">The row to remove.</param>
        public void RemoveChild(Row childRow)
        {
            if (m_lstChildRows.Contains(childRow))
            {
                // The parent link is cleared only when the row really was a child of this group;
                // other rows are left untouched.
                childRow.m_ParentRow = null;
                m_lstChildRows.Remove(childRow);
            }
        }

        /// <summary>
        /// Gets a row at a given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The row at the given index or null.</returns>
        public Row ChildRow(int index)
        {
            // An index outside the child list returns null instead of throwing.
            if ((0 <= index) && (index < m_lstChildRows.Count))
            {
                return m_lstChildRows[index];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the index of a child row or -1 if the row does not exist.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>The index of a given row.  -1 if the row does not exist.</returns>
        public int IndexOfChild(Row row)
        {
            return m_lstChildRows.IndexOf(row);
        }

        /// <summary>
        /// Gets an enumerator used to enumerate over the rows in a report.
        /// </summary>
        /// <param name="eRowsToEnumerate">The type of rows that should be enumerated.</param>
        /// <returns>The enumerator.</returns>
        public IEnumerator<Row> GetEnumerator(reportingRowsToEnumerate eRowsToEnumerate)
        {
            return new RowEnumerator(this, eRowsToEnumerate);
        }

        #region Public Properties
        /// <summary>
        /// Gets the number of child rows in this GroupRow.
        /// </summary>
        public int ChildRowCount
        {
            get { return m_lstChildRows.Count(); }
        }

        /// <summary>
        /// Gets the GroupBy object this GroupRow represents.
        /// </summary>
        public GroupBy GroupBy
        {
            get { return m_GroupBy; }
        }

        /// <summary>
        /// Gets or sets the data for this group.
        /// </summary>
        public IGrouping<string, System.Data.DataRow> Data
        {
            get { return m_groupedDataRows; }
            set { m_groupedDataRows = value; }
        }
        #endregion
    }
}
