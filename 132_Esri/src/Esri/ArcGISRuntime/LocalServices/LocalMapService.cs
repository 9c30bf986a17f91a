using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.LocalServices
{
  /// <summary>
  /// Provides services with maps to the user.
  /// </summary>
  public class LocalMapService : LocalService
  {
    /// <summary>
    /// Constructs a new instance of a LocalMapService.
    /// </summary>
    /// <param name="path">The absolute path to a .mpk file.</param>
    public LocalMapService(string path)
      : base(path)
    {
    }

    /// <summary>
    /// Constructs a new instance of a LocalMapService.
    /// </summary>
    /// <param name="path">The absolute path to a .mpk file.</param>
    /// <param name="maxRecords">Maximum number of records the server will return.</param>
    public LocalMapService(string path, int maxRecords)
      : base(path)
    {
      // Goes through the MaxRecords setter, so a negative value throws here in the constructor
      // rather than at start.
      MaxRecords = maxRecords;
    }

    /// <summary>
    /// Constructs a new instance of a LocalMapService.
    /// </summary>
    /// <param name="path">The absolute path to a .mpk file.</param>
    /// <param name="maxRecords">Maximum number of records the server will return.</param>
    /// <param name="enableDynamicLayers">Whether or not to include the functionality of
    /// the 'MapServer/dynamicLayer' endpoint.</param>
    public LocalMapService(string path, int maxRecords, bool enableDynamicLayers)
      : base(path)
    {
      // The setters run while the service is not yet active, so the running-service check cannot
      // fire from a constructor.
      MaxRecords = maxRecords;
      EnableDynamicLayers = enableDynamicLayers;
    }

    /// <summary>
    /// The maximum amount of records the server can return at one time.
    /// </summary>
    private int _maximumRecords = 1000;

    /// <summary>
    /// Whether or not to include the functionality of the 'MapServer/dynamicLayer' endpoint.
    /// </summary>
    private bool _enableDynamicLayers;

    /// <summary>
    /// Detail about the dynamic layers.
    /// </summary>
    private WorkspaceInfoCollection _dynamicWorkspaces = new WorkspaceInfoCollection();

    /// <summary>
    /// Set from the MapServer endpoint on start and cleared to null on stop; null means no running
    /// service.
    /// </summary>
    private string _urlMapService;

    /// <summary>
    /// Makes the dynamic workspaces editable only while the service is not running.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void OnIsActiveChanged()
    {
      // Locks the collection and each workspace together so no entry can change while the running
      // service uses the values it was started with.
      if (_dynamicWorkspaces == null)
      {
        return;
      }
      _dynamicWorkspaces.Editable = !IsActive;
      foreach (WorkspaceInfo workspaceInfo in _dynamicWorkspaces)
      {
        workspaceInfo.Editable = !IsActive;
      }
    }

    /// <summary>
    /// Starts the given map service.
    /// </summary>
    /// <param name="path">Absolute path to a .mpk file on the local machine.</param>
    /// <returns></returns>
    public static async Task<LocalMapService> StartAsync(string path)
    {
      var service = new LocalMapService(path);
      await service.StartAsync();
      return service;
    }

    /// <summary>
    /// Starts the given map service.
    /// </summary>
    /// <param name="path">Absolute path to a .mpk file on the local machine.</param>
    /// <param name="maxRecords">Maximum number of records the server can return.</param>
    /// <returns></returns>
    public static async Task<LocalMapService> StartAsync(string path, int maxRecords)
    {
      var service = new LocalMapService(path, maxRecords);
      await service.StartAsync();
      return service;
    }

    /// <summary>
    /// Starts the given map service.
    /// </summary>
    /// <param name="path">Absolute path to a .mpk file on the local machine.</param>
    /// <param name="maxRecords">Maximum number of records the server can return.</param>
    /// <param name="enableDynamicLayers">Whether or not to include the functionality of
    /// the 'MapServer/dynamicLayer' endpoint.</param>
    /// <returns></returns>
    public static async Task<LocalMapService> StartAsync(string path, int maxRecords, bool enableDynamicLayers)
    {
      var service = new LocalMapService(path, maxRecords, enableDynamicLayers);
      await service.StartAsync();
      return service;
    }

    /// <summary>
    /// Gets/Sets whether or not to include the functionality of the 'MapServer/dynamicLayer' endpoint.
    /// </summary>
    public bool EnableDynamicLayers
    {
      get
      {
        return _enableDynamicLayers;
      }
      set
      {
        if (IsActive)
        {
          throw new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_Property0CantChangeWhenServiceRunning"),
                                                            "EnableDynamicLayers"));
        }
        _enableDynamicLayers = value;
        OnPropertyChanged("EnableDynamicLayers");
      }
    }

    /// <summary>
    /// Gets/Sets the information about the dynamic workspaces.
    /// </summary>
    public WorkspaceInfoCollection DynamicWorkspaces
    {
      get
      {
        return _dynamicWorkspaces;
      }

      set
      {
        if (IsActive)
        {
          throw new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_Property0CantChangeWhenServiceRunning"),
            "DynamicWorkspaces"));
        }
        _dynamicWorkspaces = value;
        OnPropertyChanged("DynamicWorkspaces");
      }
    }

    /// <summary>
    /// Starts the map service. If the service fails to start an exception will be thrown and ErrorMessage
    /// will contain the error reported by the service.
    /// 
    /// Map services in editing mode will create a local copy of the geodatabase workspace, and any direct changes to
    /// the workspace will not be shown by the service. Create a new service to start with the edited geodatabase.
    /// </summary>
    public override Task StartAsync()
    {
      return base.StartAsync();
    }

    /// <summary>
    /// To create a parameter dictionary used to start the service.
    /// </summary>
    /// <returns>The parameters to create this service.</returns>
    internal override IDictionary<string, string> GetCreateParameters()
    {
      // Duplicate workspace ids are rejected before any parameter is built, so a bad collection
      // fails without a partial dictionary; a null or empty collection skips the check.
      if (DynamicWorkspaces != null && DynamicWorkspaces.Count > 0)
      {
        // Test if the DynamicWorkspaces contain duplicated id
        if (DynamicWorkspaces.Distinct(new WorkspaceInfoComparer()).Count() != DynamicWorkspaces.Count)
        {
          throw new ArgumentException(string.Format(Properties.Resources.GetString("MapService_0in1MustHaveUniqueIds"),
           "WorkspaceInfos", "DynamicWorkspaces"));
        }
      }

      // MaxRecords uses the invariant culture so the number is never written with locale-specific
      // digits or separators.
      var parameters = new Dictionary<string, string>
        {
          {"type", "MapServer"},
          {"maxRecords", MaxRecords.ToString(CultureInfo.InvariantCulture)}
        };

      if (EnableDynamicLayers)
      {
        // A flag parameter with a null value: its presence turns the feature on and the value
        // carries nothing.
        parameters.Add("enableDynamicLayers", null);
      }

      // The key is only added when there are workspaces, so an empty collection sends nothing
      // rather than an empty JSON array.
      if (DynamicWorkspaces != null && DynamicWorkspaces.Count > 0)
      {
        var serializableWorkspaceInfos = DynamicWorkspaces.Select(wi => new SerializableWorkspaceInfo(wi));
        parameters.Add("dynamicDataWorkspaces", SerializeArray(serializableWorkspaceInfos));
      }
      return parameters;
    }

    /// <summary>
    /// Serializes as T[] so the output is a JSON array, for example "[{...},{...}]", rather than
    /// one object; an empty input gives "[]".
    /// </summary>
    private static string SerializeArray<T>(IEnumerable<T> objects)
    {
      var stream = new MemoryStream();

      var jsonSerializer = new DataContractJsonSerializer(typeof (T[]));
      jsonSerializer.WriteObject(stream, objects.ToArray());

      var serializedBytes = stream.ToArray();
      // DataContractJsonSerializer writes UTF-8, so decoding with UTF-8 gives back the same text.
      return Encoding.UTF8.GetString(serializedBytes, 0, serializedBytes.Length);
    }

    /// <summary>
    /// Tries to get a <see cref="LocalMapService" /> object given the path. If it has been
    /// created on the server, it will return the existing one. Otherwise it will create
    /// a new instance.
    /// </summary>
    /// <param name="path">Absolute path to the MPK.</param>
    /// <param name="maxRecords">Maximum records the server should return at one call.</param>
    /// <param name="enableDynamicLayers">Whether to enable dynamic layers.</param>
    /// <returns></returns>
    internal static LocalMapService FindMapServiceByPath(string path, int? maxRecords, bool? enableDynamicLayers)
    {
      // Stored services are compared by full path, so a relative path must be expanded first or it
      // would never match.
      var fullPath = FileUtils.MakeFullPath(path);

      return LocalServer.Services.OfType<LocalMapService>().FirstOrDefault
                              (s =>
                               {
                                 // A null maxRecords or enableDynamicLayers matches any value; the
                                 // first service that satisfies every given criterion is returned,
                                 // or null if none does.
                                 if (fullPath == s.FullPath &&
                                     (!enableDynamicLayers.HasValue || (enableDynamicLayers == s.EnableDynamicLayers))
                                   )
                                 {
                                   return (!maxRecords.HasValue || (maxRecords == s.MaxRecords));
                                 }
                                 return false;
                               }
                              );
    }

    /// <summary>
    /// Gets the URL to the MapServer endpoint for this service, if available.
    /// </summary>
    public string UrlMapService
    {
      get
      {
        return _urlMapService;
      }
      internal set
      {
        _urlMapService = value;
        OnPropertyChanged("UrlMapService");
      }
    }

    /// <summary>
    /// Completes the logic of StartAsync.
    /// </summary>
    /// <param name="endpoints"></param>
    internal override void CompleteStartService(IDictionary<string, string> endpoints)
    {
      string urlMapService;
      // Start fails if the server did not report a MapServer endpoint, and the URL stays unset in
      // that case.
      if (!endpoints.TryGetValue("MapServer", out urlMapService))
      {
        throw new LocalServerException(string.Format(Properties.Resources.GetString("Generic_ServiceNotImplement0Endpoint"), "MapServer"));
      }
      //success
      UrlMapService = urlMapService;
    }

    /// <summary>
    /// Returns the GeometryType that corresponds with an esriGeometryType string.
    /// </summary>
    /// <param name="esriGeometryType"></param>
    /// <returns></returns>
    internal GeometryType ToGeometryType(string esriGeometryType)
    {
      // The match is exact and case-sensitive; any other string, null included, gives Unknown.
      switch (esriGeometryType)
      {
        case "esriGeometryPoint":
          return GeometryType.Point;

        case "esriGeometryMultipoint":
          return GeometryType.Multipoint;

        case "esriGeometryPolyline":
          return GeometryType.Polyline;

        case "esriGeometryPolygon":
          return GeometryType.Polygon;

        case "esriGeometryEnvelope":
          return GeometryType.Envelope;

        default:
          return GeometryType.Unknown;
      }
    }

    /// <summary>
    /// Cleanup when the service has stopped.
    /// </summary>
    internal override void CompleteStopServiceInternal()
    {
      // Clearing the URL on stop raises a change notification, so bound views see that the
      // endpoint is gone.
      UrlMapService = null;
    }

    /// <summary>
    /// Maximum number of records the server will return.
    /// </summary>
    public int MaxRecords
    {
      get { return _maximumRecords; }
      set
      {
        if (IsActive)
        {
          throw new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_Property0CantChangeWhenServiceRunning"), "MaxRecords"));
        }
        // Zero is accepted; only negative values are rejected.
        if (value < 0)
        {
          throw new ArgumentException(string.Format(Properties.Resources.GetString("Generic_0CantBenegative"), "MaxRecords"));
        }

        _maximumRecords = value;
        OnPropertyChanged("MaxRecords");
      }
    }

    public override string ToString()
    {
      return string.Format("LocalMapService Path={0}", Path);
    }
  }
}
