using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.WebMap.DataContracts
{
  /// <summary>
  /// Contains a spatial reference info.
  /// </summary>
  [DataContract]
  internal class SpatialReferenceInfo : WebMapObject
  {
    /// <summary>
    /// Gets or sets a spatial reference
    /// </summary>
    [DataMember(Name = "wkid")]
    internal int Wkid { get; set; }


    /// <summary>
    /// Gets or sets a spatial reference
    /// </summary>
    public SpatialReference SpatialReference { get; set; }

    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      // A missing, zero or negative wkid leaves SpatialReference null.
      if (Wkid > 0)
      {
        SpatialReference = SpatialReference.Create(Wkid);
      }
    }

    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      // A null SpatialReference writes wkid 0, because this member emits default values.
      Wkid = SpatialReference == null ? 0 : SpatialReference.Wkid;
    }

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
