using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ESRI.ArcGIS.ADF.Web.SpatialReference
{
  /// <summary>
  /// Concrete spatial reference info class for Unknown Spatial Reference
  /// </summary>
  [Serializable]
  public class UnknownSpatialReferenceInfo : SpatialReferenceInfo
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public UnknownSpatialReferenceInfo() { }

    /// <summary>
    /// Clone method
    /// </summary>
    public override object Clone()
    {
      // This is a shallow copy, so any reference-type fields inherited from SpatialReferenceInfo
      // are shared with the original.
      return this.MemberwiseClone();
    }
  }
}
