#if NET 
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// A DataContract used to serialize/deserialize an ArcGIS Server full extent.
  /// </summary>
  [DataContract]
  internal class EnvelopeObject
  {
    /// <remarks/>
    [DataMember(Name = "xmin", EmitDefaultValue = false)]
    public double XMin { get; set; }

    /// <remarks/>
    [DataMember(Name = "ymin", EmitDefaultValue = false)]
    public double YMin { get; set; }

    /// <remarks/>
    [DataMember(Name = "xmax", EmitDefaultValue = false)]
    public double XMax { get; set; }

    /// <remarks/>
    [DataMember(Name = "ymax", EmitDefaultValue = false)]
    public double YMax { get; set; }

    /// <remarks/>
    [DataMember(Name = "mmin", EmitDefaultValue = false)]
    public double MMin { get; set; }

    /// <remarks/>
    [DataMember(Name = "mmax", EmitDefaultValue = false)]
    public double MMax { get; set; }

    /// <remarks/>
    [DataMember(Name = "zmin", EmitDefaultValue = false)]
    public double ZMin { get; set; }

    /// <remarks/>
    [DataMember(Name = "zmax", EmitDefaultValue = false)]
    public double ZMax { get; set; }

    public Envelope AsEnvelope(SpatialReference sref)
    {
      return new Envelope(XMin, YMin, XMax, YMax, sref);
    }
  }

  /// <summary>
  /// A DataContract used to serialize/deserialize an ArcGIS Server full extent.
  /// </summary>
  [DataContract]
  internal class EnvelopeWithSRObject
  {
    /// <remarks/>
    [DataMember(Name = "xmin", EmitDefaultValue = false)]
    public double XMin { get; set; }

    /// <remarks/>
    [DataMember(Name = "ymin", EmitDefaultValue = false)]
    public double YMin { get; set; }

    /// <remarks/>
    [DataMember(Name = "xmax", EmitDefaultValue = false)]
    public double XMax { get; set; }

    /// <remarks/>
    [DataMember(Name = "ymax", EmitDefaultValue = false)]
    public double YMax { get; set; }

    /// <remarks/>
    [DataMember(Name = "mmin", EmitDefaultValue = false)]
    public double MMin { get; set; }

    /// <remarks/>
    [DataMember(Name = "mmax", EmitDefaultValue = false)]
    public double MMax { get; set; }

    /// <remarks/>
    [DataMember(Name = "zmin", EmitDefaultValue = false)]
    public double ZMin { get; set; }

    /// <remarks/>
    [DataMember(Name = "zmax", EmitDefaultValue = false)]
    public double ZMax { get; set; }

    /// <remarks/>
    [DataMember(Name = "spatialReference", EmitDefaultValue = false)]
    public SpatialReferenceObject SpatialReference { get; set; }

    public Envelope AsEnvelope()
    {
      return new Envelope(XMin, YMin, XMax, YMax, SpatialReference != null ? SpatialReference.AsSpatialReference() : null);
    }
  }
}
#endif
