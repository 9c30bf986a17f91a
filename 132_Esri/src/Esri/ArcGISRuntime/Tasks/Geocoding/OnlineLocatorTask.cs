using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
  /// <summary>
  /// Represents a locator task used for geocoding and reverse geocoding.
  /// </summary>
  /// <since>10.2</since>
  public sealed class OnlineLocatorTask : LocatorTask
  {
    /// <summary>
    /// Cached service info task, may be null.
    /// </summary>
    /// <since>10.2</since>
    private Task<LocatorServiceInfo> m_getInfoTask;

    /// <summary>
    /// The HTTP message handler to use when creating the HTTP client.
    /// May be null.
    /// </summary>
    /// <since>10.2.4</since>
    private HttpMessageHandler m_HttpMessageHandler;

    /// <summary>
    /// Initializes a new instance of the <see cref="OnlineLocatorTask"/> class.
    /// </summary>
    /// <param name="serviceUrl">URL string with the URL to the Locator service</param>
    /// <param name="token">OPTIONAL: Token string to get response for secured map service</param>
    /// <since>10.2</since>
    public OnlineLocatorTask(Uri serviceUrl, string token = null)
    {
      ServiceUri = serviceUrl;
      Token = token;
      AutoNormalize = true;
    }

    #region Properties

    /// <summary>
    /// Gets or sets the token required to execute the task if the URI is accessing a secured resource.
    /// </summary>
    /// <value>The token.</value>
    /// <since>10.2</since>
    public string Token { get; set; }

    /// <summary>
    /// Gets the service URI.
    /// </summary>
    /// <value>The service URI.</value>
    /// <since>10.2</since>
    public Uri ServiceUri { get; private set; }

    #endregion Properties

    #region Public Methods

    /// <summary>
    /// Gets information about the geocode server including the list of address fields.
    /// </summary>
    /// <param name="cancellationToken">Token used to signal a cancellation request</param>
    /// <returns>Information about the geocode service.</returns>
    /// <since>10.2</since>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "System.Threading.CancellationToken.ThrowIfCancellationRequested"), SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
    internal override async Task<LocatorServiceInfo> GetInfoInternalAsync(CancellationToken cancellationToken)
    {
      // The caller's token does not cancel the shared info download; it is only checked after the
      // result arrives, so a cancelled caller still waits for the download to finish before
      // getting the cancellation.
      LocatorServiceInfo result = await GetInfo().ConfigureAwait(continueOnCapturedContext: false);

      cancellationToken.ThrowIfCancellationRequested();
      return result;
    }

    /// <summary>
    /// Locates and returns a single address.
    /// </summary>
    /// <param name="parameters">The <see cref="LocatorFindParameters"/> that contain the values used to find the address and format the results. A Text must be specified.</param>
    /// <param name="cancellationToken">Token used to signal a cancellation request</param>
    ///  <returns>
    /// Returns a list of <see cref="LocatorFindResult" />
    /// </returns>
    /// <since>10.2</since>
    ///
    public Task<IList<LocatorFindResult>> FindAsync(LocatorFindParameters parameters, CancellationToken cancellationToken)
    {
      return FindInternalAsync(parameters,cancellationToken);
    }

    #endregion Public Methods
    #region Private Methods

    
    /// <summary>
    /// Gets the info from the geocode server.
    /// </summary>
    /// <returns>A Task of LocatorServiceInfo.</returns>
    /// <since>10.2</since>
    private Task<LocatorServiceInfo> GetInfo()
    {
      // The first call starts the download and every later call reuses the same task, so the
      // service description is fetched once per instance. A failed or faulted task is kept too, so
      // later calls see the same failure. CancellationToken.None is used because the shared
      // download must not be cancelled by whichever caller happened to start it.
      return m_getInfoTask ??
             (m_getInfoTask = DownloadInfoAsync(CancellationToken.None));
    }

    /// <summary>
    /// Downloads the info from the geocode server.
    /// </summary>
    /// <param name="cancellationToken">Token used to signal a cancellation request</param>
    /// <returns>A task whose result is a <see cref="LocatorServiceInfo"/></returns>
    /// <since>10.2</since>
    private async Task<LocatorServiceInfo> DownloadInfoAsync(CancellationToken cancellationToken)
    {
      var parameters = new Dictionary<string, string>();
      parameters.Add("f", "json");

      var serviceInfo = DeserializeServiceInfo(
                        await ExecuteTaskAsync(GetRequestUrl(string.Empty),parameters,false,cancellationToken).ConfigureAwait(false));

      return serviceInfo;
    }

    /// <summary>
    /// HTTP message handler to use (when needed).
    /// </summary>
    /// <since>10.2.4</since>
    private HttpMessageHandler HttpMessageHandler
    {
      // Created lazily and then reused, so every request from this instance goes through one
      // handler.
      get { return m_HttpMessageHandler ?? (m_HttpMessageHandler = new ArcGISHttpClientHandler()); }
    }

    /// <summary>
    /// Sends a request with the specified parameters to the URL and returns the response text.
    /// </summary>
    /// <param name="url">The URL to send the request to.</param>
    /// <param name="parameters">The parameters to send with the request (as key/value pairs).</param>
    /// <param name="forcePost">Unused; the client chooses between GET and POST.</param>
    /// <param name="cancellationToken">Token used to signal a cancellation request</param>
    /// <returns>The response content as a string.</returns>
    /// <since>10.2</since>
    private async Task<string> ExecuteTaskAsync(string url, Dictionary<string, string> parameters, bool forcePost, CancellationToken cancellationToken)
    {  
      var client = new ArcGISHttpClient(HttpMessageHandler);

      // Every request is forced to JSON, overwriting any "f" value the caller put in the
      // dictionary.
      parameters["f"] = "json";
      if (!string.IsNullOrEmpty(Token))
      {
        // The token is added only when non-empty, so an unsecured service gets no token parameter
        // at all. This writes into the caller's dictionary, so the token is also left in it after
        // the call.
        parameters["token"] = Token;
      }

      // The client chooses GET or POST itself; the forcePost argument is passed nowhere.
      var response =  await client.GetOrPostAsync(url, parameters, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
      // A non-success HTTP status throws here before the body is read, so service errors reported
      // with a 200 status and a JSON error body reach the deserializers instead.
      var resultString = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
      return resultString;
    }

    /// <summary>
    /// Performs a search operation on the locator server based on input address and returns matching candidates.
    /// </summary>
    /// <param name="address">The address key, value pairs to geocode.</param>
    /// <param name="candidateFields">OPTIONAL: list of fields returned inthe results</param>
    /// <param name="outputSpatialReference">OPTIONAL: The spatial reference of the output candidate locations</param>
    /// <param name="cancellationToken">Token used to signal a cancellation request</param>
    /// <returns>The geocode results.</returns>
    /// <since>10.2</since>
    internal override async Task<IList<LocatorGeocodeResult>> GeocodeInternalAsync(IDictionary<string, string> address, IList<string> candidateFields, SpatialReference outputSpatialReference, CancellationToken cancellationToken)
    {
      string response = await ExecuteTaskAsync(GetRequestUrl("findAddressCandidates"),
                                                GetParameters(address, candidateFields, outputSpatialReference),
                                                false, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

      return DeserializeToLocation(response);
    }

    /// <summary>
    /// Finds and returns a string of label, value pairs based on input criteria
    /// </summary>
    /// <param name="parameters">The parameters.</param>
    /// <param name="cancellationToken">Token used to signal a cancellation request</param>
    /// <returns>A IList of <see cref="LocatorFindResult"/></returns>
    /// <exception cref="System.InvalidOperationException">Thrown if URL for the task has not been set</exception>
    /// <since>10.2</since>
    private async Task<IList<LocatorFindResult>> FindInternalAsync(LocatorFindParameters parameters, CancellationToken cancellationToken)
    {
      //Validate that task url has been set and is valid
      if (string.IsNullOrEmpty(ServiceUri.AbsoluteUri))
        throw new InvalidOperationException(Resources.GetString("Generic_UrlNotSet"));
      //Validate that parameters have been set
      if (parameters == null)
        throw new ArgumentNullException("parameters", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
      //Validate that user has supplied required search parameters
      if (string.IsNullOrEmpty(parameters.Text))
        throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"),
                                    "LocatorFindParameters.Text");

      var response = await ExecuteTaskAsync(GetRequestUrl("find"),
                                             GetParameters(parameters),
                                             false, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
      return DeserializeToLocatorFindResult(response);
    }

    /// <summary>
    /// Performs a reverse geocode operation based on a GPS query.
    /// </summary>
    /// <param name="location">The MapPoint that needs to be reverse geocoded.</param>
    /// <param name="distance">OPTIONAL: A value in meters indicating how close the result must be to the specified address in order to be returned.</param>
    /// <param name="outputSpatialReference">OPTIONAL: The spatial reference of the output candidate locations</param>
    /// <param name="cancellationToken">Token used to signal a cancellation request</param>
    /// <returns>A single-element list containing the <see cref="LocatorReverseGeocodeResult"></see></returns>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3")]
    internal override async Task<LocatorReverseGeocodeResult> ReverseGeocodeInternalAsync(MapPoint location,
          double distance, SpatialReference outputSpatialReference, CancellationToken cancellationToken)
    {      
      if (string.IsNullOrEmpty(ServiceUri.AbsoluteUri))
        throw new InvalidOperationException(Resources.GetString("Generic_UrlNotSet"));
      if (location == null)
        throw new ArgumentNullException("location", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
      if (location.IsEmpty)
        throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "location");

      var response = await ExecuteTaskAsync(GetRequestUrl("reverseGeocode"),
          GetParameters(location, distance, outputSpatialReference), false, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

      return DeserializeToAddress(response);
    }
    #endregion Private Methods
    #region Helpers
    /// <summary>
    /// Gets the Service Uri with a supplied request and parameters
    /// </summary>
    /// <param name="request">The REST operation (find, findAddressCandidates, etc)</param>
    /// <param name="requestParam">Any parameters for that request (not including format=pjson)</param>
    /// <returns>System.String.</returns>
    /// <since>10.2</since>
    private string GetRequestUrl(string request, string requestParam = null)
    {
      return BuildParameterizedUrl(ServiceUri.AbsoluteUri, request, requestParam);
    }
    internal static string BuildParameterizedUrl(string url, string request, string requestParam = null)
    {
      //just null out if no url
      if (url == null)
      {
        return null;
      }

      string serviceUrl = url;
      string currentParms = string.Empty;
      //check for parameters in the url - we only want one ?
      if (url.Contains("?"))
      {
        // Empty pieces are dropped, so a URL ending in "?" yields one piece and its query part is
        // ignored. Text after a second "?" is also dropped.
        var stringSplit = url.Split(new[] { '?' }, StringSplitOptions.RemoveEmptyEntries);
        if (stringSplit.Length > 1)
        {
          serviceUrl = stringSplit[0];
          currentParms = string.Format("?{0}", stringSplit[1]);
        }
      }
      //check for parameters to add - if we already have some, add more
      if (!string.IsNullOrEmpty(requestParam))
      {
        if (!string.IsNullOrEmpty(currentParms))
        {
          currentParms = string.Format("{0}&{1}", currentParms, requestParam);
        }
        else
        {
          currentParms = string.Format("?{0}", requestParam);
        }
      }

      return string.Format("{0}/{1}{2}", serviceUrl, request, currentParms);
    }
    /// <summary>
    /// Gets the parameters.
    /// </summary>
    /// <param name="parameters">The parameters.</param>
    /// <returns>Dictionary{System.StringSystem.String}.</returns>
    /// <exception cref="System.ArgumentException"></exception>
    /// <since>10.2</since>
    private Dictionary<string, string> GetParameters(LocatorFindParameters parameters)
    {
      var  dic = new Dictionary<string, string>();
      // A search distance has no meaning without a centre point, so a positive distance with no
      // location is rejected before anything is sent.
      if (parameters.Distance > 0 && parameters.Location == null)
      {
        throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "LocatorFindParameters.Location");
      }
      if (parameters.OutSpatialReference != null)
      {        
         dic.Add("outSR", parameters.OutSpatialReference.ToJson());
      }
      if (parameters.OutFields.Count > 0)
      {        
          dic.Add("outFields", parameters.OutFields.Join());
      }
      if (parameters.SearchExtent != null)
      {
        Geometry.Geometry searchExtent = parameters.SearchExtent;
        if (AutoNormalize)
        {
          // Normalizing needs a spatial reference; an extent without one is passed through
          // unchanged.
          searchExtent = parameters.SearchExtent != null && parameters.SearchExtent.SpatialReference != null
                          ? GeometryEngine.NormalizeCentralMeridian(parameters.SearchExtent)
                          : parameters.SearchExtent;
          if (searchExtent is Polygon)
          {
              // A normalized polygon is replaced by the original extent with its wrap fixed at the
              // dateline of its own spatial reference, because the cast below needs an envelope.
              searchExtent = parameters.SearchExtent.FixWrap(parameters.SearchExtent.SpatialReference.GetDateline());
          }
        }
        // The bbox parameter must be an envelope; any other geometry reaching this cast throws
        // InvalidCastException.
        dic.Add("bbox", ArcGISJsonWriter.EnvelopeToJson((Envelope)searchExtent));
      }

      if (!string.IsNullOrEmpty(parameters.Text))
      {        
          dic.Add("text", parameters.Text);
      }

      if (!string.IsNullOrEmpty(parameters.SourceCountry))
      {       
         dic.Add("sourceCountry", parameters.SourceCountry);
      }

      if (parameters.MaxLocations > 0)
      {        
          dic.Add("maxLocations", parameters.MaxLocations.ToString(CultureInfo.InvariantCulture));
      }

      if (parameters.Location != null)
      {
        // The point is normalized only when it has a spatial reference.
        MapPoint normalizedLocation = AutoNormalize && parameters.Location.SpatialReference != null
                                        ? GeometryEngine.NormalizeCentralMeridian(parameters.Location) as MapPoint
                                        : parameters.Location;
          dic.Add("location", ArcGISJsonWriter.PointToJson(normalizedLocation, true));
      }

      // Distance is sent only together with a location, matching the check at the top of this
      // method.
      if (parameters.Location != null && parameters.Distance > 0)
      {        
          dic.Add("distance", parameters.Distance.ToString(CultureInfo.InvariantCulture));
      }

      var onlineParameters = parameters as OnlineLocatorFindParameters;
      if (onlineParameters != null)
      {
        var magicKey = onlineParameters.MagicKey;
        if (!string.IsNullOrEmpty(magicKey))
        {          
            // The indexer is used so a magic key never clashes with a key set earlier.
            dic["magicKey"] = magicKey;            
        }        
      }

      if (!dic.ContainsKey("f"))
        dic["f"] = "json";
      return dic;
    }

    /// <summary>
    /// Gets the parameters.
    /// </summary>
    /// <param name="address">The address.</param>
    /// <param name="candidateFields">The candidate fields.</param>
    /// <param name="spatialReference">The spatial reference.</param>
    /// <returns>Dictionary{System.StringSystem.String}.</returns>
    /// <since>10.2</since>
    private Dictionary<string, string> GetParameters(IDictionary<string, string> address, IList<string> candidateFields, SpatialReference spatialReference)
    {
      var dic = new Dictionary<string, string>();
      // Address keys go in first, so an address entry named "outSR", "outFields" or "token" makes
      // the later Add throw ArgumentException for a duplicate key.
      foreach (var kvp in address)
        dic.Add(kvp.Key, kvp.Value);

      if (spatialReference != null)
      {
        dic.Add("outSR", spatialReference.ToJson());
      }

      if (candidateFields != null && candidateFields.Count > 0)
      {
        dic.Add("outFields", candidateFields.Join());
      }

      // A caller-supplied "f" is kept here but is overwritten to "json" when the request is sent.
      if (!dic.ContainsKey("f"))
        dic["f"] = "json";

      if (!string.IsNullOrEmpty(Token))
      {
        dic.Add("token", Token);
      }
      return dic;
    }

    /// <summary>
    /// Gets the parameters.
    /// </summary>
    /// <param name="location">The location.</param>
    /// <param name="distance">The distance.</param>
    /// <param name="outputSpatialReference"></param>
    /// <returns>Dictionary{System.StringSystem.String}.</returns>
    /// <since>10.2</since>
    private Dictionary<string, string> GetParameters(MapPoint location, double distance, SpatialReference outputSpatialReference)
    {
      var dic = new Dictionary<string, string>();
      if (outputSpatialReference == null && location.SpatialReference == null)
      {
          // Without an output spatial reference or a point spatial reference the point is sent as plain "x,y" text in invariant
          // culture, e.g. "-117.19,34.05", with no spatial reference.
          dic.Add("location", string.Format(CultureInfo.InvariantCulture, "{0},{1}", location.X, location.Y));          
      }
      else
      {
        var normalizedLocation = location;
        if (AutoNormalize)
        {
          normalizedLocation = location != null && outputSpatialReference != null
                               ? GeometryEngine.NormalizeCentralMeridian(location) as MapPoint
                               : location;
        }
        dic.Add("location", ArcGISJsonWriter.PointToJson(normalizedLocation, true));
        // The output spatial reference is sent only in this branch, so the plain "x,y" form
        // carries neither.
        if (outputSpatialReference != null)
          dic.Add("outSR", outputSpatialReference.ToJson());
      }

      // Zero means no limit; any other value, including a negative one, is sent as given.
      if (distance != 0)
      {
         dic.Add("distance", distance.ToString(CultureInfo.InvariantCulture));
      }

      if (!dic.ContainsKey("f"))
        dic["f"] = "json";

      if (!string.IsNullOrEmpty(Token))
      {
        dic.Add("token", Token);
      }

      return dic;
    }

    /// <summary>
    /// Deserializes the response to a list GeocodeLocation.
    /// </summary>
    /// <param name="result">The JSON result string.</param>
    /// <returns>List{GeocodeLocation}.</returns>
    /// <since>10.2</since>
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    private List<LocatorGeocodeResult> DeserializeToLocation(string result)
    {
      var list = new List<LocatorGeocodeResult>();
      var dic = new JsonDictionary(result);
      if (dic != null)
      {
        SpatialReference spatialReference = null;
        if (dic.ContainsKey("spatialReference"))
        {
          var d = dic["spatialReference"] as IDictionary<string, object>;
          if (d.ContainsKey("wkid") && (d["wkid"] is int))
          {
            // The created spatial reference is applied to candidate locations below.
            spatialReference = SpatialReference.Create((int)(d["wkid"]));
          }
          else if(d.ContainsKey("wkt") && (d["wkt"] is string))
          {
            spatialReference = SpatialReference.Create((string)(d["wkt"]));
          }
        }

        if (dic.ContainsKey("candidates"))
        {
          var rs = dic["candidates"] as IEnumerable<object>;
          foreach (var el in rs)
          {
            var item = el as IDictionary<string, object>;

            var address = item["address"] as string;
            // Convert.ToInt32 rounds a fractional score to the nearest integer, e.g. 98.6 becomes
            // 99.
            var score = Convert.ToInt32(item["score"]);
            var location = (MapPoint)Geometry.Geometry.FromJson(((JsonDictionary)item["location"]).Stringify(), spatialReference);

            Dictionary<string, object> attributes = null;
            if (item.ContainsKey("attributes"))
            {
              attributes = new Dictionary<string, object>();
              var attrs = item["attributes"] as IDictionary<string, object>;
              if (attrs != null)
              {
                foreach (var k in attrs.Keys)
                {
                  attributes.Add(k, attrs[k]);
                }
              }

            }

            var stringoObjectdictionary = new Dictionary<string, string>();
            // Attributes stays null when a candidate has no "attributes" key, and the loop is then
            // skipped; a null attribute value becomes an empty string.
            if (attributes != null)
            foreach (var kvp in attributes)
            {
              stringoObjectdictionary.Add(kvp.Key, kvp.Value == null ? string.Empty : kvp.Value.ToString());
            }

            list.Add(new LocatorGeocodeResult()
            {
              Address = address,
              Location = location,
              Extent = location.Extent,
              Score = score,
              Attributes = new ReadOnlyDictionary<string, string>(stringoObjectdictionary)
            });
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Converts the specified response string to a collection of locator search suggestion results.
    /// </summary>
    /// <param name="response">
    /// The response.
    /// </param>
    /// <returns>
    /// A IList of <see cref="LocatorFindResult"/>
    /// </returns>
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    private IList<LocatorFindResult> DeserializeToLocatorFindResult(string response)
    {
        IList<LocatorFindResult> locatorFindResult = new List<LocatorFindResult>();
        var dic = new JsonDictionary(response);
        if (dic != null)
        {
          SpatialReference spatialReference = null;
          if (dic.ContainsKey("spatialReference"))
          {
            var d = dic["spatialReference"] as IDictionary<string, object>;
            if (d.ContainsKey("wkid"))
            {
              int wkid = 0;
              // The wkid is parsed from its text so that it works whatever numeric type the JSON
              // parser produced; an unparsable wkid leaves the spatial reference null.
              if (int.TryParse(d["wkid"].ToString(), out wkid))
                spatialReference = SpatialReference.Create(wkid);
            }
            else if (d.ContainsKey("wkt") && (d["wkt"] is string))
            {
              spatialReference = SpatialReference.Create((string)(d["wkt"]));
            }
          }
          if (dic.ContainsKey("locations"))
          {
            var locations = dic["locations"] as IEnumerable<object>;
            foreach (var el in locations)
            {
              var locationInfo = el as IDictionary<string, object>;
              var locationName = locationInfo["name"] as string;

              Envelope envelope = null;
              if ((locationInfo.ContainsKey("extent") && (locationInfo["extent"] is JsonDictionary)))
              {
                string extentJsonString = (locationInfo["extent"] as JsonDictionary).Stringify();
                if (!string.IsNullOrEmpty(extentJsonString))
                  envelope = Geometry.Geometry.FromJson(extentJsonString, spatialReference) as Envelope;
              }

              Graphic locationFeature = null;
              if (locationInfo.ContainsKey("feature"))
              {
                var jsonDic = locationInfo["feature"] as IDictionary<string, object>;
                locationFeature = new Graphic();
                if (jsonDic.ContainsKey("attributes"))
                {
                  var attrs = jsonDic["attributes"] as IDictionary<string, object>;
                  if (attrs != null)
                  {
                    foreach (var attr in attrs.Keys)
                    {
                      // Assigning through the indexer lets a repeated attribute name overwrite
                      // instead of throw.
                      locationFeature.Attributes[attr] = attrs[attr];
                    }
                  }
                }
                if (jsonDic.ContainsKey("geometry") && (jsonDic["geometry"] is JsonDictionary))
                {
                  string jsondata = (jsonDic["geometry"] as JsonDictionary).Stringify();
                  if (!string.IsNullOrEmpty(jsondata))
                    locationFeature.Geometry = Geometry.Geometry.FromJson(jsondata, spatialReference) as MapPoint;
                }
              }

              LocatorFindResult searchSuggestion = new LocatorFindResult() { Name = locationName, Feature = locationFeature, Extent = envelope };
              locatorFindResult.Add(searchSuggestion);
            }
          }
      }
      return locatorFindResult;
    }

    /// <summary>
    /// Deserializes the specified response to an address.
    /// </summary>
    /// <param name="response">The response.</param>
    /// <returns>GeocodeAddress.</returns>
    private LocatorReverseGeocodeResult DeserializeToAddress(string response)
    {
      LocatorReverseGeocodeResult result = null;
      var dic = new JsonDictionary(response);

      if (dic != null)
      {
        MapPoint location = null;
        Dictionary<string, string> addressFields = null;
        if (dic.ContainsKey("address"))
        {
          var addr = dic["address"] as IDictionary<string, object>;
          if (addr != null)
          {
            addressFields = new Dictionary<string, string>();
            foreach (string key in addr.Keys)
            {
              // Null address values become empty strings so every field in the result has a string
              // value.
              var value = addr[key] == null ? string.Empty : addr[key].ToString();
              addressFields.Add(key, value);
            }
          }
        }

        if (dic.ContainsKey("location"))
        {
          location =
              Geometry.Geometry.FromJson(((JsonDictionary)dic["location"]).Stringify()) as MapPoint;

        }
        result = new LocatorReverseGeocodeResult()
        {
          AddressFields = new ReadOnlyDictionary<string, string>(addressFields),
          Location = location
        };
      }
      return result;
    }

  /// <summary>
    /// Deserializes the service information.
    /// </summary>
    /// <param name="json">The JSON.</param>
    /// <returns>LocatorServiceInfo.</returns>
    /// <since>10.2</since>
    private LocatorServiceInfo DeserializeServiceInfo(string json)
    {
      LocatorServiceInfo result = null;
      // An empty response yields a null info object rather than an exception; because the task is
      // cached, that null is returned on every later call.
      if (!string.IsNullOrEmpty(json))
      {
        var description = string.Empty;
        LocatorFieldInfo singleLineAddressField = null;
        List<LocatorFieldInfo> addressFields = new List<LocatorFieldInfo>();
        List<LocatorFieldInfo> candidateFields = new List<LocatorFieldInfo>();
        List<LocatorFieldInfo> intersectionCandidateFields = new List<LocatorFieldInfo>();
        SpatialReference spatialReference = null;

        var locatorProperties = new Dictionary<string, string>();

        var dic = new JsonDictionary(json);
        if (dic != null)
        {
          if (dic.ContainsKey("serviceDescription"))
          {
            description = (string)dic["serviceDescription"];
          }

          if (dic.ContainsKey("singleLineAddressField"))
          {
            var l = (IDictionary<string, object>)(dic["singleLineAddressField"]);
            if (l != null)
            {
              singleLineAddressField = FromDictionary(l);
            }
          }

          if (dic.ContainsKey("addressFields"))
          {
            var list = (IEnumerable<object>)(dic["addressFields"]);
            if (list != null)
            {
              // Cast throws InvalidCastException if any list element is not a JSON object.
              foreach (var jd in list.Cast<JsonDictionary>())
              {
                var af = FromDictionary(jd);
                if (af != null)
                {
                  addressFields.Add(af);
                }
              }
            }
          }

          if (dic.ContainsKey("candidateFields"))
          {
            var list = (IEnumerable<object>)(dic["candidateFields"]);
            if (list != null)
            {
              foreach (var jd in list.Cast<JsonDictionary>())
              {
                var cf = FromDictionary(jd);
                if (cf != null)
                {
                  candidateFields.Add(cf);
                }
              }
            }
          }

          if (dic.ContainsKey("intersectionCandidateFields"))
          {
            var list = (IEnumerable<object>)(dic["intersectionCandidateFields"]);
            if (list != null)
            {
              foreach (var jd in list.Cast<JsonDictionary>())
              {
                var cf = FromDictionary(jd);
                if (cf != null)
                {
                  intersectionCandidateFields.Add(cf);
                }
              }
            }
          }          

          if (dic.ContainsKey("spatialReference"))
          {
            var spatialReferenceData = dic["spatialReference"];
            if (spatialReferenceData != null)
            {
              spatialReference = SpatialReference.FromJson(((JsonDictionary)spatialReferenceData).Stringify());
            }
          }

          if (dic.ContainsKey("locatorProperties"))
          {
            var d = dic["locatorProperties"] as IDictionary<string, object>;
            if (d != null)
            {
              foreach (var k in d.Keys)
              {
                // Non-string properties are kept as their ToString text and null values as empty
                // strings, so all values are strings.
                locatorProperties[k] = d[k] != null ? d[k].ToString() : string.Empty;
              }
            }
          }

          result = new LocatorServiceInfo()
          {
            ServiceDescription = description,
            SingleLineAddressField = singleLineAddressField,
            AddressFields = new ReadOnlyCollection<LocatorFieldInfo>(addressFields),
            CandidateFields = new ReadOnlyCollection<LocatorFieldInfo>(candidateFields),
            IntersectionCandidateFields = new ReadOnlyCollection<LocatorFieldInfo>(intersectionCandidateFields),
            SpatialReference = spatialReference,
            LocatorProperties = new ReadOnlyDictionary<string, string>(locatorProperties)
          };
        }
      }
      return result;
    }

    /// <summary>
    /// Created a LocatorFieldInfo from a JSON dictionary
    /// </summary>
    /// <param name="dic">The dictionary.</param>
    /// <returns>LocatorFieldInfo.</returns>
    /// <since>10.2</since>
    internal static LocatorFieldInfo FromDictionary(IDictionary<string, object> dic)
    {
      if (dic == null)
      {
        return null;
      }

      var result = new LocatorFieldInfo();
      if (dic.ContainsKey("name"))
      {
        result.FieldName = dic["name"] as string;
      }

      if (dic.ContainsKey("alias"))
      {
        result.Alias = dic["alias"] as string;
      }

      if (dic.ContainsKey("type"))
      {
        var fieldtype = (String)dic["type"];
        if (!string.IsNullOrEmpty(fieldtype))
        {
          // The service names types like "esriFieldTypeString"; the prefix is removed so the rest
          // can match a FieldType name, ignoring case.
          fieldtype = fieldtype.Replace("esriFieldType", "");
        }
        FieldType type;
        // Unknown or missing type names map to FieldType.Other instead of failing.
        result.FieldType = Enum.TryParse(fieldtype, true, out type) ? type : FieldType.Other;
      }

      if (dic.ContainsKey("required"))
      {
        // The direct cast throws if "required" is not a JSON boolean.
        result.Required = (bool)dic["required"];
      }

      return result;
    }

    #endregion Helpers
  }
}
