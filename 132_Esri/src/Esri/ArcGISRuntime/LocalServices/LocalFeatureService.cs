using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.LocalServices
{
  /// <summary>
  /// Provides feature and map services to the user.
  /// </summary>
  public sealed class LocalFeatureService : LocalMapService
  {
    /// <summary>
    /// Constructs a new instance of a LocalFeatureService.
    /// </summary>
    /// <param name="path">The absolute path to a .mpk file.</param>
    public LocalFeatureService(string path)
      : base(path)
    {
    }

    /// <summary>
    /// Constructs a new instance of a LocalFeatureService.
    /// </summary>
    /// <param name="path">The absolute path to a .mpk file.</param>
    /// <param name="maxRecords">Maximum number of records the server will return.</param>
    public LocalFeatureService(string path, int maxRecords)
      : base(path)
    {
      // Validated by the inherited MaxRecords setter, so a negative value throws here.
      MaxRecords = maxRecords;
    }

    /// <summary>
    /// Starts the given feature service.
    /// </summary>
    /// <param name="path">Absolute path to a .mpk file on the local machine.</param>
    /// <returns></returns>
    public static async Task<LocalFeatureService> StartAsync(string path)
    {
      var service = new LocalFeatureService(path);
      await service.StartAsync();
      return service;
    }

    /// <summary>
    /// Starts the given feature service.
    /// </summary>
    /// <param name="path">Absolute path to a .mpk file on the local machine.</param>
    /// <param name="maxRecords">Maximum number of records the server can return.</param>
    /// <returns></returns>
    public static async Task<LocalFeatureService> StartAsync(string path, int maxRecords)
    {
      var service = new LocalFeatureService(path, maxRecords);
      await service.StartAsync();
      return service;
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
    /// Gets the URL to the FeatureServer endpoint for this service, if available.
    /// </summary>
    public string UrlFeatureService
    {
      get
      {
        return _urlFeatureService;
      }

      internal set
      {
        _urlFeatureService = value;
        OnPropertyChanged("UrlFeatureService");
      }
    }

    /// <summary>
    /// Gets/Sets whether or not to enable default Z values.
    /// </summary>
    public bool EnableZDefaults
    {
      get
      {
        return _enableZDefaults;
      }
      set
      {
        if (IsActive)
        {
          throw new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_Property0CantChangeWhenServiceRunning"),
                                                            "EnableZDefaults"));
        }
        _enableZDefaults = value;
        OnPropertyChanged("EnableZDefaults");
      }
    }

    /// <summary>
    /// Gets/Sets the default value to use for geometries containing no z-values.
    /// </summary>
    public double ZDefaultValue
    {
      get
      {
        return _zDefaultValue;
      }
      set
      {
        if (IsActive)
        {
          throw new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_Property0CantChangeWhenServiceRunning"),
                                                            "ZDefaultValue"));
        }
        _zDefaultValue = value;
        OnPropertyChanged("ZDefaultValue");
      }
    }

    /// <summary>
    /// To create a parameter dictionary used to start the service.
    /// </summary>
    /// <returns>The parameters to create this service.</returns>
    internal override IDictionary<string, string> GetCreateParameters()
    {
      var parameters = base.GetCreateParameters();
      // Always sent, since a feature service is always started with editing turned on; a null
      // value marks a flag.
      parameters.Add("editable", null);

      // The default height is only sent when the feature is enabled; with it off, ZDefaultValue is
      // ignored even if set.
      if (EnableZDefaults)
      {
        parameters.Add("enableZDefaults", null);
        // Invariant culture keeps the decimal point, so 12.5 is sent as "12.5" and never as
        // "12,5".
        parameters.Add("zDefaultValue", ZDefaultValue.ToString(CultureInfo.InvariantCulture));
      }
      return parameters;
    }

    /// <summary>
    /// Completes the logic of StartAsync.
    /// </summary>
    /// <param name="endpoints"></param>
    internal override void CompleteStartService(IDictionary<string, string> endpoints)
    {
      string urlMapService, urlFeatureService;
      // Both endpoints are required; if either is missing, start fails and neither URL is set.
      if (!endpoints.TryGetValue("MapServer", out urlMapService) || !endpoints.TryGetValue("FeatureServer", out urlFeatureService))
      {
        throw new LocalServerException(string.Format(Properties.Resources.GetString("FeatureServ_ServiceNotImplement01Endpoints"), "MapServer",
                                                     "FeatureServer"));
      }
      //success
      UrlMapService = urlMapService;
      // The map URL is set before the feature URL, so a listener reacting to the feature URL
      // already finds the map URL in place.
      UrlFeatureService = urlFeatureService;
    }

    /// <summary>
    /// Cleanup internal state when the service has stopped.
    /// </summary>
    internal override void CompleteStopServiceInternal()
    {
      // This override does not call the base method, so only UrlFeatureService is cleared here and
      // UrlMapService keeps its value.
      UrlFeatureService = null;
    }

    public override string ToString()
    {
      return string.Format("LocalFeatureService Path={0}", Path);
    }

    private string _urlFeatureService;
    private bool _enableZDefaults;
    private double _zDefaultValue;
  }
}
