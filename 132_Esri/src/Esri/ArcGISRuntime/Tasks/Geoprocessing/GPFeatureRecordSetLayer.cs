using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using System;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing recordset parameter containing features with a geometry.
  /// This geoprocessing parameter is used to specify a layer in an ArcGIS service to
  /// use as a geoprocessing input parameter. Specify either features or a URI, not both.
  /// </summary>
  public class GPFeatureRecordSetLayer : GPRecordSet
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPFeatureRecordSetLayer"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    public GPFeatureRecordSetLayer(string name)
      : base(name)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPFeatureRecordSetLayer"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="features">The features to pass as a parameter.</param>
    public GPFeatureRecordSetLayer(string name, FeatureSet features)
      : base(name, features)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPFeatureRecordSetLayer"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="geometry">The geometry to pass as a parameter.</param>
    public GPFeatureRecordSetLayer(string name, Esri.ArcGISRuntime.Geometry.Geometry geometry)
      : base(name)
    {
      // A single geometry is wrapped as a one-feature set so it serialises like any other record
      // set.
      FeatureSet = new FeatureSet(new Graphic[] { new Graphic(geometry) });
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPFeatureRecordSetLayer"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="uri">The URL of an ArcGIS service layer to use as the input parameter.</param>
    public GPFeatureRecordSetLayer(string name, Uri uri)
      : base(name, uri)
    {
      // The base constructor already sets Uri, so this repeats it.
      Uri = uri;
    }
  }
}
