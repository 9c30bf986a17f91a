using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
  /// <summary>
  /// The parameters determining the output from computing the histograms
  /// </summary>
  public sealed class ComputeHistogramsParameter
  {
    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public ComputeHistogramsParameter() { }

    #endregion

    #region Properties

    /// <summary>
    /// Determines the rule by which pixels are mosaicked for the image service. Different rules include by order, by 
    /// attribute, by center, nadir, viewpoint, and seamline.
    ///
    /// The default is by order.
    /// </summary>
    public Esri.ArcGISRuntime.Layers.MosaicRule MosaicRule { get; set; }
    
    /// <summary>
    /// Specifies the rendering rule for how the requested image should be rendered. 
    /// </summary>
    public Esri.ArcGISRuntime.Layers.RenderingRule RenderingRule { get; set; }

    /// <summary>
    /// Determines the width and height of the resulting image, default is 500x500.   The maximum image size allowed
    /// in an export image request is 4,100 x 4,100 pixels.
    /// </summary>
    public Size? PixelSize { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// The geometry must not be null. Normalization runs only when autoNormalize is set and the
    /// geometry has a spatial reference.
    /// </summary>
    internal static IDictionary<string, string> GetParameters(Geometry.Geometry geometry, ComputeHistogramsParameter parameter, bool autoNormalize = true)
    {
      var parameters = new Dictionary<string, string>();
      Geometry.Geometry geom = autoNormalize && geometry.SpatialReference != null ?
                    Geometry.GeometryEngine.NormalizeCentralMeridianOfGeometry(geometry) :
                    geometry;
      // A one-ring polygon is replaced by its extent. Otherwise the original envelope is wrapped
      // at the dateline of its spatial reference.
      if (geometry is Geometry.Envelope && geom is Geometry.Polygon)
      {
        // A normalized envelope that wraps the dateline comes back as a polygon.
        geom = ((Geometry.Polygon)geom).Rings.Count == 1 ?
          ((Geometry.Polygon)geom).Extent :
          ((Geometry.Envelope)geometry).FixWrap(geometry.SpatialReference.GetDateline());
      }
      parameters.Add("geometry", geom.ToJson());
      parameters.Add("geometryType", Internal.ArcGISJsonWriter.ToEsriGeometryType(geom));

      // A null parameter sends only the geometry keys.
      if (parameter != null)
      {
        if (parameter.MosaicRule != null)
        {
          parameters.Add("mosaicRule", parameter.MosaicRule.ToJson());
        }
        if (parameter.RenderingRule != null)
        {
          parameters.Add("renderingRule", parameter.RenderingRule.ToJson());
        }
        if (parameter.PixelSize.HasValue)
        {
          // Sent as "width,height"; for example, 500x500 gives "500,500".
          parameters.Add("pixelSize", string.Format(CultureInfo.InvariantCulture, "{0},{1}", parameter.PixelSize.Value.Width, parameter.PixelSize.Value.Height));
        }
      }
      return parameters;
    }
    #endregion
  }
}
