using System;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Compares Reviewer table records field by field in the order of the given columns, each in
    /// its own sort order. Equals tells whether two records fall in the same group; GroupLevel is
    /// then the index of the first column where they differ.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevTableRecordFieldsComparer : IComparer<RevTableRecord>
    {
        private List<KeyValuePair<string, eSortOrder>> m_lstColumns;
        private bool m_bSort;

        public RevTableRecordFieldsComparer(Dictionary<string, eSortOrder> columns, bool bSort)
        {
            m_lstColumns = (columns == null) ? new List<KeyValuePair<string, eSortOrder>>() : new List<KeyValuePair<string, eSortOrder>>(columns);
            m_bSort = bSort;
            GroupLevel = -1;
        }

        /// <summary>
        /// Index of the first column where the last compared records differ; -1 when they are equal.
        /// </summary>
        public int GroupLevel { get; private set; }

        public int Compare(RevTableRecord x, RevTableRecord y)
        {
            GroupLevel = -1;
            for (int i = 0; i < m_lstColumns.Count; i++)
            {
                int iResult = CompareValues(x[m_lstColumns[i].Key], y[m_lstColumns[i].Key]);
                if (0 != iResult)
                {
                    GroupLevel = i;
                    if (m_bSort && m_lstColumns[i].Value == eSortOrder.eDescending)
                        iResult = -iResult;
                    return iResult;
                }
            }
            return 0;
        }

        public bool Equals(RevTableRecord x, RevTableRecord y)
        {
            return 0 == Compare(x, y);
        }

        private static int CompareValues(object a, object b)
        {
            bool bNullA = (a == null || a is DBNull);
            bool bNullB = (b == null || b is DBNull);
            if (bNullA || bNullB)
                return bNullA == bNullB ? 0 : (bNullA ? -1 : 1);
            if (a is string || b is string)
                return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            IComparable ca = a as IComparable;
            if (ca != null && a.GetType() == b.GetType())
                return ca.CompareTo(b);
            try
            {
                return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            }
            catch (Exception)
            {
                return string.Compare(a.ToString(), b.ToString(), StringComparison.Ordinal);
            }
        }
    }
}
