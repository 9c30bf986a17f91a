/*
 * Base class for a report's rows. It keeps the owning report, a value slot for each column and an
 * optional parent GroupRow, and answers questions about moving through the row tree. Derived rows
 * such as TotalRow override the indexers to supply values. Parent and sibling lookups ask the
 * report's flat row list for rows with no parent, and the parent's child list otherwise.
 * RowEnumerator relies on ParentRow, HasSibling and GetSibling to walk a group's subtree.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine.Reporting
{
    [ComVisible(false)]
    public class Row
    {
        private reportRowType m_eRowType;
        protected Report m_Report;
        protected Dictionary<int, object> m_ColumnIndexToValues;
        /// <summary>
        /// Holds the parent group, or null for a top-level row; it is internal, so other code in
        /// the assembly can assign it.
        /// </summary>
        internal GroupRow m_ParentRow;

        /// <summary>
        /// Creates one null slot for each report column index 0..ColumnCount-1. The keys are fixed
        /// here, so a later ContainsKey on m_ColumnIndexToValues doubles as a range check.
        /// </summary>
        protected Row(Report report, reportRowType eRowType)
        {
            m_Report = report;
            m_eRowType = eRowType;

            m_ColumnIndexToValues = new Dictionary<int, object>();
            for (int iPos = 0; iPos < m_Report.ColumnCount; iPos++)
            {
                m_ColumnIndexToValues.Add(iPos, null);
            }
        }

        public GroupRow ParentRow 
        { 
            get {return m_ParentRow;} 
        }
       
        /// <summary>
        /// Follows ParentRow links up to the root group, so a row under B under A returns A. A
        /// top-level row returns null, not itself.
        /// </summary>
        public GroupRow TopParentRow 
        {
            get
            {
                // Top parent is at root level, which means its ParentRow is null.
                if (null == m_ParentRow)
                {
                    return null;
                }

                // Loop through until the grouprow is found that has ParentRow equal to null. 
                GroupRow grouprowCur = m_ParentRow;
                while (null != grouprowCur.ParentRow)
                {
                    grouprowCur = grouprowCur.ParentRow;
                }
                return grouprowCur;
            }
        }

        public Report Report { get { return m_Report; } }

        /// <summary>
        /// Both indexers throw here, so derived rows must override them to store or compute values.
        /// </summary>
        public virtual object this[int iColumnIndex]
        {
            get { throw new System.NotSupportedException("Derived class must implement this property"); }
            set { throw new System.NotSupportedException("Derived class must implement this property"); }
        }

        public virtual object this[string strColumnName]
        {
            get { throw new System.NotSupportedException("Derived class must implement this property"); }
            set { throw new System.NotSupportedException("Derived class must implement this property"); }
        }

        /// <summary>
        /// A top-level row checks the adjacent entry in the report's flat row list; any other row
        /// checks the adjacent child of its parent. A null entry means no sibling, and a row not
        /// found in its list has no siblings.
        /// </summary>
        public bool HasSibling(reportRowPosition eRowPosition)
        {
            //  if the row does not have a parent, the only siblings are other top level rows            
            if (null == m_ParentRow)
            {
                int iIndex = m_Report.IndexOfRow(this);
                if (-1 == iIndex)
                {
                    return false;
                }
                else
                {
                    if (reportRowPosition.reportRPNext == eRowPosition)
                    {
                        return (null != m_Report.Rows(iIndex + 1));
                    }
                    else
                    {
                        return (null != m_Report.Rows(iIndex - 1));
                    }
                }
            }

            int ChildRowIndex = m_ParentRow.IndexOfChild(this);
            if (-1 == ChildRowIndex)
            {
                return false;
            }
            else
            {
                if (reportRowPosition.reportRPNext == eRowPosition)
                {
                    return (null != m_ParentRow.ChildRow(ChildRowIndex + 1));
                }
                else
                {
                    return (null != m_ParentRow.ChildRow(ChildRowIndex - 1));
                }
            }
        }

        /// <summary>
        /// A top-level row scans the report's flat list forward or backward, skipping rows that
        /// have a parent, to reach the nearest top-level row. A nested row takes the adjacent child
        /// of its parent, which can be null at either end.
        /// </summary>
        public Row GetSibling(reportRowPosition eRowPosition)
        {
            // if the row does not have a parent, the only siblings are other top level rows            
            if (null == m_ParentRow)
            {
                int iIndex = m_Report.IndexOfRow(this);                
                if (-1 == iIndex)
                {
                    return null;
                }

                if (reportRowPosition.reportRPNext == eRowPosition)
                {

                    // Find the next top level row
                    for (int row = (iIndex + 1); row < m_Report.RowCount; row++)
                    {
                        Row currentRow = m_Report.Rows(row);
                        if (null != currentRow && null == currentRow.ParentRow)
                        {
                            return currentRow;
                        }
                    }                    
                }
                else
                {
                    // Find the previous top level row
                    for (int row = (iIndex - 1); row >= 0; row--)
                    {
                        Row currentRow = m_Report.Rows(row);
                        if(null != currentRow && null == currentRow.ParentRow)
                        {
                            return currentRow;
                        }
                    }
                }
                return null;
            }

            // if the row has a valid parent, ask the parent for the sibling
            int ChildRowIndex = m_ParentRow.IndexOfChild(this);
            if (-1 == ChildRowIndex)
            {
                return null;
            }
            else
            {
                if (reportRowPosition.reportRPNext == eRowPosition)
                {
                    return m_ParentRow.ChildRow(ChildRowIndex + 1);
                }
                else
                {
                    return m_ParentRow.ChildRow(ChildRowIndex - 1);
                }
            }
        }

        /// <summary>
        /// Finds the column by name through the report; an index with no slot yields null rather
        /// than throwing.
        /// </summary>
        internal object ColumnValue(string strColumnName)
        {
            int iColIndex = m_Report.IndexOfColumn(strColumnName);         
            
            if (m_ColumnIndexToValues.ContainsKey(iColIndex))
            {
                return m_ColumnIndexToValues[iColIndex];
            }
            else
            {
                return null;
            }
        }
    }
}
