using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Tasks.Imagery;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
  /// <summary>
  /// Provides access to 2D and 3D mensuration operations.
  /// </summary>
  public sealed class MensurationTask : TaskBase
  {
    private bool _autoNormalize = true;

    /// <summary>
    /// Creates a new <see cref="MensurationTask"/>.
    /// </summary>
    /// <param name="serviceUri">The service URL of the image service.</param>
    public MensurationTask(Uri serviceUri) : base(serviceUri) { }

    /// <summary>
    /// Returns a flag that indicates whether or not the task will do normalization of the input geometries.
    /// </summary>
    public bool AutoNormalize
    {
      get { return _autoNormalize; }
      set
      {
        // Setting the current value again returns early; the flag is read on each request, so a
        // change applies to later calls only.
        if (_autoNormalize == value) return;
        _autoNormalize = value;
      }
    }

    /// <summary>
    /// Computes the location of the input point.
    /// </summary>
    /// <param name="point">The point to measure.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationPointResult> PointAsync(MapPoint point, MensurationPointParameters parameters)
    {
      return PointAsync(point, parameters, CancellationToken.None);
    }

    /// <summary>
    /// Computes the location of the input point.
    /// </summary>
    /// <param name="point">The point to measure.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <param name="cancellationToken">Token that will be observed for cancellation requests.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationPointResult> PointAsync(MapPoint point, MensurationPointParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      // A null parameters object falls back to the 2D operation, and the copy made here receives
      // the operation so the caller's object is left unchanged.
      mensurationParams.MensurationOperation = ((parameters != null) && parameters.Use3D) ?
        MensurationOperation.Point3D : MensurationOperation.Point;

      return MensurationAsync<MensurationPointResult>(point, null, mensurationParams, cancellationToken);
    }

    /// <summary>
    /// Computes the distance and angle between two points.
    /// </summary>
    /// <param name="point1">The start point.</param>
    /// <param name="point2">The end point.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationLengthResult> DistanceAndAngleAsync(MapPoint point1, MapPoint point2, MensurationLengthParameters parameters)
    {
      return DistanceAndAngleAsync(point1, point2, parameters, CancellationToken.None);
    }

    /// <summary>
    /// Computes the distance and angle between two points.
    /// </summary>
    /// <param name="point1">The start point.</param>
    /// <param name="point2">The end point.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <param name="cancellationToken">Token that will be observed for cancellation requests.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationLengthResult> DistanceAndAngleAsync(MapPoint point1, MapPoint point2, MensurationLengthParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      mensurationParams.MensurationOperation = ((parameters != null) && parameters.Use3D) ?
        MensurationOperation.DistanceAndAngle3D : MensurationOperation.DistanceAndAngle;

      return MensurationAsync<MensurationLengthResult>(point1, point2, mensurationParams, cancellationToken);
    }

    /// <summary>
    /// Computes the height of an object from its base point and top point.
    /// </summary>
    /// <param name="basePoint">The base point of the object.</param>
    /// <param name="topPoint">The top point of the object.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationHeightResult> HeightFromBaseAndTopAsync(MapPoint basePoint, MapPoint topPoint, MensurationHeightParameters parameters)
    {
      return HeightFromBaseAndTopAsync(basePoint, topPoint, parameters, CancellationToken.None);
    }

    /// <summary>
    /// Computes the height of an object from its base point and top point.
    /// </summary>
    /// <param name="basePoint">The base point of the object.</param>
    /// <param name="topPoint">The top point of the object.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <param name="cancellationToken">Token that will be observed for cancellation requests.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationHeightResult> HeightFromBaseAndTopAsync(MapPoint basePoint, MapPoint topPoint, MensurationHeightParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      // Height operations have no 3D variant, so the operation is fixed regardless of the
      // parameters.
      mensurationParams.MensurationOperation = MensurationOperation.HeightFromBaseAndTop;

      return MensurationAsync<MensurationHeightResult>(basePoint, topPoint, mensurationParams, cancellationToken);
    }

    /// <summary>
    /// Computes the height of an object from its base point and the shadow point of its top.
    /// </summary>
    /// <param name="basePoint">The base point of the object.</param>
    /// <param name="topShadowPoint">The shadow point of the object's top.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationHeightResult> HeightFromBaseAndTopShadowAsync(MapPoint basePoint, MapPoint topShadowPoint, MensurationHeightParameters parameters)
    {
      return HeightFromBaseAndTopShadowAsync(basePoint, topShadowPoint, parameters, CancellationToken.None);
    }

    /// <summary>
    /// Computes the height of an object from its base point and the shadow point of its top.
    /// </summary>
    /// <param name="basePoint">The base point of the object.</param>
    /// <param name="topShadowPoint">The shadow point of the object's top.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <param name="cancellationToken">Token that will be observed for cancellation requests.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationHeightResult> HeightFromBaseAndTopShadowAsync(MapPoint basePoint, MapPoint topShadowPoint, MensurationHeightParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      mensurationParams.MensurationOperation = MensurationOperation.HeightFromBaseAndTopShadow;

      return MensurationAsync<MensurationHeightResult>(basePoint, topShadowPoint, mensurationParams, cancellationToken);
    }

    /// <summary>
    /// Both points must be of the same geometry type, as validation enforces for every two-point
    /// operation.
    /// </summary>
    public Task<MensurationHeightResult> HeightFromTopAndTopShadowAsync(MapPoint topPoint, MapPoint topShadowPoint, MensurationHeightParameters parameters)
    {
      return HeightFromTopAndTopShadowAsync(topPoint, topShadowPoint, parameters, CancellationToken.None);
    }

    public Task<MensurationHeightResult> HeightFromTopAndTopShadowAsync(MapPoint topPoint, MapPoint topShadowPoint, MensurationHeightParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      mensurationParams.MensurationOperation = MensurationOperation.HeightFromTopAndTopShadow;

      return MensurationAsync<MensurationHeightResult>(topPoint, topShadowPoint, mensurationParams, cancellationToken);
    }

    /// <summary>
    /// Computes area and perimeter for the input polygon.
    /// </summary>
    /// <param name="surfaceArea">The polygon to measure.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationAreaResult> AreaAndPerimeterAsync(Polygon surfaceArea, MensurationAreaParameters parameters)
    {
      return AreaAndPerimeterAsync(surfaceArea, parameters, CancellationToken.None);
    }

    /// <summary>
    /// Computes area and perimeter for the input polygon.
    /// </summary>
    /// <param name="surfaceArea">The polygon to measure.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <param name="cancellationToken">Token that will be observed for cancellation requests.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationAreaResult> AreaAndPerimeterAsync(Polygon surfaceArea, MensurationAreaParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      mensurationParams.MensurationOperation = ((parameters != null) && parameters.Use3D) ?
        MensurationOperation.AreaAndPerimeter3D : MensurationOperation.AreaAndPerimeter;

      return MensurationAsync<MensurationAreaResult>(surfaceArea, null, mensurationParams, cancellationToken);
    }

    /// <summary>
    /// Computes area and perimeter for the input envelope.
    /// </summary>
    /// <param name="surfaceArea">The envelope to measure.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationAreaResult> AreaAndPerimeterAsync(Envelope surfaceArea, MensurationAreaParameters parameters)
    {
      return AreaAndPerimeterAsync(surfaceArea, parameters, CancellationToken.None);
    }

    /// <summary>
    /// Computes area and perimeter for the input envelope.
    /// </summary>
    /// <param name="surfaceArea">The envelope to measure.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <param name="cancellationToken">Token that will be observed for cancellation requests.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationAreaResult> AreaAndPerimeterAsync(Envelope surfaceArea, MensurationAreaParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      mensurationParams.MensurationOperation = ((parameters != null) && parameters.Use3D) ?
        MensurationOperation.AreaAndPerimeter3D : MensurationOperation.AreaAndPerimeter;

      return MensurationAsync<MensurationAreaResult>(surfaceArea, null, mensurationParams, cancellationToken);
    }

    /// <summary>
    /// Computes centroid for the input polygon.
    /// </summary>
    /// <param name="surfaceArea">The polygon for which to find the centroid.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationPointResult> CentroidAsync(Polygon surfaceArea, MensurationPointParameters parameters)
    {
      return CentroidAsync(surfaceArea, parameters, CancellationToken.None);
    }

    /// <summary>
    /// Computes centroid for the input polygon.
    /// </summary>
    /// <param name="surfaceArea">The polygon for which to find the centroid.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <param name="cancellationToken">Token that will be observed for cancellation requests.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationPointResult> CentroidAsync(Polygon surfaceArea, MensurationPointParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      mensurationParams.MensurationOperation = ((parameters != null) && parameters.Use3D) ?
        MensurationOperation.Centroid3D : MensurationOperation.Centroid;

      return MensurationAsync<MensurationPointResult>(surfaceArea, null, mensurationParams, cancellationToken);
    }

    /// <summary>
    /// Computes centroid for the input envelope.
    /// </summary>
    /// <param name="surfaceArea">The envelope for which to find the centroid.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationPointResult> CentroidAsync(Envelope surfaceArea, MensurationPointParameters parameters)
    {
      return CentroidAsync(surfaceArea, parameters, CancellationToken.None);
    }

    /// <summary>
    /// Computes centroid for the input envelope.
    /// </summary>
    /// <param name="surfaceArea">The envelope for which to find the centroid.</param>
    /// <param name="parameters">Parameters controlling input and computation.</param>
    /// <param name="cancellationToken">Token that will be observed for cancellation requests.</param>
    /// <returns>Result of the computation.</returns>
    public Task<MensurationPointResult> CentroidAsync(Envelope surfaceArea, MensurationPointParameters parameters, CancellationToken cancellationToken)
    {
      var mensurationParams = new MensurationParameters(parameters);
      mensurationParams.MensurationOperation = ((parameters != null) && parameters.Use3D) ?
        MensurationOperation.Centroid3D : MensurationOperation.Centroid;

      return MensurationAsync<MensurationPointResult>(surfaceArea, null, mensurationParams, cancellationToken);
    }

    internal async Task<T> MensurationAsync<T>(Esri.ArcGISRuntime.Geometry.Geometry fromGeometry, Esri.ArcGISRuntime.Geometry.Geometry toGeometry, MensurationParameters parameters, CancellationToken cancellationToken) where T: MensurationResultBase
    {
      // Validation runs before any request is built, so a null or mismatched geometry fails here
      // without a network call.
      ValidateServiceRequirements(fromGeometry, toGeometry, parameters);

      var parameterDict = GetParameters(fromGeometry, toGeometry, parameters, AutoNormalize);
      // The dictionary is filled after this step, so it must exist even if no parameters were
      // built.
      if (parameterDict == null)
        parameterDict = new Dictionary<string, string>();
      // The token is sent only when one is set; an empty token adds nothing.
      if (!string.IsNullOrEmpty(Token))
        parameterDict["token"] = Token;
      // The JSON format is always requested and overrides any "f" entry already present, because
      // the result parsers read JSON.
      parameterDict["f"] = "json";

      // A new client is made for each call, using the task's message handler.
      var httpClient = new ArcGISHttpClient(HttpMessageHandler);
      var jsonResult = await httpClient.GetStringAsync(
        string.Format("{0}/measure", ServiceUri.AbsoluteUri), parameterDict, cancellationToken);

      // The operation chosen by the public overload decides which result type is parsed; if it
      // does not match T, the "as" cast yields null rather than throwing.
      switch (parameters.MensurationOperation)
      {
        case MensurationOperation.Centroid:
        case MensurationOperation.Centroid3D:
          return MensurationPointResult.FromJson(jsonResult) as T;
        case MensurationOperation.AreaAndPerimeter:
        case MensurationOperation.AreaAndPerimeter3D:
          return MensurationAreaResult.FromJson(jsonResult) as T;
        case MensurationOperation.DistanceAndAngle:
        case MensurationOperation.DistanceAndAngle3D:
          return MensurationLengthResult.FromJson(jsonResult) as T;
        case MensurationOperation.Point:
        case MensurationOperation.Point3D:
          return MensurationPointResult.FromJson(jsonResult) as T;
        case MensurationOperation.HeightFromBaseAndTop:
          return MensurationHeightResult.FromJson(jsonResult) as T;
        case MensurationOperation.HeightFromBaseAndTopShadow:
          return MensurationHeightResult.FromJson(jsonResult) as T;
        case MensurationOperation.HeightFromTopAndTopShadow:
          return MensurationHeightResult.FromJson(jsonResult) as T;
        // Only reached for an operation with no case above, and then the caller receives null
        // rather than an error.
        default:
          return default(T);
      }
    }

    private void ValidateServiceRequirements(Esri.ArcGISRuntime.Geometry.Geometry fromGeometry, Esri.ArcGISRuntime.Geometry.Geometry toGeometry, MensurationParameters parameters)
    {
      // Every public overload passes its first geometry here, so a null point, polygon or envelope
      // always fails with this exception.
      if (fromGeometry == null)
        throw new ArgumentNullException();

      // Only degrees and radians are accepted; a null unit is allowed and simply leaves the unit
      // out of the request.
      if (parameters.AngularUnit != null &&
          (parameters.AngularUnit.Id != AngularUnits.Degrees.Id &&
           parameters.AngularUnit.Id != AngularUnits.Radians.Id))
        throw new ArgumentException("AngularUnit");

      // A second geometry must have the same runtime type as the first, so for example a point
      // cannot be paired with a polygon.
      if (toGeometry != null &&
          toGeometry.GetType() != fromGeometry.GetType())
        throw new ArgumentException();
    }

    private static Dictionary<string, string> GetParameters(Esri.ArcGISRuntime.Geometry.Geometry fromGeometry,
      Esri.ArcGISRuntime.Geometry.Geometry toGeometry, MensurationParameters parameters, bool autoNormalize=true)
    {
      var queryParams = new Dictionary<string, string>();

      // Normalization needs a spatial reference; a geometry without one is sent as given even when
      // AutoNormalize is true.
      var normalitzedGeometry1 = (autoNormalize && fromGeometry.SpatialReference != null) ? GeometryEngine.NormalizeCentralMeridian(fromGeometry) : fromGeometry;
      var normalitzedGeometry2 = (autoNormalize && toGeometry != null && toGeometry.SpatialReference != null) ? GeometryEngine.NormalizeCentralMeridian(toGeometry) : toGeometry;

      queryParams.Add("fromGeometry", normalitzedGeometry1.ToJson());
      // Single-geometry operations such as point, area and centroid pass no second geometry, so
      // the key is left out entirely.
      if (toGeometry != null)
        queryParams.Add("toGeometry", normalitzedGeometry2.ToJson());

      // The geometry type is taken from the first geometry only, which matches the second because
      // validation required equal types.
      queryParams.Add("geometryType", ArcGISJsonWriter.ToEsriGeometryType(normalitzedGeometry1));
      // The request value is formed from the enum member name, so Point3D becomes
      // "esriMensurationPoint3D"; renaming an enum member changes what is sent.
      queryParams.Add("measureOperation", string.Format("esriMensuration{0}", parameters.MensurationOperation));

      if (parameters.PixelSize != null)
        queryParams.Add("pixelSize", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", parameters.PixelSize.Value.Width, parameters.PixelSize.Value.Height));

      if (parameters.MosaicRule != null)
        queryParams.Add("mosaicRule", parameters.MosaicRule.ToJson());

      if (parameters.LinearUnit != null) 
        queryParams.Add("linearUnit", ArcGISJsonWriter.LinearUnitToJson(parameters.LinearUnit));

      if (parameters.AngularUnit != null) 
        queryParams.Add("angularUnit", AngularUnitsToJson(parameters.AngularUnit));

      if (parameters.AreaUnit != null)
        queryParams.Add("areaUnit", ArcGISJsonWriter.AreaUnitsToJson(parameters.AreaUnit));

      return queryParams;
    }

    /// <summary>
    /// This must accept the same units that validation allows; any other unit reaching it throws.
    /// </summary>
    private static string AngularUnitsToJson(AngularUnit angularUnit)
    {
      if (angularUnit.Id == AngularUnits.Degrees.Id) return "esriDUDecimalDegrees";
      if (angularUnit.Id == AngularUnits.Radians.Id) return "esriDURadians";
      throw new NotSupportedException("AngularUnit");
    }
  }
}
