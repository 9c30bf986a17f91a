using System;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// Information about an ArcGIS service.
  /// </summary>
  [DataContract]
  [KnownType(typeof(MapServiceInfoBase))]
  [KnownType(typeof(FeatureServiceLayerInfo))]
  public abstract class ServiceInfo
  {
    internal ServiceInfo() { }

    [DataMember(Name="currentVersion", EmitDefaultValue=false)]
    internal double? CurrentVersionInternal { get; set; }

    /// <summary>
    /// Gets the current version of the service.
    /// </summary>
    public virtual double CurrentVersion
    {
      get
      {
        // A missing "currentVersion" leaves the nullable unset, so callers get NaN rather than
        // zero; check with double.IsNaN, since NaN never equals itself.
        if (!CurrentVersionInternal.HasValue) { return Double.NaN; }
        return CurrentVersionInternal.Value;
      }
    }

    /// <summary>
    /// Gets the user-supplied service description.
    /// </summary>
    [DataMember(Name="description", EmitDefaultValue=false)]
    public string Description { get; internal set; }

    [OnDeserialized]
    internal void OnDeserializedMethod(StreamingContext context)
    {
      // Subclasses override the virtual hook instead of adding their own [OnDeserialized] method,
      // so post-read work runs through this single entry point.
      OnDeserialized(context);
    }

    internal virtual void OnDeserialized(StreamingContext context)
    {
    }
  }
}
