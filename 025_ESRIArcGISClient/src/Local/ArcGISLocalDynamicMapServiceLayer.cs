using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>
  /// Represents an ArcGIS local map service that has a dynamic map service layer capability.
  /// </summary>
  /// <remarks>
  /// <para>Either an existing <see cref="LocalMapService"/> object or 
  /// <see cref="LocalMapService.Path">path</see> must be specified before the layer is
  /// <see cref="Initialize">initialized</see>. The Path property
  /// can either be a file path or a LocalServer alias.</para>
  /// <para> This layer does not create a new local service, instead it reuses an existing 
  /// service which is either an object already existing in memory or a service already
  /// being used by another layer.</para>
  /// </remarks>
  public class ArcGISLocalDynamicMapServiceLayer : ArcGISDynamicMapServiceLayer
  {    
    private bool _allowSetUrl;
    private LocalMapService _service;
    private string _path;
    private bool _enableDynamicLayers;

    /// <summary>
    /// Creates a new instance of an ArcGISLocalDynamicMapServiceLayer
    /// </summary>
    public ArcGISLocalDynamicMapServiceLayer()
    {
      // Any change to Url raises PropertyChanged, and the handler rejects it unless
      // CompleteServiceInitialize has opened the _allowSetUrl window, so Url is settable only from
      // the service.
      base.PropertyChanged += HandlePropertyChanged;
    }

    /// <summary>
    /// Creates a new instance of an ArcGISLocalDynamicMapServiceLayer with a <see cref="LocalMapService.Path">Path</see>
    /// </summary>
    /// <param name="path">A path (ending with ".mpk" or ".mpkx")or LocalServer alias (case sensitive)</param>
    public ArcGISLocalDynamicMapServiceLayer(string path)
      : this()
    {
      Path = path;
    }

    /// <summary>
    /// Creates a new instance of an ArcGISLocalDynamicMapServiceLayer with a <see cref="LocalMapService">Service</see>
    /// </summary>
    /// <param name="service">The service to read the layer data from</param>
    public ArcGISLocalDynamicMapServiceLayer(LocalMapService service)
      : this()
    {
      Service = service;
    }

    /// <summary>
    /// Initializes the layer, starting or obtaining the local map service if needed.
    /// </summary>
    public override void Initialize()
    {
      if (IsInitialized)
        return;
      if (DesignTimeDetection.InDesignMode)
        return;

      // An existing Service takes precedence over Path; Path is only used to obtain a service when
      // none was given.
      if (Service == null)
      {
        if (string.IsNullOrEmpty(Path))
        {
          FailInitialize(new InvalidOperationException(string.Format(Resources.Generic_CantInitialize01NotSet, "Path", "Service")));
          return;
        }
        // The null argument and EnableDynamicLayers are passed through to obtain or start the
        // service; the layer finishes initializing only when the callback runs.
        LocalMapService.GetServiceAsyncInternal(Path, null, EnableDynamicLayers, CompleteServiceInitialize);
      }
      else
      {
        if (Service.Status == LocalServiceStatus.Running)
        {
          CompleteServiceInitialize(Service);
          return;
        }
        // A stopping service cannot be restarted from here, so initialization fails rather than
        // waiting for a StartCompleted that may not come.
        if (Service.Status == LocalServiceStatus.Stopping)
        {
          FailInitialize(new LocalServerException(Resources.Generic_CantInitializeServiceStopping));
          return;
        }

        // The handler detaches itself on first completion so a later restart of the shared service
        // does not initialize this layer again.
        EventHandler<System.ComponentModel.AsyncCompletedEventArgs> startCompleteHandler = null;
        startCompleteHandler = delegate
        {
          Service.StartCompleted -= startCompleteHandler;
          CompleteServiceInitialize(Service);
        };
        Service.StartCompleted += startCompleteHandler;
        // If StartAsync throws, the handler is removed before rethrowing so a failed start leaves
        // no subscription on the service.
        try
        {
          // When another layer has already started the service, this layer only waits for the same
          // StartCompleted event instead of starting it twice.
          if (Service.Status != LocalServiceStatus.Starting) // already starting, being completed above by another layer
            Service.StartAsync();
        }
        catch
        {
          Service.StartCompleted -= startCompleteHandler;
          throw;
        }
      }
    }

    private void CompleteServiceInitialize(LocalMapService service)
    {
      if (service.Error != null)
      {
        FailInitialize(service.Error);
        return;
      }
      // Service and Path are assigned before base.Initialize, because their setters throw once
      // IsInitialized is true.
      Service = service;
      Path = service.Path;
           
      // The flag must be set only around this assignment; the Url change handler throws if it is
      // false.
      _allowSetUrl = true;
      Url = service.UrlMapService;
      _allowSetUrl = false;
      base.Initialize();
    }

    /// <summary>
    /// Failures still go through base.Initialize so the layer reports InitializationFailure through
    /// the normal initialized path instead of throwing.
    /// </summary>
    private void FailInitialize(Exception error)
    {
      InitializationFailure = error;
      base.Initialize();
    }

    private void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if ((e.PropertyName == "Url") && !_allowSetUrl)
      {
        throw new InvalidOperationException(string.Format(Resources.Generic_Property0NotUserSettable, "Url"));
      }
    }

    /// <summary>
    /// Gets or sets the local map service the layer is based on.
    /// </summary>
    public LocalMapService Service
    {
      get { return _service; }
      set
      {
        if (IsInitialized)
          throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenLayerInitialized, "Service"));
        // Reference comparison avoids raising Service changes when the same object is reassigned.
        if (!ReferenceEquals(_service, value))
        {
          _service = value;
          OnPropertyChanged("Service");
        }
      }
    }

    /// <summary>
    /// Gets or sets the path to the local map service the layer is based on.
    /// </summary>
    /// <remarks>Expects file path or LocalServer alias (case sensitive)</remarks>
    public string Path
    {
      get { return _path; }
      set
      {
        if (IsInitialized)
          throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenLayerInitialized, "Path"));
        if (value != _path)
        {
          _path = value;
          OnPropertyChanged("Path");
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the dynamic layer objects are enabled for use
    /// </summary>
    public bool EnableDynamicLayers
    {
      get { return _enableDynamicLayers; }
      set
      {
        if (IsInitialized)
          throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenLayerInitialized, "EnableDynamicLayers"));
        _enableDynamicLayers = value;
        OnPropertyChanged("EnableDynamicLayers");
      }
    }
  }
}
