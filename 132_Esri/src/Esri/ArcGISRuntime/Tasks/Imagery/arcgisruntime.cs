namespace Esri.ArcGISRuntime.Tasks.Imagery
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Globalization;
  using System.IO;
  using System.Linq;
  using System.Net.Http;
  using System.Text;
  using System.Threading;
  using System.Threading.Tasks;
  using System.Windows;
  using Esri.ArcGISRuntime.Geometry;
  using Esri.ArcGISRuntime.Http;
  using Esri.ArcGISRuntime.Internal;

  /// <summary>
  /// Task for generating statistical information about one or more bands of an <see cref="Esri.ArcGISRuntime.Layers.ArcGISImageServiceLayer">ImageServiceLayer</see> or <see cref="Esri.ArcGISRuntime.Layers.ImageServiceRasterLayer">ImageServiceRasterLayerLayer</see> dataset.
  /// </summary>
  public sealed class ComputeHistogramsTask : TaskBase
  {
    /// <summary>
    /// Creates a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.ComputeHistogramsTask">ComputeHistogramsTask</see> class.
    /// </summary>
    /// <param name="serviceUri">The fully qualified url to an image service.</param>
    /// <exception cref="System.UriFormatException">The uri string is not invalid.</exception>
    public ComputeHistogramsTask(Uri serviceUri) : base(serviceUri)
    {
    }

    private bool _autoNormalize = true;
    /// <summary>
    /// Gets or sets a value indicating whether ranging values for each input raster band are automatically normalized to a range between 0 and 1 for each band before histograms are calculated.
    /// </summary>
    public bool AutoNormalize
    {
      get { return _autoNormalize; }
      set
      {
        // Returning early on an unchanged value keeps the setter free of repeated work; the value
        // is read only when a request is built.
        if (_autoNormalize == value)
          return;

        _autoNormalize = value;
      }
    }

    /// <summary>
    /// Asynchronously generates statistics information.
    /// </summary>
    /// <param name="geometry">The geometry that will be used to constrain the generation of statistics information.</param>
    /// <param name="parameters">The <see cref="Esri.ArcGISRuntime.Tasks.ComputeStatisticsHistogramsParameters">ComputeHistogramsParameters</see> used to filter images in the mosaic method and change processing about how histograms are generated.</param>
    /// <returns>A <see cref="Esri.ArcGISRuntime.Tasks.ComputeStatisticsHistogramsResult">ComputeHistogramsResult</see> instance that represents the result of the asynchronous operation.</returns>
    /// <exception cref="System.ArgumentException">geometry is not supported geometry type</exception>
    /// <exception cref="System.ArgumentNullException">geometry is null</exception>
    public async Task<ComputeHistogramsResult> ComputeHistogramsAsync(Geometry geometry, ComputeHistogramsParameters parameter)
    {
      return await ComputeHistogramsAsync(geometry, parameter, CancellationToken.None).ConfigureAwait(false);
    }

    /// <summary>Asynchronously executes a task.</summary>
    /// <param name="geometry">The geometry that will be used to constrain the execution of statistics information.</param>
    /// <param name="parameters">The <see cref="Esri.ArcGISRuntime.Tasks.ComputeStatisticsHistogramsParameters">ComputeHistogramsParameters</see> used to filter images in the mosaic method and change processing about how histograms are generated.</param>
    /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    /// <returns>A task that represents the asynchronous execution operation.</returns>
    /// <exception cref="System.ArgumentException">geometry is not supported geometry type</exception>
    /// <exception cref="System.ArgumentNullException">geometry is null</exception>
    /// <exception cref="System.InvalidOperationException">URL is not set</exception>
    public async Task<ComputeHistogramsResult> ComputeHistogramsAsync(Geometry geometry, ComputeHistogramsParameters parameter, CancellationToken cancellationToken)
    {
      ValidateRequiredParameters(geometry);
      var client = new ArcGISHttpClient(HttpMessageHandler);
      // Request parameters come from the geometry and options first; the format and token are
      // added afterwards, so GetParameters must not already hold "f" or "token", or Add throws.
      var requestParameters = ComputeHistogramsParameters.GetParameters(geometry, parameter, AutoNormalize);
      requestParameters.Add("f", "json");
      // The token is sent only when one is set, which allows anonymous access to public services.
      if (!string.IsNullOrEmpty(Token))
        requestParameters.Add("token", Token);

      HttpResponseMessage response = await client.GetOrPostAsync(
          string.Format("{0}/computehistograms", ServiceUri.OriginalString),
          requestParameters,
          cancellationToken).ConfigureAwait(false);
      // A non-success HTTP status throws before any body is parsed, so FromJson sees only
      // successful responses.
      return ComputeHistogramsResult.FromJson(await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false));
    }

    private void ValidateRequiredParameters(Geometry geometry)
    {
      if (geometry == null)
        throw new ArgumentNullException("Geometry", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
      // Only envelopes and polygons define an area to compute histograms over; points, lines and
      // other types are rejected.
      if (geometry is Envelope || geometry is Polygon)
        return;

      throw new ArgumentException(Properties.Resources.GetString("Generic_GeometryTypeNotSupported"), "Geometry");
    }
  }

  /// <summary>Provides parameters needed to retrieve tie point information from a raster dataset.</summary>
  public sealed class ComputeTiePointsParameters
  {
    /// <summary>Creates a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.ComputeTiePointsParameters">ComputeTiePointsParameters</see> class.</summary>
    public ComputeTiePointsParameters()
    {
    }

    /// <summary>Gets or sets a zero-based index to identify the defined raster to perform the computation.</summary>
    public int RasterId { get; set; }

    /// <summary>Gets or sets a value representing one or more geodata transformations used for point transformation before computing tie points.</summary>
    public CompositeTransformations GeodataTransformations { get; set; }

    internal Dictionary<string, string> GetParameters()
    {
      Dictionary<string, string> parameters = new Dictionary<string, string>();
      // Zero is the default and is not sent, so raster 0 and an unset id produce the same request;
      // negative ids are not sent either.
      if (RasterId > 0)
        parameters.Add("rasterId", RasterId.ToString(CultureInfo.InvariantCulture));
      // The composite is serialized through ToJson, so the value sent is its JSON array.
      if (GeodataTransformations != null)
        parameters.Add("geodataTransforms", GeodataTransformations.ToJson());

      return parameters;
    }
  }

  /// <summary>Contains result data returned from a compute tie points task.</summary>
  public sealed class ComputeTiePointsResult
  {
    internal ComputeTiePointsResult(string json)
    {
      Deserialize(json);
    }

    /// <summary>Gets the source points from the computed tie points.</summary>
    public MapPoint[] SourcePoints { get; private set; }

    /// <summary>Gets the target points from the computed tie points.</summary>
    public MapPoint[] TargetPoints { get; private set; }

    private void Deserialize(string json)
    {
      var dict = new JsonDictionary(json);
      // Each missing or mistyped level leaves the point arrays null rather than empty, so callers
      // must handle null.
      if (dict.ContainsKey("tiePoints"))
      {
        var tiePoints = dict["tiePoints"] as IDictionary<string, object>;
        if (tiePoints != null)
        {
          if (tiePoints.ContainsKey("sourcePoints"))
          {
            var points = tiePoints["sourcePoints"] as IEnumerable;
            if (points != null)
              SourcePoints = points.Cast<object>().OfType<IDictionary<string, object>>().Select(d => Geometry.FromJson(ToJson(d)) as MapPoint).ToArray();
          }
          if (tiePoints.ContainsKey("targetPoints"))
          {
            var points = tiePoints["targetPoints"] as IEnumerable;
            if (points != null)
              TargetPoints = points.Cast<object>().OfType<IDictionary<string, object>>().Select(d => Geometry.FromJson(ToJson(d)) as MapPoint).ToArray();
          }
        }
      }
    }

    private static string ToJson(IEnumerable<KeyValuePair<string, object>> dict)
    {
      // Null passes through so that a missing dictionary yields null JSON rather than an
      // exception.
      if (dict == null)
        return null;

      var json = new JsonDictionary(dict);
      return json.Stringify();
    }
  }

  /// <summary>
  /// Task for generating tie point information from an image used when the raster does not have a predefined georeferencing.
  /// </summary>
  public sealed class ComputeTiePointsTask : TaskBase
  {
    /// <summary>
    /// Creates a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.ComputeTiePointsTask">CreateTiePointsTask</see> class.
    /// </summary>
    /// <param name="serviceUri">The fully qualified URL.</param>
    public ComputeTiePointsTask(Uri serviceUri)
      : base(serviceUri)
    {
    }

    /// <summary>Asynchronously retrieves tie point information.</summary>
    /// <param name="parameter">Identifies the parameters to use for the operation.</param>
    /// <returns>A task that represents the asynchronous operation; calling Wait or accessing the Result property on the returned task instance is recommended.</returns>
    /// <exception cref="System.ArgumentNullException"><paramref name="parameter"/> is null.</exception>
    /// <exception cref="System.InvalidOperationException">URL is not set.</exception>
    public Task<ComputeTiePointsResult> ComputeTiePointsAsync(ComputeTiePointsParameters parameter)
    {
      return ComputeTiePointsAsync(parameter, CancellationToken.None);
    }

    /// <summary>Asynchronously gets the tie points information.</summary>
    /// <param name="parameter">The parameters used for the operation.</param>
    /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    /// <returns>A task that represents the asynchronous operation; calling Wait or accessing the Result property on the returned task instance is recommended.</returns>
    /// <exception cref="System.ArgumentNullException"><paramref name="parameter"/> is null.</exception>
    /// <exception cref="System.InvalidOperationException">URL is not set.</exception>
    public async Task<ComputeTiePointsResult> ComputeTiePointsAsync(ComputeTiePointsParameters parameter, CancellationToken cancellationToken)
    {
      // Only the URL is checked here; the parameter object is not validated.
      ValidateParameters();
      var client = new ArcGISHttpClient(HttpMessageHandler);
      var keyValues = GetParameters(parameter);
      keyValues.Add("f", "json");
      if (!string.IsNullOrEmpty(Token))
        keyValues.Add("token", Token);

      HttpResponseMessage response = await client.GetOrPostAsync(
          string.Format("{0}/computeTiePoints", ServiceUri.OriginalString),
          keyValues,
          cancellationToken).ConfigureAwait(false);
      return new ComputeTiePointsResult(await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false));
    }

    private void ValidateParameters()
    {
      if (ServiceUri == null)
        throw new InvalidOperationException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_UrlNotSet"));
    }

    private Dictionary<string, string> GetParameters(ComputeTiePointsParameters parameter)
    {
      // A null parameter gives a null dictionary, and the caller then adds "f" to it, which throws
      // NullReferenceException rather than ArgumentNullException.
      return parameter == null ? null : parameter.GetParameters();
    }
  }

  /// <summary>Defines data needed to configure a geodata transformation.</summary>
  public abstract class GeodataTransformation
  {
    /// <summary>Gets or sets a reference to composite spatial reference used by the GeodataTransformation. Transformation details and order are recorded in the spatialReference property.</summary>
    public SpatialReference SpatialReference { get; set; }

    /// <summary>Returns the json string representation for the current <see cref="Esri.ArcGISRuntime.Tasks.GeodataTransformation">GeodataTransformation</see>.</summary>
    /// <returns>The json string.</returns>
    public abstract string ToJson();
  }

  /// <summary>Defines data needed to configure a geodata transformation.</summary>
  public abstract class BaseGeodataTransformation : GeodataTransformation
  {
    /// <summary>Gets or sets one or more source points for use in one or more transformations.</summary>
    public IEnumerable<MapPoint> SourcePoints { get; set; }

    /// <summary>Gets or sets one or more target points that correspond to the source tie points. The source and target points must have the same spatial reference.</summary>
    public IEnumerable<MapPoint> TargetPoints { get; set; }

    /// <summary>Gets or sets the coefficients during geodata transformation from source coordinate system to target coordinate system.</summary>
    public IEnumerable<double> CoefficientX { get; set; }

    /// <summary>Gets or sets the coefficients during geodata transformation from source coordinate system to target coordinate system.</summary>
    public IEnumerable<double> CoefficientY { get; set; }

    /// <summary>Gets or sets the coefficients during geodata transformation from targete coordinate system to source coordinate system.</summary>
    public IEnumerable<double> InverseCoefficientX { get; set; }

    /// <summary>Gets or sets the coefficients during geodata transformation from targete coordinate system to source coordinate system.</summary>
    public IEnumerable<double> InverseCoefficientY { get; set; }

    /// <summary>Returns the json string representation for the current <see cref="Esri.ArcGISRuntime.Tasks.BaseGeodataTransformation">BaseGeodataTransformation</see>.</summary>
    /// <param name="spatialReference">The <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference">SpatialReference</see> that is used for transforamtion.</param>
    /// <param name="polylineOrder">The order of polynomial when use PolynomialTransformation.</param>
    /// <returns>The json string.</returns>
    protected string ToJson(SpatialReference spatialReference = null, int? polylineOrder = null)
    {
      StringBuilder buffer = new StringBuilder();
      var writer = new StringWriter(buffer);
      using (var json = new JsonWriter(writer))
      {
        json.StartObject();

        if (SourcePoints != null)
        {
          json.StartProperty("sourcePoints");
          json.StartArray();
          foreach (var p in SourcePoints)
          {
            // The first point that carries a spatial reference fixes it when none was passed in;
            // every later source or target point must match it, or an ArgumentException is thrown.
            // Points are compared in order, so a null reference on an early point lets the next
            // point set it instead.
            if (spatialReference == null)
              spatialReference = p.SpatialReference;
            else if (!SpatialReference.AreEqual(spatialReference, p.SpatialReference, true))
              throw new ArgumentException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_MixSpatialReferenceNotSupported"));
            json.StartObject();
            json.WriteProperty("x", p.X);
            json.WriteProperty("y", p.Y);
            json.EndObject();
          }

          json.EndArray();
        }
        if (TargetPoints != null)
        {
          json.StartProperty("targetPoints");
          json.StartArray();
          foreach (var p in TargetPoints)
          {
            // Target points are checked against the same reference as the source points, so a
            // source and target set in different spatial references is rejected rather than
            // written.
            if (spatialReference == null)
              spatialReference = p.SpatialReference;
            else if (!SpatialReference.AreEqual(spatialReference, p.SpatialReference, true))
              throw new ArgumentException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_MixSpatialReferenceNotSupported"));

            json.StartObject();
            json.WriteProperty("x", p.X);
            json.WriteProperty("y", p.Y);
            json.EndObject();
          }

          json.EndArray();
        }
        if (CoefficientX != null)
        {
          json.StartProperty("coeffx");
          json.WriteArrayValue(CoefficientX);
        }

        if (CoefficientY != null)
        {
          json.StartProperty("coeffy");
          json.WriteArrayValue(CoefficientY);
        }

        if (InverseCoefficientX != null)
        {
          json.StartProperty("inverseCoeffx");
          json.WriteArrayValue(InverseCoefficientX);
        }

        if (InverseCoefficientY != null)
        {
          json.StartProperty("inverseCoeffy");
          json.WriteArrayValue(InverseCoefficientY);
        }
        // The reference written here is either the one passed in or the one picked up from the
        // first point, so a transformation with no SpatialReference of its own still sends the
        // points' reference.
        if (spatialReference != null)
        {
          string sr = spatialReference.ToJson();
          if (!string.IsNullOrEmpty(sr))
          {
            json.StartProperty("spatialReference");
            json.WriteJsonValue(sr);
          }
        }
        // Only the polynomial transformation passes an order; projective calls leave it null, so
        // no "polynomialOrder" key is written for them.
        if (polylineOrder.HasValue)
          json.WriteProperty("polynomialOrder", polylineOrder.Value);

        json.EndObject();
      }
      return buffer.ToString();
    }
  }

  /// <summary>Represents a geodata transformation that changes the area and shape of geometric features.</summary>
  public sealed class ProjectiveTransformation : BaseGeodataTransformation
  {
    /// <summary>Returns the json string representation for the current <see cref="Esri.ArcGISRuntime.Tasks.ProjectiveTransformation">ProjectiveTransformation</see>.</summary>
    /// <returns>The json string.</returns>
    public override string ToJson()
    {
      StringBuilder buffer = new StringBuilder();
      var writer = new StringWriter(buffer);
      using (var json = new JsonWriter(writer))
      {
        json.StartObject();
        json.WriteProperty("geodataTransform", "Projective");
        // The instance SpatialReference is passed as the starting reference, so every point must
        // match it when it is set; when it is null the first point's reference is used.
        var args = ToJson(SpatialReference);
        // The base writer always returns at least "{}", so in practice the arguments object is
        // always written.
        if (!string.IsNullOrEmpty(args))
        {
          json.StartProperty("geodataTransformArguments");
          json.WriteJsonValue(args);
        }
        json.EndObject();
      }

      return buffer.ToString();
    }
  }

  /// <summary>Represents multiple geodata transformations that does multiple operations to different geometric features.</summary>
  public sealed class CompositeTransformations : GeodataTransformation
  {
    /// <summary>Creates a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.CompositeTransformations">CompositeTransformations</see> class.</summary>
    public CompositeTransformations()
    {
    }

    /// <summary>Creates a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.CompositeTransformations">CompositeTransformations</see> class.</summary>
    /// <param name="transforms">Transformations to use.</param>
    public CompositeTransformations(IEnumerable<GeodataTransformation> transforms)
    {
      Transformations = transforms;
    }

    /// <summary>Creates a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.CompositeTransformations">CompositeTransformations</see> class.</summary>
    /// <param name="transform">Transform to use.</param>
    public CompositeTransformations(GeodataTransformation transform)
    {
      // A null transform leaves both Transformations and SpatialReference null, and serialization
      // then gives an empty array.
      if (transform == null)
        return;

      // The composite takes the single transform's reference so that later serialization checks
      // other members against it.
      Transformations = new GeodataTransformation[] { transform };
      SpatialReference = transform.SpatialReference;
    }

    /// <summary>Gets or sets transofmrations used to convert geographic points from source coordinate system to target coordinate system.</summary>
    public IEnumerable<GeodataTransformation> Transformations { get; set; }

    /// <summary>Returns the json string representation for the current <see cref="Esri.ArcGISRuntime.Tasks.CompositeTransformations">CompositeTransformations</see>.</summary>
    /// <returns>The json string.</returns>
    public override string ToJson()
    {
      StringBuilder buffer = new StringBuilder();
      var writer = new StringWriter(buffer);
      using (var json = new JsonWriter(writer))
      {
        // Output is always a JSON array, even when Transformations is null, which gives "[]".
        json.StartArray();
        if (Transformations != null)
        {
          foreach (var t in Transformations)
          {
            // This assigns the composite's own SpatialReference as a side effect of serializing:
            // after the first call it stays set to the first transformation's reference, and later
            // calls compare against it. A transformation with a null reference after a non-null
            // one fails the equality check.
            if (SpatialReference == null)
              SpatialReference = t.SpatialReference;
            else if (!SpatialReference.AreEqual(SpatialReference, t.SpatialReference, true))
              throw new ArgumentException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_MixSpatialReferenceNotSupported"));

            // Each child writes a complete JSON object, inserted raw into the array in the order
            // the enumeration yields, so the order of Transformations is the order sent to the
            // service.
            json.WriteJsonValue(t.ToJson());
          }
        }
        json.EndArray();
      }
      return buffer.ToString();
    }
  }

  /// <summary>Represents a geodata transformation that does a polynomial transformation when transformation from running fitting.</summary>
  public sealed class PolynomialTransformation : BaseGeodataTransformation
  {
    /// <summary>
    /// int.MinValue marks "not set", so the order is omitted from the JSON unless a caller assigns
    /// a value; assigning int.MinValue itself is treated the same as never setting it.
    /// </summary>
    private int _polynomialOrder = int.MinValue;
    /// <summary>Gets or sets a value indicates as a polynomial.</summary>
    public int PolynomialOrder
    {
      get { return _polynomialOrder; }
      set { _polynomialOrder = value; }
    }

    /// <summary>Returns the json string representation for the current <see cref="Esri.ArcGISRuntime.Tasks.PolynomialTransformation">PolynomialTransformation</see>.</summary>
    /// <returns>The json string.</returns>
    public override string ToJson()
    {
      StringBuilder buffer = new StringBuilder();
      var writer = new StringWriter(buffer);
      using (var json = new JsonWriter(writer))
      {
        json.StartObject();
        json.WriteProperty("geodataTransform", "Polynomial");
        int? polylineOrder = null;
        if (PolynomialOrder != int.MinValue)
          polylineOrder = PolynomialOrder;
        var args = ToJson(SpatialReference, polylineOrder);
        if (!string.IsNullOrEmpty(args))
        {
          json.StartProperty("geodataTransformArguments");
          json.WriteJsonValue(args);
        }

        json.EndObject();
      }

      return buffer.ToString();
    }
  }

  /// <summary>Represents a geodata transformation that does nothing to transform the existing geometric features into new space.</summary>
  public sealed class IdentityTransformation : GeodataTransformation
  {
    /// <summary>Returns the json string representation for the current <see cref="Esri.ArcGISRuntime.Tasks.IdentityTransformation">IdentityTransformation</see>.</summary>
    /// <returns>The json string.</returns>
    public override string ToJson()
    {
      StringBuilder buffer = new StringBuilder();
      var writer = new StringWriter(buffer);
      using (var json = new JsonWriter(writer))
      {
        json.StartObject();
        json.WriteProperty("geodataTransform", "Identity");
        // Arguments are written only when a spatial reference serializes to a non-empty string;
        // otherwise the object holds just the transform name.
        if (SpatialReference != null)
        {
          var sr = SpatialReference.ToJson();
          if (!string.IsNullOrEmpty(sr))
          {
            json.StartProperty("geodataTransformArguments");
            json.StartObject();
            json.StartProperty("spatialReference");
            json.WriteJsonValue(sr);
            json.EndObject();
          }
        }
        json.EndObject();
      }

      return buffer.ToString();
    }
  }

  /// <summary>Provides parameters for configuring the retrieval of samples.</summary>
  public sealed class GetSamplesParameters
  {
    /// <summary>Creates a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.GetSamplesParameters">GetSamplesParameters</see> class.</summary>
    public GetSamplesParameters()
    {
      // Set in the constructor so the default request asks for the first value only.
      ReturnFirstValueFirst = true;
    }

    /// <summary>Gets or sets the distance between sample locations along a path in units of the input geometry's spatial reference system.</summary>
    public double SampleDistance { get; set; }

    /// <summary>Gets or sets a value that indicates the number of equidistant samples to be generated along a user-defined path.</summary>
    public int SampleCount { get; set; }

    /// <summary>Gets or sets the mosaic rule that defines how individual image tiles are accessed.</summary>
    public Layers.MosaicRule MosaicRule { get; set; }

    /// <summary>Gets or sets the (x,y) multiplier of the spatial reference unit to use to determine each sample's resolution.</summary>
    public Size? PixelSize { get; set; }

    /// <summary>Gets or sets a value indicating whether to return the first value for rasters that store multiple values per pixel.</summary>
    public bool ReturnFirstValueFirst { get; set; }

    internal IDictionary<string, string> GetParameters()
    {
      Dictionary<string, string> parameters = new Dictionary<string, string>();
      // Non-positive distance and count are left out so that the service uses its own defaults;
      // both may be sent together when both are positive.
      if (SampleDistance > 0)
        parameters.Add("sampleDistance", SampleDistance.ToString(CultureInfo.InvariantCulture));
      if (SampleCount > 0)
        parameters.Add("sampleCount", SampleCount.ToString(CultureInfo.InvariantCulture));
      if (MosaicRule != null)
          parameters.Add("mosaicRule", MosaicRule.ToJson());
      if (PixelSize.HasValue)
        parameters.Add("pixelSize", string.Format(CultureInfo.InvariantCulture, "{0},{1}", PixelSize.Value.Width, PixelSize.Value.Height));
      // Boolean.ToString gives "True" or "False", so it is lowercased to the JSON literal form.
      // This key is always sent, and true unless the caller changes it.
      parameters.Add("returnFirstValueOnly", (ReturnFirstValueFirst).ToString().ToLower());
      return parameters;
    }
  }

  /// <summary>Contains result data returned from a get samples task.</summary>
  public sealed class GetSamplesResult
  {
    internal GetSamplesResult(string json)
    {
      Deserialize(json);
    }

    /// <summary>Gets a collection of <see cref="Esri.ArcGISRuntime.Tasks.Sample">Sample</see> instances.</summary>
    public IReadOnlyList<Sample> Samples { get; private set; }

    private void Deserialize(string json)
    {
      var dict = new Internal.JsonDictionary(json);
      if (dict.ContainsKey("samples"))
      {
        var samples = dict["samples"] as IEnumerable;
        if (samples != null)
          Samples = new ReadOnlyCollection<Sample>(samples.Cast<object>().OfType<IDictionary<string, object>>().Select(Sample.FromDictionary).ToArray());
      }
    }
  }
}
