using System;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// The session's user-interface state shared by every SessionUI object: the name of the results table the
    /// session works on, and the reviewer table that name stands for.
    /// </summary>
    public class SessionUI
    {
        private static string s_strWorkingReviewTable = "REVIEW_RESULTS";

        /// <summary>
        /// The results table the session works on; shared, so a change is seen by every SessionUI.
        /// </summary>
        public string WorkingReviewTable
        {
            get { return s_strWorkingReviewTable; }
            set { s_strWorkingReviewTable = value; }
        }

        /// <summary>
        /// The reviewer table a table name stands for: the results tables are the main table; otherwise the
        /// name of a table of the enumeration.
        /// </summary>
        public Public.Engine.revTables FindTableEnumeration(string strTableName)
        {
            if (string.Equals(strTableName, "REVIEW_RESULTS", StringComparison.OrdinalIgnoreCase)
                || string.Equals(strTableName, "MAINTENANCE_RESULTS", StringComparison.OrdinalIgnoreCase)
                || string.Equals(strTableName, "REVTABLEMAIN", StringComparison.OrdinalIgnoreCase))
                return Public.Engine.revTables.reviewerMainTable;
            Public.Engine.revTables eTable;
            if (Enum.TryParse(strTableName, true, out eTable))
                return eTable;
            throw new ArgumentException("No reviewer table is named " + strTableName, "strTableName");
        }
    }
}
