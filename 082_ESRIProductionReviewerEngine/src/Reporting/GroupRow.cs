using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// GroupRow.
    /// </summary>
    public class GroupRow : Row
    {
        #region private fields
        //To hold the list of child rows - used when creating new report instead of table adapter fill as we are alway fill from this list
        private List<Row> m_lstChildRows;

        //Thid DataRow object is from table adaptor where the grouped DataRow are stored.
        private IGrouping<string, System.Data.DataRow> m_groupedDataRows;

        /// <summary>
        /// This is the actual grouping information to be displayed.
        /// Internal as only the Report class can modify this.
        /// </summary>
        internal GroupBy m_GroupBy;
        #endregion

        #region public interfaces
        /// <summary>
        /// Constructor for GroupRow
        /// </summary>
        /// <param name="report">Report on which rows will be defined</param>
        /// <returns>None</returns>
        internal GroupRow(Report report) : base(report, reportRowType.reportRTGroupRow)
        {
            m_lstChildRows = new List<Row>();
        }

        #region public properties
        #region Row properites
        /// <summary>
        /// Index based accessor for row values. Note: Setting a value is only supported on xml Reports.
        /// </summary>
        /// <value>
        /// A value of null will be return when the  accessing value associated with
        /// the index passed in iColumnIndex is null.
        /// </value>
        public override object this[int iColumnIndex]
        {
            get
            {
                // Suppression is decided before the value lookup so a suppressed column still has
                // its value cached but reads back as null; rows without a GroupBy never suppress.
                bool bSupress = false;
                if (null != m_GroupBy)
                {
                    if (m_GroupBy.SuppressColumns.Contains(this.m_Report.Columns(iColumnIndex).Name))
                        bSupress = true;
                }

                // Only indexes already present as keys in the value map are readable; any other
                // index throws rather than returning null, unlike ChildRow.
                if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
                {
                    // A non-null cached value is returned straight away; a null entry means the
                    // value has not been computed yet, so it is filled below.
                    if (null != m_ColumnIndexToValues[iColumnIndex])
                    {
                        if (!bSupress)
                            return m_ColumnIndexToValues[iColumnIndex];
                        else
                            return null;
                    }

                    // This dereferences m_GroupBy without the null check used above, so a GroupRow
                    // whose value is still null needs its GroupBy set before it is read.
                    if (m_Report.Columns(iColumnIndex).Name == m_GroupBy.ColumnName)
                        m_ColumnIndexToValues[iColumnIndex] = (object)m_groupedDataRows.Key;
                    else
                    {
                        Column column = m_Report.Columns(iColumnIndex);
                        // Every other column is computed by the column from this row, and the
                        // result is stored so later reads skip the computation.
                        object value = column.GetValue(this);
                        m_ColumnIndexToValues[iColumnIndex] = value;
                    }
                    if (!bSupress)
                        return m_ColumnIndexToValues[iColumnIndex];
                    else
                        return null;
                }

                else
                {
                    throw new System.Exception(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
                }
            }

            set
            {
                // Setting follows the same key rule as getting: the index must already exist in
                // the value map, or it throws.
                if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
                    m_ColumnIndexToValues[iColumnIndex] = value;
                else
                {
                    throw new System.Exception(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
                }
            }
        }

        /// <summary>
        /// Index based accessor for row values. Note: Setting a value is only supported on xml Report.
        /// </summary>
        /// <value>
        /// A value of null will be return when the  accessing value associated with
        /// the index passed in iColumnIndex is null.
        /// strColumnName is not case sensitive.
        /// </value>
        public override object this[string strColumnName]
        {
            get
            {
                // Name lookup goes through the report, so whatever case rule IndexOfColumn applies
                // holds here too; an unknown name reaches the index accessor and throws there.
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

        #region Grouping interfaces
        /// <summary>
        /// This method is for Reviewer Report engine consumer to add child row to group row.
        /// This can be used only when defining report rows from code instead of report definition xml.
        /// </summary>
        /// <param name="childRow">Child row to add to this group row.</param>
        public void AddChild(Row childRow)
        {
            // A row may belong to only one group at a time; it has to be removed from its old
            // parent before being added here.
            if (null != childRow.ParentRow)
            {
                throw new System.Exception(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingAddChildRowError);
            }
            // Adding a row that is already a child of this group does nothing, so no duplicates
            // are stored.
            if (!m_lstChildRows.Contains(childRow))
            {
                // The parent link is set before the row goes into the list so both sides agree as
                // soon as the add finishes.
                childRow.m_ParentRow = this;
                m_lstChildRows.Add(childRow);
            }
        }

        /// <summary>
        /// This method is for Reviewer Report engine consumer to remove child row from group row.
        /// This can be used only when defining report rows from code instead of report definition xml.
        /// </summary>
        /// <param name="childRow">Child row to remove from this group row.</param>
        public void RemoveChild(Row childRow)
        {
            // Removing a row that is not a child does nothing, and its parent link is left as it
            // is.
            if (m_lstChildRows.Contains(childRow))
            {
                childRow.m_ParentRow = null;
                m_lstChildRows.Remove(childRow);
            }
        }
        #endregion

        /// <summary>
        /// This method will return row at the supplied child collection index. 
        /// If index is out of bound null will be returned.
        /// </summary>
        /// <param name="index">Index of the child row to return.</param>
        /// <returns>Child row at index supplied.</returns>
        public Row ChildRow(int index)
        {
            // Out-of-range indexes, negative ones included, return null instead of throwing.
            if ((0 <= index) && (index < m_lstChildRows.Count))
            {
                return m_lstChildRows[index];
            }

            return null;
        }

        /// <summary>
        /// Returns the index of the supplied row in the child collection
        /// </summary>
        /// <param name="row">Child row to return the index of.</param>
        /// <returns>Returns zero based index of the child row, if the supplied row cannot be found it returns -1.</returns>
        public int IndexOfChild(Row row)
        {
            return m_lstChildRows.IndexOf(row);
        }

        /// <summary>
        /// Returns an Enumerator for children rows of the group row.
        /// </summary>
        /// <param name="eRowsToEnumerate">Specifies the filter to apply when enumerating the rows.</param>
        /// <returns>An enumerator containing rows defined by reportRowsToEnumerate</returns>
        public new System.Collections.Generic.IEnumerator<Row> GetEnumerator(reportingRowsToEnumerate eRowsToEnumerate)
        {

            return new RowEnumerator(this, eRowsToEnumerate);

        }

        /// <summary>
        /// Returns the number of Child row belonged to this group row.
        /// </summary>
        public int ChildRowCount
        {
            get
            {
                // Count() on a List uses its Count property, so this costs the same as reading
                // Count directly.
                return m_lstChildRows.Count();
            }
        }

        public GroupBy GroupBy
        {
            get { return m_GroupBy; }
        }

        public IGrouping<string, System.Data.DataRow> Data
        {
            get { return m_groupedDataRows; }
            set { m_groupedDataRows = value; }
        }

        #endregion
        #endregion
    }
}
