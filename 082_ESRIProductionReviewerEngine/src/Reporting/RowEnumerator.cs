using System;
using System.Collections.Generic;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// Walks depth-first through the rows below a start GroupRow and never returns the start row
    /// itself. m_LastRow stops a row from being returned twice when the next call resumes at it.
    /// </summary>
    public class RowEnumerator : IEnumerator<Row>
    {
        GroupRow m_StartRow;        
        Row m_CurrentRow;
        Row m_LastRow;
        bool m_bDisposed;
        reportingRowsToEnumerate m_eRowsToEnumerate;


        /// <summary>
        /// Throws unless the row is a GroupRow. Current is the start row until the first MoveNext.
        /// </summary>
        public RowEnumerator(Row row, reportingRowsToEnumerate eRowsToEnumerate)
        {
            if (null == row)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "row"));
            }
            
            m_StartRow = row as GroupRow;
            if (null == m_StartRow)
            {
                throw new Exception("Row must be a GroupRow");
            }

            m_CurrentRow = m_StartRow;
           
            m_eRowsToEnumerate = eRowsToEnumerate;
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~RowEnumerator()
        {
            Dispose(false);
        }

        #region IEnumerator Members

        public Row Current
        {
            get { return m_CurrentRow; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only clears references, so a second call does nothing.
        /// </summary>
        private void Dispose(bool bDisposing)
        {
            if (!m_bDisposed)
            {
                if (bDisposing)
                {
                    m_CurrentRow = null;
                    m_LastRow = null;
                    m_StartRow = null;
                }
            }
            m_bDisposed = true;
        }

        object System.Collections.IEnumerator.Current
        {
            get { return m_CurrentRow; }
        }

        /// <summary>
        /// Any unrecognised mode falls back to leaf rows.
        /// </summary>
        public bool MoveNext()
        {
            switch (m_eRowsToEnumerate)
            {
                case reportingRowsToEnumerate.reportingRTELeafRows:
                    return LeafMoveNext();

                case reportingRowsToEnumerate.reportingRTEInnerRows:
                    return InnerMoveNext();

                case reportingRowsToEnumerate.reportingRTEAllRows:
                    return AllMoveNext();

                default:
                    return LeafMoveNext();
            }
        }

        public void Reset()
        {
            m_CurrentRow = m_StartRow;
        }

        #endregion
        
        /// <summary>
        /// Returns childless rows other than TotalRows. A start row with no children is itself
        /// returned once, because it differs from m_LastRow and is not a total.
        /// </summary>
        private bool LeafMoveNext()
        {
            while (null != m_CurrentRow)
            {
                //  Check to see if it has children, and if so, descend down to the 
                //  first child.  Only do this on each group row, not totals rows.
                if (HasChildren(m_CurrentRow))
                {
                    m_CurrentRow = (m_CurrentRow as GroupRow).ChildRow(0);
                    continue;
                }
                else
                {
                    //  We didn't have any children, so check and see if the current row
                    //  index had not been set (it will match if this is the first row)
                    //  or we are of type total rows.
                    if ((m_LastRow != m_CurrentRow) && !(m_CurrentRow is TotalRow))
                    {
                        //  Set the last index to the current and return as we've 
                        //  found the last leaf row.
                        m_LastRow = m_CurrentRow;
                        return true;
                    }
                   

                    //  If we hit this, it means the current row was the last row.
                    //  Start walking back up the parent trail until I hit a row
                    //  with siblings and which isn't the start group.
#pragma warning disable
                    while ((null != m_CurrentRow) && (m_StartRow != m_CurrentRow) && !m_CurrentRow.HasSibling(reportRowPosition.reportRPNext))
                    {
                        m_CurrentRow = m_CurrentRow.ParentRow;                        
                    }
#pragma warning restore
                    //  If we hit a row and it wasn't the start row, set the 
                    //  current row to the next sibling
                    if (null != m_CurrentRow && m_StartRow !=  m_CurrentRow)
                    {
                        m_CurrentRow = m_CurrentRow.GetSibling(reportRowPosition.reportRPNext);
                    }
                    else
                    {
                        //  The only other option, since none of the rows had siblings,
                        //  was the current row ended up being the start row.  Make
                        //  sure we did the move next source from the top, and return.                        
                        m_CurrentRow = null;
                    }                    
                }   
            }
            return false;
        }

        /// <summary>
        /// Returns only GroupRows that have children, each before its descendants, excluding the
        /// start row. A start row with no children yields nothing.
        /// </summary>
        private bool InnerMoveNext()
        {
            while (null != m_CurrentRow)
            {
                //  Check to see if the current Row has descendants and if not, move up
                //  the parents until we have a sibling which isn't null
                //  only check against grouprows
                if ((m_StartRow != m_CurrentRow) && (m_LastRow != m_CurrentRow) && HasChildren(m_CurrentRow))
                {
                    // On the next call this row equals m_LastRow, so the walk descends into its
                    // first child instead of returning it again.
                    m_LastRow = m_CurrentRow;
                    return true;
                }

                //  Descend down to the first child if there is one.
                if (HasChildren(m_CurrentRow))
                {
                    m_CurrentRow = (m_CurrentRow as GroupRow).ChildRow(0);
                    continue;
                }

#pragma warning disable
                while ((null != m_CurrentRow) && (m_StartRow != m_CurrentRow) && !m_CurrentRow.HasSibling(reportRowPosition.reportRPNext))
                {
                    m_CurrentRow = m_CurrentRow.ParentRow;                   
                }
#pragma warning restore
                
                // if we haven't found the top row, set the current row to 
                // the next sibling.  Otherwise, we have hit the end.
                if (null != m_CurrentRow && m_StartRow != m_CurrentRow)
                {
                    m_CurrentRow = m_CurrentRow.GetSibling(reportRowPosition.reportRPNext);
                }
                else
                {
                    m_CurrentRow = null;
                }
            }
            return false;
        }

        //  Does a walk to return back names for all rows -
        //  only checks against grouprows for descendants.

        private bool AllMoveNext()
        {
            while (null != m_CurrentRow)
            {
                //  Check to see if it has children, and if so, descend down to the 
                //  first child
                if ((m_StartRow != m_CurrentRow) && (m_LastRow != m_CurrentRow) && HasChildren(m_CurrentRow))
                {
                    m_LastRow = m_CurrentRow;
                    return true;
                }

                if (HasChildren(m_CurrentRow))
                {                    
                    m_CurrentRow = (m_CurrentRow as GroupRow).ChildRow(0);
                    continue;
                }
                else
                {
                    //  We didn't have any children, so check and see if the current row
                    //  index had not been set (it will match if this is the first row)                    
                    if (m_LastRow != m_CurrentRow)
                    {
                        //  Set the last index to the current and return as we've 
                        //  found the last leaf row.
                        m_LastRow = m_CurrentRow;
                        return true;
                    }                    

                    //  If we hit this, it means the current row was the last row.
                    //  Start walking back up the parent trail until I hit a row
                    //  with siblings and which isn't the start group.                
#pragma warning disable
                    while ((null != m_CurrentRow) && (m_StartRow != m_CurrentRow) && !m_CurrentRow.HasSibling(reportRowPosition.reportRPNext))
                    {
                        m_CurrentRow = m_CurrentRow.ParentRow;
                    }
#pragma warning restore

                    //  If we hit a row and it wasn't the start row, set the 
                    //  current row to the next sibling
                    if (null != m_CurrentRow && m_StartRow != m_CurrentRow)
                    {
                        m_CurrentRow = m_CurrentRow.GetSibling(reportRowPosition.reportRPNext);
                    }
                    else
                    {
                        //  The only other option, since none of the rows had siblings,
                        //  was the current row ended up being the start row.  Make
                        //  sure we did the move next source from the top, and return.                        
                        m_CurrentRow = null;
                    }
                }
            }
            return false;
        }

        // Returns true if row is a GroupRow and that has child rows.
        private bool HasChildren(Row row)
        {
            // A TotalRow or plain Row never counts as having children.
            return row is GroupRow && (row as GroupRow).ChildRowCount > 0;
        }
    }
}
