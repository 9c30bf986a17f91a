/*
 * Holds two report pieces: a sort key and a read-only totals row. SortBy stores an uppercased
 * column name and a direction, built either directly or by scanning an XML element for COLUMNNAME
 * and DIRECTION elements, and prints itself as "NAME asc" or "NAME desc". TotalRow answers cell
 * reads by index or by name. The label cell shows the total text, columns left out of totals read
 * as null, and other cells are computed once through the column's GetTotal and then served from
 * the row's value map. Setting a cell on a total row throws.
 */
using System;
using System.Xml.Linq;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    public class SortBy
    {        
        public SortBy(string strColumnName, reportSortDirection eDirection)
        {
            // Null or empty names are rejected before uppercasing, so this constructor never
            // stores an empty name.
            if (string.IsNullOrEmpty(strColumnName))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "strColumnName"));
            }

            // Stored uppercased, so "Name" becomes "NAME" in ColumnName and ToString.
            m_strColumnName = strColumnName.ToUpper();
            m_eSortDirection = eDirection;
        }

        public SortBy(XElement sortbyElement)
        {
            if (null == sortbyElement)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "sortbyElement"));
            }
            // Descendants walks every nested element, not only direct children, so a deeper match
            // also counts and a later one overwrites an earlier one; unrecognised element names
            // are ignored.
            foreach (XElement curElement in sortbyElement.Descendants())
            {
                switch (curElement.Name.LocalName.ToUpper())
                {
                    case "COLUMNNAME":
                        {
                            if (0 >= curElement.Value.Length)
                            {
                                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingEmptySortByElement, curElement.Name.LocalName));
                            }
                            m_strColumnName = curElement.Value.ToUpper();
                        }
                        break;
                    case "DIRECTION":
                        {
                            m_eSortDirection = ReportUtilities.SortDirectionFromString(curElement.Value);
                            // An unparseable direction comes back as reportSDUnknown and is
                            // rejected; the message uses the column name read so far, which is
                            // null when DIRECTION comes before COLUMNNAME.
                            if (reportSortDirection.reportSDUnknown == m_eSortDirection)
                            {
                                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidSortByDirection, m_strColumnName));
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        public string ColumnName 
        {
            get
            {
                return m_strColumnName;
            }
        }
        
        public reportSortDirection SortDirection
        {
            get
            {
                return m_eSortDirection;
            }
        }

        public override string ToString()
        {
            // Anything but descending, unknown included, prints as "asc"; a descending key on NAME
            // gives "NAME desc".
            string direction = m_eSortDirection == reportSortDirection.reportSDDescending ? "desc" : "asc";
            return m_strColumnName + " " + direction;
        }

        public static string SortDirectionToString(reportSortDirection eSortDirection)
        {
            // Unlike ToString, unknown maps to "unknown"; any value outside the three named ones
            // falls through to "asc".
            if (reportSortDirection.reportSDAscending == eSortDirection)
            {
                return "asc";
            }
            else if (reportSortDirection.reportSDDescending == eSortDirection)
            {
                return "desc";
            }
            else if (reportSortDirection.reportSDUnknown == eSortDirection)
            {
                return "unknown";
            }
            return "asc";
        }

        private string m_strColumnName;
        private reportSortDirection m_eSortDirection;
    }

    public class TotalRow : Row
    {
        private string m_strTotal = "";

        internal TotalRow(Report report)
            : base(report, reportRowType.reportRTTotalRow)
        {
            // The label comes from the resource string and replaces the empty initial value.
            m_strTotal = ReviewerEngineDotNet.ReportingTotalRowValue; 
        }

        public override object this[int iColumnIndex]
        {
            get
            {
                Column iColumn = Report.Columns(iColumnIndex);
                // Only indices already in the value map are answered; any other index reaches the
                // out-of-range exception at the end.
                if(m_ColumnIndexToValues.ContainsKey(iColumnIndex))
                {
                    // The label cell is the parent group's GroupBy column, or column 0 when there
                    // is no parent; a total under a group on the column at index 2 shows the label
                    // in cell 2.
                    if((null !=this.ParentRow && iColumnIndex == this.Report.IndexOfColumn(this.ParentRow.GroupBy.ColumnName))
                        || (null == this.ParentRow && 0 == iColumnIndex))
                    {
                        m_ColumnIndexToValues[iColumnIndex] = m_strTotal;
                        return m_strTotal;
                    }
                    else if(false == iColumn.IncludeInTotals)
                    {
                        return null;
                    }
                    else if(null != m_ColumnIndexToValues[iColumnIndex])
                    {
                        return m_ColumnIndexToValues[iColumnIndex];
                    }
                    else
                    {
                        // The first read computes the total and stores it, so later reads of the
                        // same cell return the stored value without recomputing.
                        object x = iColumn.GetTotal(this);
                        m_ColumnIndexToValues[iColumnIndex] = x;
                        return x;
                    }
                }
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
            }
            set
            {
                // Both indexers throw on every set, which keeps total rows read-only.
                throw new Exception(ReviewerEngineDotNet.ReportingErrorSettingTotalRow);
            }
        }

        public override object this[string strColumnName]
        {
            get
            {
                // After the name is resolved to an index, the integer indexer's rules apply,
                // including its exception for indices not in the map.
                int iIndex = Report.IndexOfColumn(strColumnName);
                return this[iIndex];   
            }
            set
            {
                throw new Exception(ReviewerEngineDotNet.ReportingErrorSettingTotalRow);
            }
        }
    } 
}
