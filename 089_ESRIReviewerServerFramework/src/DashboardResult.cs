namespace ESRI.ReviewerServer.Framework
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A class to host the results of a dashboard query.
    /// </summary>
    public class DashboardResults
    {
        /// <summary>
        /// The dashboard query parameter name for the result.
        /// </summary>
        public string ParameterName { get; set; }
        /// <summary>
        /// The total number of results within the Results property.
        /// </summary>
        public int ResultCount { get; set; }
        /// <summary>
        /// A dictionary containing the results of the dashboard query.
        /// </summary>
        public IDictionary<object, int> Results { get; set; }
        /// <summary>
        /// A message containing any additional information about the result.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Simple construction Of a DashboardResult object
        /// </summary>
        public DashboardResults()
        {
            // Results stays null until assigned, so readers must check it before enumerating.
            this.ParameterName = null;
            this.ResultCount = 0;
            this.Results = null;
            this.Message = null;
        }

        /// <summary>
        /// Constructor used when all parts of the dashboard result are available.
        /// </summary>
        /// <param name="parameterName">parameter name</param>
        /// <param name="resultCount">total count of results</param>
        /// <param name="results">actual results dictionary</param>
        /// <param name="message">associated message</param>
        public DashboardResults(string parameterName, int resultCount, IDictionary<object, int> results, string message)
        {
            // The count and dictionary are stored as given; nothing here ties ResultCount to
            // Results.Count.
            this.ParameterName = parameterName;
            this.ResultCount = resultCount;
            this.Results = results;
            this.Message = message;
        }
    }

    /// <summary>
    /// A simple Dictionary Comparer usefor sorting dashboard results lists.
    /// </summary>
    public class SortedObjectDictionaryComparer : IComparer<object>
    {
        #region IComparer<object> Members

        /// <summary>
        /// Comparer to be use to sorting object based dictionary keys
        /// </summary>
        /// <param name="x">value on left of comparison</param>
        /// <param name="y">value on right of comparison</param>
        /// <returns>result of the comparison</returns>
        public int Compare(object x, object y)
        {
            // We cannot compare different object types.  Order them by the hash code.
            if (x.GetType() != y.GetType())
            {
                // Keys of different runtime types are ordered by hash code, so an int key and a
                // string key still get an order, but one with no meaning. A null x or y throws
                // here, because GetType is called on it.
                return x.GetHashCode().CompareTo(y.GetHashCode());
            }

            switch (System.Type.GetTypeCode(x.GetType()))
            {
                // Int16, Int32 and Int64 values of the same type are widened to long before
                // comparing, so 5 sorts before 12 numerically rather than as text.
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    return Convert.ToInt64(x).CompareTo(Convert.ToInt64(y));
                case TypeCode.String:
                    // Strings compare with the current culture's rules, not ordinal order.
                    return ((string)x).CompareTo((string)y);
                case TypeCode.Double:
                    return ((double)x).CompareTo((double)y);
                default:
                    // Any other type of the same kind, such as decimal, DateTime or Single, is
                    // compared through IComparable when it supports it, otherwise by hash code.
                    IComparable comparable = x as IComparable;
                    if (comparable != null)
                    {
                        return comparable.CompareTo(y);
                    }
                    return x.GetHashCode().CompareTo(y.GetHashCode());
            }
        }
        #endregion
    }
}
