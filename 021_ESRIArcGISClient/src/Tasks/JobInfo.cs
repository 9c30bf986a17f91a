/*
 * Turns a geoprocessing job reply in JSON into a JobInfo with read-only properties for the job id,
 * status and server messages. FromJson reads each key only when it is present. Any parse failure
 * is caught, so a missing or bad reply still yields a JobInfo with default values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Information regarding the submitted job.
    /// </summary>
    public class JobInfo
    {
        /// <summary>
        /// Gets the job's unique identifier.
        /// </summary>
        /// <value>The job id.</value>
        public string JobId { get; private set; }

        /// <summary>
        /// Gets the job's status.
        /// </summary>
        /// <value>The job status.</value>
        public esriJobStatus JobStatus { get; private set; }

        /// <summary>
        /// Gets the messages returned from the server.
        /// </summary>
        /// <value>The messages from the server.</value>
        public List<GPMessage> Messages { get; private set; }

        internal JobInfo(string jobId, esriJobStatus status, List<GPMessage> messages)
        {
            JobId = jobId;
            JobStatus = status;
            Messages = messages;
        }

        internal static JobInfo FromJson(string json)
        {
            string jobId = "";
            // These are the defaults for any key that is absent or fails to parse: an empty id,
            // esriJobNew, and an empty message list.
            esriJobStatus jobStatus = esriJobStatus.esriJobNew;
            List<GPMessage> messages = new List<GPMessage>();

            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                IDictionary<string, object> dictionary = serializer.DeserializeObject(json) as IDictionary<string, object>;

                if(dictionary != null)
                {
                    if(dictionary.ContainsKey("jobId"))
                    {
                        jobId = dictionary["jobId"] as string;
                    }
                    if(dictionary.ContainsKey("jobStatus"))
                    {
                        // The match ignores case. An unknown status name or a non-string value
                        // throws, and the outer catch swallows it. The status then keeps its
                        // default, while a jobId read earlier is kept.
                        jobStatus = (esriJobStatus)Enum.Parse(typeof(esriJobStatus), (string)dictionary["jobStatus"], true);
                    }
                    if(dictionary.ContainsKey("messages"))
                    {
                        IEnumerable<object> enumerableMessages = dictionary["messages"] as IEnumerable<object>;
                        // If an element is not a Dictionary, the cast throws out of the loop. The
                        // outer catch then keeps only the messages added so far.
                        foreach (Dictionary<string, object> binaryMessage in enumerableMessages)
                        {
                            // This inner catch skips a single message that lacks "description" or
                            // "type" without dropping the others.
                            try
                            {
                                messages.Add(new GPMessage(binaryMessage["description"] as string,
                                                           ArcGISJsonReader.GPMessageTypeFromString(binaryMessage["type"] as string)));
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch { }

            return new JobInfo(jobId, jobStatus, messages);
        }
    }
}
