namespace ESRI.ReviewerServer.Framework
{
    using ESRI.ReviewerServer.Framework.Utils;
    using System.Collections.Generic;

    /// <summary>
    /// A class to hosts the results of a accuracy query.
    /// </summary>
    public class AccuracyResults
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
        public IDictionary<string, Accuracy> Results { get; set; }

        /// <summary>
        /// A message containing any additional information about the result.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        ///  Simple construction of an AccuracyResults object.
        /// </summary>
        public AccuracyResults()
        {
            // Every member starts unset, so Results stays null until a caller assigns it; readers
            // must check it before enumerating.
            this.ParameterName = null;
            this.ResultCount = 0;
            this.Results = null;
            this.Message = null;
        }

 
        /// <summary>
        ///  COnstructor used when all parts of teh accuracy result are available.
        /// </summary>
        /// <param name="parameterName">parameter name</param>
        /// <param name="resultCount">total count of reuslts</param>
        /// <param name="results">actaul results dictionary</param>
        /// <param name="message">associated message</param>
        public AccuracyResults(string parameterName, int resultCount, IDictionary<string, Accuracy> results, string message)
        {
            // The values are stored as given, with no check that resultCount matches the number of
            // entries in results.
            this.ParameterName = parameterName;
            this.ResultCount = resultCount;
            this.Results = results;
            this.Message = message;
        }

        /// <summary>
        /// A set of accuracy results.
        /// </summary>
        public class Accuracy
        {
            /// <summary>
            /// Default constructor.
            /// </summary>
            public Accuracy()
            {
                // The three totals start at zero so a result can be built up by adding to each
                // count.
                this.TotalDistinctErrors = 0;
                this.TotalErrors = 0;
                this.TotalFeatures = 0;
            }

            /// <summary>
            /// The total number of features.
            /// </summary>
            public int TotalFeatures { get; set; }

            /// <summary>
            /// The total number of errors.
            /// </summary>
            public int TotalErrors { get; set; }

            /// <summary>
            /// The total number of distinct errors.
            /// </summary>
            public int TotalDistinctErrors { get; set; }
        }
    }
}
