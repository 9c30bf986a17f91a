using System;
using System.Xml.Linq;

namespace ESRI.Reviewer.Engine.Reporting
{
    /// <summary>
    /// This class is responsible for encapsulating the report sortby information.
    /// </summary>
    public class SortBy
    {
        private string m_strColumnName;
        /// <summary>
        /// Holds the enum's zero value until a constructor sets it.
        /// </summary>
        private reportSortDirection m_eSortDirection = new reportSortDirection();

        public SortBy(string strColumnName, reportSortDirection eDirection)
        {
            //  Make sure the column name isn't empty.
            if (string.IsNullOrEmpty(strColumnName))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "strColumnName"));
            }
            // The name is stored upper-cased with the invariant culture, so comparisons against
            // ColumnName must use upper-case names.
            m_strColumnName = strColumnName.ToUpperInvariant();
            m_eSortDirection = eDirection;
        }

        /// <summary>
        /// Element names are matched at any depth and in any letter case, and a later duplicate
        /// overwrites an earlier one. A missing COLUMNNAME leaves the name null, and a missing
        /// DIRECTION keeps the default.
        /// </summary>
        public SortBy(XElement sortbyElement)
        {
            //  Make sure the element isn't null
            if (null == sortbyElement)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "sortbyElement"));
            }

            //  Loop through the elements, only interested in this where the name is
            //  "COLUMNNAME" and "DIRECTION"
            foreach (XElement element in sortbyElement.Descendants())
            {
                switch (element.Name.LocalName.ToUpperInvariant())
                {
                    case ("COLUMNNAME"):
                        {
                            if (0 < (element.Value).Length)
                            {
                                m_strColumnName = element.Value.ToUpperInvariant();
                            }
                            else
                            {
                                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingEmptySortByElement, element.Name.LocalName));
                            }
                        }
                        break;

                    case ("DIRECTION"):
                        {
                            m_eSortDirection = ReportUtilities.SortDirectionFromString(element.Value);
                            if (reportSortDirection.reportSDUnknown == m_eSortDirection)
                            {
                                // If DIRECTION comes before COLUMNNAME, the message is built while
                                // the name is still null.
                                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidSortByDirection, m_strColumnName));
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The name of the column (attribute field) used to sort the report.
        /// </summary>
        public string ColumnName 
        {
            get { return m_strColumnName; }
        }

        /// <summary>
        /// Indicates whether the sort is performed by ascending or descending order.
        /// </summary>
        public reportSortDirection SortDirection 
        {
            get { return m_eSortDirection; }
        }

        /// <summary>
        /// The human readable string representation of the SortBy instance.
        /// </summary>
        public override string ToString()
        {
            // Every direction except descending prints as "asc", e.g. "NAME desc" or "NAME asc".
            string strDirection = "asc";
            if (m_eSortDirection == reportSortDirection.reportSDDescending)
            {
                strDirection = "desc";
            }
            return m_strColumnName + " " + strDirection;
        }

        /// <summary>
        /// Utility method to translate a reportSortDirection enum value into a
        /// human readable string.
        /// </summary>        
        public static string SortDirectionToString(reportSortDirection eSortDirection)
        {            
            // Unlike ToString, Unknown prints as "unknown". Any other unmatched value still gives
            // "asc".
            if(reportSortDirection.reportSDAscending == eSortDirection)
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
    }
}
