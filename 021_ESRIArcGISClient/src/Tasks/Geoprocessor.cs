using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A geoprocessing task at a service URL; also builds the URLs of a task's jobs and results.
    /// </summary>
    public class Geoprocessor : TaskBase
    {
        public Geoprocessor() { }

        public Geoprocessor(string url) : base(url) { }

        /// <summary>
        /// {url}/{path}, with the parameters appended as a query.
        /// </summary>
        internal static string BuildParameterizedUrl(string url, string path, IDictionary<string, string> parameters)
        {
            string result = url == null ? path : url.TrimEnd('/') + "/" + path;
            if (parameters != null && parameters.Count > 0)
                result = WebRequest.CreateUrl(result, WebRequest.GetUrlEncodedQueryString(parameters));
            return result;
        }
    }
}
