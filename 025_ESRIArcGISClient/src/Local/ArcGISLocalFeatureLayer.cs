using System;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>
  /// Represents an ArcGIS local map service feature layer.
  /// </summary>
  /// <remarks>
  /// <para>Either an existing <see cref="LocalMapService"/> object or 
  /// <see cref="LocalMapService.Path">path</see> must be specified before the layer is
  /// <see cref="Initialize">initialized</see>.</para>
  /// <para> This layer does not create a new local service, instead it reuses an existing 
  /// service which is either an object already existing in memory or a service already
  /// being used by another layer.</para>
  /// </remarks>
  public class ArcGISLocalFeatureLayer : FeatureLayer
  {
    private bool _allowSetProperties;
    private LocalMapService _service;
    private string _path;
    private string _layerName;
    private int? _layerId = null;
    private bool _editable;

    /// <summary>
    /// Creates a new instance of an ArcGISLocalFeatureLayer
    /// </summary>
    public ArcGISLocalFeatureLayer()
    {
      // Url may only change while _allowSetProperties is true, which happens only inside
      // CompleteServiceInitialize.
      PropertyChanged += HandlePropertyChanged;
    }

    /// <summary>
    /// Creates a new instance of an ArcGISLocalFeatureLayer with a given service <see cref="LocalMapService.Path">Path</see>
    /// and <see cref="LayerName">LayerName</see>
    /// </summary>
    /// <param name="path">A path (ending with ".mpk" or ".mpkx")or LocalServer alias (case sensitive)</param>
    /// <param name="layerName">The name of the layer in the service that should be displayed</param>
    public ArcGISLocalFeatureLayer(string path, string layerName) : this()
    {
      Path = path;
      LayerName = layerName;
    }

    /// <summary>
    /// Creates a new instance of an ArcGISLocalFeatureLayer with a given service <see cref="LocalMapService.Path">Path</see> and
    /// <see cref="LayerId">LayerId</see>
    /// </summary>
    /// <param name="path">A path (ending with ".mpk" or ".mpkx")or LocalServer alias (case sensitive)</param>
    /// <param name="layerId">The index of the layer within the service (use the 
    /// <see cref="LayerDescription.ID">ID</see> property)</param>
    public ArcGISLocalFeatureLayer(string path, int layerId)
      : this()
    {
      Path = path;
      LayerId = layerId;
    }

    /// <summary>
    /// Creates a new instance of an ArcGISLocalFeatureLayer with a given <see cref="LocalMapService">Service</see>
    /// and <see cref="LayerId">LayerId</see>
    /// </summary>
    /// <param name="service">The service to read the layer data from</param>
    /// <param name="layerId">The index of the layer within the service (use the 
    /// <see cref="LayerDescription.ID">ID</see> property)</param>
    public ArcGISLocalFeatureLayer(LocalMapService service, int layerId)
      : this()
    {
      Service = service;
      LayerId = layerId;
    }

    /// <summary>
    /// Creates a new instance of an ArcGISLocalFeatureLayer with a given <see cref="LocalMapService">Service</see>
    /// and <see cref="LayerName">LayerName</see>
    /// </summary>
    /// <param name="service">The service to read the layer data from</param>
    /// <param name="layerName">The name of the layer in the service that should be displayed</param>
    public ArcGISLocalFeatureLayer(LocalMapService service, string layerName)
      : this()
    {
      Service = service;
      LayerName = layerName;
    }

    /// <summary>
    /// Initializes the layer, starting or obtaining the local service if needed.
    /// </summary>
    public override void Initialize()
    {
      if (IsInitialized)
        return; 
      if (DesignTimeDetection.InDesignMode)
        return;

      // Exactly one of LayerName or LayerId must be given; an empty LayerName counts as not set,
      // and neither or both fails initialization.
      if (!LayerNameIsSet)
      {
        if (LayerId == null)
        {
          FailInitialize(new InvalidOperationException(string.Format(Resources.FeatureLayer_BothProperties01NotSet,
            "LayerName", "LayerId")));
          return;
        }
      }
      if (LayerNameIsSet)
      {
        if (LayerId != null)
        {
          FailInitialize(new InvalidOperationException(string.Format(Resources.FeatureLayer_BothProperties01Set,
            "LayerName", "LayerId")));
          return;
        }
      }

      if (Service == null)
      {
        if (string.IsNullOrEmpty(Path))
        {
          FailInitialize(new InvalidOperationException(string.Format(Resources.Generic_CantInitialize01NotSet,
              "Path", "Service")));
          return;
        }

        // An editable layer needs a feature service, so the Path is resolved through
        // LocalFeatureService instead of LocalMapService.
        if (!_editable)
          LocalMapService.GetServiceAsync(Path, CompleteServiceInitialize);
        else
          LocalFeatureService.GetServiceAsync(Path, CompleteServiceInitialize);
      }
      else
      {
        // A supplied Service must already be a LocalFeatureService when Editable is true; a plain
        // map service fails initialization.
        if (_editable && !(Service is LocalFeatureService))
        {
          FailInitialize(new InvalidOperationException(string.Format(Resources.FeatureLayer_CannotCreateEditable012,
            "FeatureService", "LocalMapService", "Service")));
          return;
        }

        if (Service.Status == LocalServiceStatus.Running)
        {
          CompleteServiceInitialize(Service);
          return;
        }
        // A stopping service cannot be restarted from here, so initialization fails rather than
        // waiting.
        if (Service.Status == LocalServiceStatus.Stopping)
        {
          FailInitialize(new LocalServerException(Resources.Generic_CantInitializeServiceStopping));
          return;
        }

        // Same single-shot subscription as the dynamic layer: detach on completion, and detach
        // again if StartAsync throws.
        EventHandler<System.ComponentModel.AsyncCompletedEventArgs> startCompleteHandler = null;
        startCompleteHandler = delegate
        {
          Service.StartCompleted -= startCompleteHandler;
          CompleteServiceInitialize(Service);
        };
        Service.StartCompleted += startCompleteHandler;
        try
        {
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

    private void CompleteServiceInitialize(LocalMapService mapService)
    {
      if (mapService.Error != null)
      {
        FailInitialize(mapService.Error);
        return;
      }
      // Feature services are searched for feature layer details, while plain map services are
      // searched for map layer details.
      LocalFeatureService featureService = mapService as LocalFeatureService;

      LayerDetails layerDesc = null;
      if (LayerNameIsSet)
      {
        if (featureService != null)
          layerDesc = featureService.FindFeatureLayerDetails(LayerName);
        else
          layerDesc = mapService.FindMapLayerDetails(LayerName);
        if (layerDesc == null)
        {
          FailInitialize(new LocalServerException(string.Format(Resources.FeatureLayer_NoLayerWithName0, LayerName)));
          return;
        }
      }
      else
      {
        if (LayerId != null)
        {
          if (featureService != null)
            layerDesc = featureService.FindFeatureLayerDetails(LayerId.Value);
          else
            layerDesc = mapService.FindMapLayerDetails(LayerId.Value);
          if (layerDesc == null)
          {
            FailInitialize(new LocalServerException(string.Format(Resources.FeatureLayer_NoLayerWithID0, LayerId)));
            return;
          }
        }
        else
        {
          // Kept for completeness; Initialize already rejects the case where neither LayerName nor
          // LayerId is set.
          FailInitialize(new LocalServerException(string.Format(Resources.Generic_CantStartService01NotSet,
              "LayerName", "LayerID")));
          return;
        }
      }

      // LayerName and LayerId are overwritten with the found layer's values, so a layer found by
      // name gets its Id and one found by Id gets its Name.
      _allowSetProperties = true;
      LayerName = layerDesc.Name;
      LayerId = layerDesc.Id;
      Url = layerDesc.Url;
      // Service and Path must be set before base.Initialize, because their setters throw once the
      // layer is initialized.
      Service = mapService;
      Path = Service.Path;
      _allowSetProperties = false;
      base.Initialize();
    }

    private void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if ((e.PropertyName == "Url") && !_allowSetProperties)
      {
        throw new InvalidOperationException(string.Format(Resources.Generic_Property0NotUserSettable, "Url"));
      }
    }

    private void FailInitialize(Exception error)
    {
      InitializationFailure = error;
      base.Initialize();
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
        // Only a changed value raises PropertyChanged.
        if (value != _path)
        {
          _path = value;
          OnPropertyChanged("Path");
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the layer is editable or only read-only. 
    /// An editable layer requires the underlying service to be a LocalFeatureService.
    /// </summary>
    public bool Editable
    {
      get { return _editable; }
      set
      {
        if (IsInitialized)
          throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenLayerInitialized, "Editable"));
        _editable = value;
        OnPropertyChanged("Editable");
      }
    }

    /// <summary>
    /// Gets or sets the name of the layer within the local map service that should be used as this layer's data source.  
    /// Only one of LayerName or LayerID can be set.
    /// </summary>
    public string LayerName
    {
      get { return _layerName; }
      set
      {
        // After initialization, these are writable only while CompleteServiceInitialize holds
        // _allowSetProperties.
        if (IsInitialized && !_allowSetProperties)
          throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenLayerInitialized, "LayerName"));
        _layerName = value;
        OnPropertyChanged("LayerName");
      }
    }

    /// <summary>
    /// Gets or sets the ID of the layer within the local map service that should be used as this layer's data source.  
    /// Only one of LayerName or LayerID can be set.
    /// </summary>
    public int? LayerId
    {
      get { return _layerId; }
      set
      {
        if (IsInitialized && !_allowSetProperties)
          throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenLayerInitialized, "LayerId"));
        _layerId = value;
        OnPropertyChanged("LayerId");
      }
    }

    private bool LayerNameIsSet
    {
      get
      {
        return !string.IsNullOrEmpty(LayerName);
      }
    }
  }
}
