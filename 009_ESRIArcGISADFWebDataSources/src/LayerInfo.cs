namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;

  /// <summary>
  /// Describes a single (non-group) layer: its feature type, whether it can be queried and returns geometries, and
  /// its fields.
  /// </summary>
  [Serializable]
  public class LayerInfo : LayerInfoBase
  {
    private FeatureType featureType = FeatureType.Unknown;
    private bool queryable;
    private bool returnsGeometries;
    private FieldInfoCollection fields;

    public FeatureType FeatureType
    {
      get { return featureType; }
      set { featureType = value; }
    }

    public bool Queryable
    {
      get { return queryable; }
      set { queryable = value; }
    }

    public bool ReturnsGeometries
    {
      get { return returnsGeometries; }
      set { returnsGeometries = value; }
    }

    /// <summary>The fields; null when they were not asked for.</summary>
    public FieldInfoCollection Fields
    {
      get { return fields; }
      set { fields = value; }
    }
  }
}
