using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.WebMap.DataContracts
{
  /// <summary>
  /// Contains information about an extent ex. xmax, xmin, ymax, ymin and SpatialReference
  /// </summary>
  [DataContract]
  internal class ExtentInfo : WebMapObject
  {
    /// <summary>
    /// Gets or sets a spatial reference info that defines a spatial reference of the x and y coordinates
    /// </summary>
    [DataMember(Name = "spatialReference")]
    internal SpatialReferenceInfo SpatialReferenceInfo { get; set; }

    /// <summary>
    /// Gets or sets the maximum value of x
    /// </summary>
    [DataMember(Name = "xmax")]
    internal double XMax { get; set; }

    /// <summary>
    /// Gets or sets the minimum value of x
    /// </summary>
    [DataMember(Name = "xmin")]
    internal double XMin { get; set; }

    /// <summary>
    /// Gets or sets the maximum value of y
    /// </summary>
    [DataMember(Name = "ymax")]
    internal double YMax { get; set; }

    /// <summary>
    /// Gets or sets the minimum value of y
    /// </summary>
    [DataMember(Name = "ymin")]
    internal double YMin { get; set; }

    /// <summary>
    /// Gets or sets envelope for this extent
    /// </summary>
    public Envelope Envelope { get; set; }

    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      // An envelope is always built once "extent" is present. Missing coordinates default to 0,
      // and a missing spatialReference gives a null spatial reference.
      Envelope = new Envelope(XMin, YMin, XMax, YMax,
        this.SpatialReferenceInfo == null ? null : this.SpatialReferenceInfo.SpatialReference);
    }

    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      // Without an envelope the coordinates are reset to 0. They emit default values, so xmin,
      // ymin, xmax and ymax are still written as 0.
      if (Envelope == null)
      {
        XMax = YMax = XMin = YMin = 0;
        this.SpatialReferenceInfo = null;
        return;
      }

      XMin = Envelope.XMin;
      XMax = Envelope.XMax;
      YMin = Envelope.YMin;
      YMax = Envelope.YMax;
      // A new SpatialReferenceInfo is built on each serialization, so only the wkid of the
      // envelope's spatial reference is written.
      this.SpatialReferenceInfo = new SpatialReferenceInfo() { SpatialReference = Envelope.SpatialReference };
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
