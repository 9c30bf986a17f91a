using System.Collections.Generic;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.WebMap
{
  /// <summary>
  /// Represents drawing information.
  /// </summary>
  [DataContract]
  public sealed class DrawingInfo : WebMapObject
  {
    /// <summary>
    /// The renderer is not a DataMember. It travels as a custom property under this key and is
    /// converted through Renderer's own JSON.
    /// </summary>
    private const string RendererKey = "renderer";
    private bool _fixedSymbols;
    private Renderer _renderer;

    /// <summary>When the client derives the hash from the featureSet, the client will assume all the records have changed and will re-draw all the features on the map.</summary>
    [DataMember(Name = "fixedSymbols", EmitDefaultValue = false)]
    public bool FixedSymbols
    {
      get { return _fixedSymbols; }

      set
      {
        if (_fixedSymbols != value)
        {
          _fixedSymbols = value;
          OnPropertyChanged("FixedSymbols");
        }
      }
    }

    /// <summary>
    /// Defines how features will be displayed.
    /// </summary>
    public Renderer Renderer
    {
      get { return _renderer; }

      set
      {
        if (_renderer != value)
        {
          _renderer = value;
          OnPropertyChanged("Renderer");
        }
      }
    }

    /// <summary>
    /// Called when [deserialized].
    /// </summary>
    /// <param name="ctx">The CTX.</param>
    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      // Parsing leaves "renderer" as an unknown key. It is turned into a Renderer via a JSON round
      // trip, then removed so it is not kept as a custom property.
      var dict = this.GetCustomProperty(RendererKey) as IDictionary<string, object>;
      if (dict != null)
      {
        this.Renderer = Renderer.FromJson(ToJson(dict));

        DeleteCustomProperty(RendererKey);
      }
    }

    /// <summary>
    /// Called when [serializing].
    /// </summary>
    /// <param name="ctx">The CTX.</param>
    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      // Suppresses the PropertyChanged that SetCustomProperty would raise, so serializing does not
      // look like an edit.
      IsSerializing = true;
      var rendererAsDict = this.ToDictionary(this.Renderer);
      if (rendererAsDict != null)
      {
        this.SetCustomProperty(RendererKey, rendererAsDict);
      }
      else
      {
        // A null renderer removes any stale "renderer" entry left from an earlier serialization.
        DeleteCustomProperty(RendererKey);
      }
      IsSerializing = false;
    }

    internal override void OnDeserialized()
    {
      OnDeserialized(default(StreamingContext));
    }

    internal override void OnSerializing()
    {
      OnSerializing(default(StreamingContext));
    }

    private IDictionary<string, object> ToDictionary(Renderer renderer)
    {
      if (renderer == null) return null;

      var rendererAsJson = this.Renderer.ToJson();
      return new JsonDictionary(rendererAsJson);
    }

  }
}
