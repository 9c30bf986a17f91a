using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Holds information about the submitted job - Id, its status, and any errors it had.
  /// </summary>
  public class GPJobInfo
  {
    /// <summary>
    /// Initializes a new instance of the GpJobInfo class with no properties.
    /// </summary>
    private GPJobInfo()
    {
    }

    /// <summary>
    /// Gets an identifier for the job that is now running on the server.
    /// </summary>
    public string JobID { get; private set; }

    /// <summary>
    /// Gets the status of the job from the GPJobStatus enumeration.
    /// </summary>
    public GPJobStatus JobStatus { get; private set; }

    /// <summary>
    /// Gets the collection of result GPParameters for the job once it is complete successfully.
    /// These parameters each have a URL to the specific resulting output of the job from the server.
    /// </summary>
    public IReadOnlyList<GPParameter> Results { get; private set; }

    /// <summary>
    /// Gets the merged collection of GPParameters containing the resulting input parameters
    /// used by the job and any default values previously present in the Geoprocessing service.
    /// These parameters each have a URL to the specific resulting output of the job from the server.
    /// </summary>
    public IReadOnlyList<GPParameter> Inputs { get; private set; }

    /// <summary>
    /// Gets the collection of messages that have come back from a server.
    /// </summary>
    public IReadOnlyList<GPMessage> Messages { get; private set; }

    /// <summary>
    /// Create a GPJobInfo from a json response from the server.
    /// </summary>
    /// <param name="jsonDictionary">Json response from the server as a dictionary</param>
    /// <returns>A new instance of a GPJobInfo</returns>
    internal static GPJobInfo FromJsonDictionary(IDictionary<string, object> jsonDictionary)
    {
      // Null input gives null.
      if (jsonDictionary == null)
      {
        return null;
      }

      GPJobInfo result = new GPJobInfo();

      // extract the job id
      if (jsonDictionary.ContainsKey("jobId"))
      {
        result.JobID = jsonDictionary["jobId"] as string;
      }

      // extract the job status
      if (jsonDictionary.ContainsKey("jobStatus"))
      {
        string status = jsonDictionary["jobStatus"] as string;
        if (!String.IsNullOrEmpty(status))
        {
          // The "esriJob" prefix is removed before the status is parsed, e.g. "esriJobSucceeded"
          // becomes "Succeeded"; an unknown name throws.
          result.JobStatus = (GPJobStatus)Enum.Parse(typeof(GPJobStatus), status.Replace("esriJob", String.Empty), false);
        }
      }

      // extract the result parameters
      if (jsonDictionary.ContainsKey("results") && jsonDictionary["results"] is IDictionary<string, object>)
      {
        // Results are a map from name to value, unlike the array form used by the execute
        // response.
        IDictionary<string, object> resultParms = jsonDictionary["results"] as IDictionary<string, object>;
        List<GPParameter> gpParms = new List<GPParameter>();

        if (resultParms != null && resultParms.Count > 0)
        {
          foreach (var parm in resultParms)
          {
            // Only object values are kept, as their JSON text inside GPString; plain values are
            // dropped.
            if (parm.Value is JsonDictionary)
            {
              gpParms.Add(new GPString(parm.Key, (parm.Value as JsonDictionary).Stringify()));
            }
          }
        }

        // An empty map still gives an empty list, while a missing "results" leaves Results null.
        result.Results = new ReadOnlyCollection<GPParameter>(gpParms);
      }

      // extract the input parameters
      if (jsonDictionary.ContainsKey("inputs") && jsonDictionary["inputs"] is IDictionary<string, object>)
      {
        IDictionary<string, object> parms = jsonDictionary["inputs"] as IDictionary<string, object>;
        List<GPParameter> gpParms = new List<GPParameter>();

        if (parms != null && parms.Count > 0)
        {
          foreach (var parm in parms)
          {
            // Same rule as results: only object values are kept, as JSON text.
            if (parm.Value is JsonDictionary)
            {
              gpParms.Add(new GPString(parm.Key, (parm.Value as JsonDictionary).Stringify()));
            }
          }
        }

        result.Inputs = new ReadOnlyCollection<GPParameter>(gpParms);
      }

      if (jsonDictionary.ContainsKey("messages") && jsonDictionary["messages"] is IEnumerable)
      {
        List<GPMessage> messages = new List<GPMessage>();
        // Elements that are not dictionaries throw an invalid cast.
        foreach (IDictionary<string, object> param in jsonDictionary["messages"] as IEnumerable)
        {
          messages.Add(GPMessage.FromJsonDictionary(param));
        }

        result.Messages = new ReadOnlyCollection<GPMessage>(messages);
      }

      return result;
    }
  }
}
