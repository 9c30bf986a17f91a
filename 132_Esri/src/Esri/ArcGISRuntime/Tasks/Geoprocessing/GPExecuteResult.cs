using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Holds the result from a server-based Execute task, used both in synchronous and asynchronous execution.
  /// </summary>
  public class GPExecuteResult
  {
    /// <summary>
    /// Initializes a new instance of the GPExecuteResult class with no properties.
    /// </summary>
    private GPExecuteResult()
    {
    }

    /// <summary>
    /// Gets a collection of GPParameters that have come back from the server.
    /// </summary>
    public IReadOnlyList<GPParameter> OutParameters { get; private set; }

    /// <summary>
    /// Gets the collection of messages that have come back from a server.
    /// </summary>
    public IReadOnlyList<GPMessage> Messages { get; private set; }

    /// <summary>
    /// Create a GPResult from json string received from the server.
    /// </summary>
    /// <param name="jsonDictionary">Json response from the server as a dictionary</param>
    /// <returns>A new instance of a GpParameter</returns>
    internal static GPExecuteResult FromJsonDictionary(IDictionary<string, object> jsonDictionary)
    {
      // Null input gives a null result rather than an empty one.
      if (jsonDictionary == null)
      {
        return null;
      }

      GPExecuteResult result = new GPExecuteResult();

      // A missing or non-list "results" leaves OutParameters null, not empty.
      if (jsonDictionary.ContainsKey("results") && jsonDictionary["results"] is IEnumerable)
      {
        List<GPParameter> parms = new List<GPParameter>();
        // Each entry must be a dictionary; any other element throws an invalid cast here.
        foreach (IDictionary<string, object> param in jsonDictionary["results"] as IEnumerable)
        {
          // Entries missing required keys add null, keeping the server's order.
          parms.Add(GPParameter.FromJsonDictionary(param));
        }

        result.OutParameters = new ReadOnlyCollection<GPParameter>(parms);
      }

      // A missing "messages" leaves Messages null.
      if (jsonDictionary.ContainsKey("messages") && jsonDictionary["messages"] is IEnumerable)
      {
        List<GPMessage> messages = new List<GPMessage>();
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
