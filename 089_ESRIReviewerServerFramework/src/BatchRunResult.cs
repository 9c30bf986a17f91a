namespace ESRI.ReviewerServer.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// The result of a batch validation run.
    /// </summary>
    public class BatchRunResult
    {
        /// <summary>
        /// The batch run id.
        /// </summary>
        public string batchRunId { get; set; }

        /// <summary>
        /// The batch job file.
        /// </summary>
        public string batchJobFile { get; set; }

        /// <summary>
        /// The batch run context.
        /// </summary>
        public int batchRunContext { get; set; }

        /// <summary>
        /// The batch run status.
        /// </summary>
        public int batchRunStatus { get; set; }

        /// <summary>
        /// The start time of the batch run.
        /// </summary>
        public DateTime batchRunStartTime { get; set; }

        /// <summary>
        /// The end time of the batch run.
        /// </summary>
        public DateTime batchRunEndTime { get; set; }

        /// <summary>
        /// The total number of results.
        /// </summary>
        public int totalResults { get; set; }

        /// <summary>
        /// The total number of validated features.
        /// </summary>
        public int totalValidated { get; set; }

        /// <summary>
        /// Converts this object to a IDictionary&lt;string, object&gt;.
        /// </summary>
        /// <returns>This object contained within a IDictionary&lt;string, object&gt;.</returns>
        public Dictionary<String, Object> ToDictionary()
        {
            // Only public instance properties are included, keyed by their declared names, so
            // renaming a property renames its dictionary key. Each value is read at the time of
            // the call.
            return this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .ToDictionary(propertyInfo => propertyInfo.Name, propertyInfo => propertyInfo.GetValue(this, null));
        }
    }
}
