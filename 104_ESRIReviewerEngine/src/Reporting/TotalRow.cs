/*
 * Row that shows a label in its grouping column and a total in each other included column. Each
 * total is computed on first read through the column and cached in the inherited value slots, and
 * every write is refused.
 */
using System;

namespace ESRI.Reviewer.Engine.Reporting
{
    public class TotalRow : Row
    {
        private string m_strTotal = "";

        internal TotalRow(Report report)
            : base(report, reportRowType.reportRTTotalRow)
        {
            m_strTotal = ReviewerEngineDotNet.ReportingTotalRowValue;
        }

        public override object this[int iColumnIndex]
        {
            get
            {
                Column col = Report.Columns(iColumnIndex);

                if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
                {                    
                    // The label goes in the parent group's grouping column, or in column 0 for a
                    // report-level total row with no parent.
                    if ((null != ParentRow && iColumnIndex == Report.IndexOfColumn(ParentRow.GroupBy.ColumnName)) ||
                        (null == ParentRow && 0 == iColumnIndex))
                    {
                        m_ColumnIndexToValues[iColumnIndex] = m_strTotal;
                        return m_strTotal;
                    }
                    // Columns excluded from totals read as null.
                    if (!col.IncludeInTotals)
                    {
                        return null;
                    }

                    // A null slot means the total has not been computed yet, so a total that
                    // itself comes back null is computed again on each read.
                    if (null != m_ColumnIndexToValues[iColumnIndex])
                    {
                        return m_ColumnIndexToValues[iColumnIndex];
                    }

                    // Get total.                    
                    object objGetTotal = col.GetTotal(this);                    
                    m_ColumnIndexToValues[iColumnIndex] = objGetTotal;
                    return objGetTotal;
                }
                // An index with no slot, meaning one outside 0..ColumnCount-1 as it was at
                // construction, throws.
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
            }

            set
            {
                throw new Exception(ReviewerEngineDotNet.ReportingErrorSettingTotalRow);
            }
        }

        public override object this[string strColumnName]
        {
            get
            {
                // Resolves the name to an index and reuses the integer indexer, so the same label,
                // total and range rules apply.
                int iColIndex = Report.IndexOfColumn(strColumnName);
                return this[iColIndex];
            }

            set
            {
                throw new Exception(ReviewerEngineDotNet.ReportingErrorSettingTotalRow);
            }
        }
    }
}
