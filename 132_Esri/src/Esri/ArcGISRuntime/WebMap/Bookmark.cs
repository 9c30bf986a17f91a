using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.WebMap.DataContracts;

namespace Esri.ArcGISRuntime.WebMap
{
  /// <summary>
  /// A bookmark corresponds directly to a single geometry Envelope (the bounding box of the feature or group of features).
  /// </summary>
  [DataContract]
  public sealed class Bookmark : WebMapObject
  {
    private string _name;
    /// <summary>
    /// Extent is the public value. ExtentInfo is only the serialized form, and the two hooks below
    /// convert between them.
    /// </summary>
    private Envelope _extent;

    /// <summary>
    /// Gets or sets the name of the bookmark
    /// </summary>
    [DataMember(Name = "name", EmitDefaultValue = false)]
    public string Name
    {
      get { return _name; }
      set
      {
        if (_name != value)
        {
          _name = value;
          OnPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    /// Gets or sets the bounding box of the feature or group of features.
    /// </summary>
    [DataMember(Name = "extent", EmitDefaultValue = false)]
    internal ExtentInfo ExtentInfo { get; set; }

    /// <summary>
    /// Gets the bounding box of the feature or group of features.
    /// </summary>
    public Envelope Extent
    {
      get { return _extent; }
      set
      {
        if (_extent != value)
        {
          _extent = value;
          OnPropertyChanged("Extent");
        }
      }
    }

    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      // A missing "extent" key leaves ExtentInfo null, which gives a null Extent.
      Extent = (ExtentInfo == null) ? null : ExtentInfo.Envelope;
    }

    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      // A null Extent makes ExtentInfo null, so "extent" is omitted from the output.
      ExtentInfo = (Extent == null) ? null : new ExtentInfo() { Envelope = Extent };
    }

    /// <summary>
    /// Both the attributed and the overriding hooks exist so DataContractSerializer and
    /// WebMapObject's own reader run the same conversion.
    /// </summary>
    internal override void OnDeserialized()
    {
      OnDeserialized(default(StreamingContext));
    }

    internal override void OnSerializing()
    {
      OnSerializing(default(StreamingContext));
    }
  }
}
