#if NET 
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// Information about all available feature service layers.
  /// </summary>
  [DataContract]
  public sealed class AllLayersServiceInfo
  {
    internal AllLayersServiceInfo() { }

    /// <summary>
    /// Gets information about the service's layers.
    /// </summary>
    [DataMember(Name = "layers", EmitDefaultValue = false)]
    internal FeatureServiceLayerInfo[] LayersInternal { get; set; }

    private IReadOnlyList<FeatureServiceLayerInfo> m_Layers;
    /// <summary>
    /// Gets the collection of layers.
    /// </summary>
    public IReadOnlyList<FeatureServiceLayerInfo> Layers
    {
      get
      {
        if (m_Layers == null && LayersInternal != null)
        {
          m_Layers = new ReadOnlyCollection<FeatureServiceLayerInfo>(LayersInternal);
        }
        return m_Layers;
      }
    }

    /// <summary>
    /// Gets information about the service's tables.
    /// </summary>
    [DataMember(Name = "tables", EmitDefaultValue = false)]
    internal FeatureServiceLayerInfo[] TablesInternal { get; set; }

    private IReadOnlyList<FeatureServiceLayerInfo> m_Tables;
    /// <summary>
    /// Gets the collection of nonspatial tables.
    /// </summary>
    public IReadOnlyList<FeatureServiceLayerInfo> Tables
    {
      get
      {
        if (m_Tables == null && TablesInternal != null)
        {
          m_Tables = new ReadOnlyCollection<FeatureServiceLayerInfo>(TablesInternal);
        }
        return m_Tables;
      }
    }
  }
}
#endif
