/*
 * Sends route requests to a remote route network analysis service over HTTP and converts between
 * this library's parameter objects and the service's JSON. Default parameters and the network
 * description both come from a request to the service root with f=json. The network description is
 * cached in a field after its first fetch. Solving first makes sure that description is loaded. It
 * then flattens OnlineRouteParameters into a string dictionary, posts it to the service's "solve"
 * endpoint and passes the response text to RouteResult for parsing. Small converters map enums,
 * units and attribute names to and from the service's string codes in both directions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// A task that performs network analysis routing operations using an online network analysis service.
    /// </summary>
    /// <remarks>
    /// 	<para><b>Introduction</b></para>
    /// 	<para>You can use <see cref="OnlineRouteTask"/> to access and work with Route Network Analysis services in the ArcGIS Server platform. This is the most sophisticated type of route solver available on the ArcGIS Server platform. It is capable of taking into account hierarchy, turn restrictions, weight restrictions, multiple cost attributes, and much more to find the best possible route.</para>
    /// 	<para>This service is fully configurable. It can be used to find a route between two or more input locations, optimize the sequence of stops, analyze traffic, model service businesses, calculate evacuation routes, and much more with your custom dataset.  This flexible service can be set up to factor in the capacity and shape of the roads, direction of travel, and the legality of certain maneuvers at intersections or designated areas, such as overpasses and road segments. Additionally, it can account for variables such as the time of day, demographics of within a geographical area, and other factors to get the best route possible.</para>
    /// 	<para>Let's take a look at what it takes to find the shortest route between two locations that takes into account a number of different variables. To use <see cref="OnlineRouteTask"/>, you need to provide it with a <see cref="RouteParameters"/> object, which encapsulates all the information the network analysis service needs to find a route.</para>
    /// 	<para>The <see cref="RouteParameters"/> is a generic class for <see cref="OnlineRouteTask"/> and all its derived classes. Derived task classes may require derived settings classes. In the case of <see cref="OnlineRouteTask"/>, the settings parameter must be an <see cref="OnlineRouteParameters"/> object. The OnlineRouteParameters also contains information about the valid values the parameters can take on. To access this settings information, call the <see cref="RouteTask.GetDefaultParametersAsync"/> method on OnlineRouteTask.</para>
    /// 	<para>Working with PointBarriers, PolylineBarriers and PolygonBarriers:</para>
    /// 	<para>Setting barriers on the route task will add additional restriction points, lines or polys to the calculation.</para>
    /// </remarks>
    public sealed class OnlineRouteTask : RouteTask
    {
        #region Internal fields

        internal const string WaitPrefix = "Wait_";
        internal const string ViolationPrefix = "Violation_";
        internal const string TotalPrefix = "Total_";
        /// <summary>
        /// Put in front of a cost attribute name when an added cost travels with a stop or barrier.
        /// For example, a value for the cost attribute "Minutes" is sent under the key
        /// "Attr_Minutes".
        /// </summary>
        internal const string CostAttrPrefix = "Attr_";

        #endregion Internal fields

        /// <summary>
        /// Maps string restriction parameter values found in the network description JSON to the
        /// numbers stored in RestrictionAttribute. For example, "Avoid_Medium" becomes 2. A string
        /// that is not a key here makes the lookup throw KeyNotFoundException during
        /// deserialization.
        /// </summary>
        private static readonly Dictionary<string, double> RestrictionUsageParameterValues = new Dictionary<string, double>
        {
            {"Prohibited", -1},
            {"Avoid_High", 5},
            {"Avoid_Medium", 2},
            {"Avoid_Low", 1.3},
            {"Prefer_Low", 0.8},
            {"Prefer_Medium", 0.5},
            {"Prefer_High", 0.2}
        };

        private HttpMessageHandler m_httpMessageHandler;
        /// <summary>
        /// Lazily creates one handler and keeps it for the life of the task. Every request wraps it
        /// in a new ArcGISHttpClient, so they all share this one handler.
        /// </summary>
        private HttpMessageHandler HttpMessageHandler
        {
            get
            {
                // The ??= style assignment builds the handler on first read only, and later reads
                // return the same instance.
                return m_httpMessageHandler ??
                    (m_httpMessageHandler = new ArcGISHttpClientHandler());
            }
        }
        /// <summary>
        /// Cache filled by GetNetworkDescription and never cleared, so later changes on the service
        /// are not seen by this instance. GetParameters and SolveRequest read this field directly,
        /// so it must be loaded before a solve request is built.
        /// </summary>
        private NetworkDescription m_networkDescription;

        /// <summary>
        /// User token.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets whether the geometries sent to the service are normalized to the central meridian.
        /// This value is <c>true</c> by default.
        /// </summary>
        public bool AutoNormalize { get; set; }

        /// <summary>
        /// Gets the URL the of the network analysis service.
        /// </summary>
        public Uri ServiceUri { get; private set; }

        #region Public methods

        /// <summary>
        /// Creates a new <see cref="OnlineRouteTask"/> object for solving a route.
        /// </summary>
        /// <param name="serviceUri">A URL to a network analysis service for solving the route. This service must be an ArcGIS Server
        ///     Route network analysis service.</param>
        /// <exception cref="System.ArgumentNullException">The [serviceUri] argument passed has a null or empty value.</exception>
        public OnlineRouteTask(Uri serviceUri) 
            : this(serviceUri, null)
        { }

        /// <summary>
        /// Creates a new <see cref="OnlineRouteTask"/> object for solving a route.
        /// </summary>
        /// <param name="serviceUri">A URL to a network analysis service for solving the route. This service must be an ArcGIS Server
        ///     Route network analysis service.</param>
        /// <param name="token">An ArcGIS Online user token.</param>
        /// <exception cref="System.ArgumentNullException">The [serviceUri] argument passed in has a null or empty value.</exception>
        public OnlineRouteTask(Uri serviceUri, string token)
        {
            // Only null is rejected here; any non-null Uri is accepted as is, and its form is
            // checked only when a request is actually sent.
            if (serviceUri == null)
            {
                throw new ArgumentNullException("serviceUri", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            ServiceUri = serviceUri;
            Token = token;
            // Geometries are normalized to the central meridian by default before they are written
            // into the request JSON.
            AutoNormalize = true;
        }

        #endregion Public methods

        #region Protected overrides

        /// <summary>
        /// Gets the default settings to use when solving a route.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to allow for the request to be cancelled before the operation has completed.</param>
        internal override Task<RouteParameters> GetDefaultParametersAsyncInternal(CancellationToken cancellationToken)
        {
            // Each call sends a fresh request; default parameters are not cached the way the
            // network description is.
            return GetDefaultSettings(cancellationToken);
        }

        /// <summary>
        /// Gets a <see cref="NetworkDescription"/> which specifies details about this network analyst task supports, such as attributes and directions.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to allow for the request to be cancelled before the operation has completed.</param>
        internal override Task<NetworkDescription> GetNetworkDescriptionAsyncInternal(CancellationToken cancellationToken)
        {
            return GetNetworkDescription(cancellationToken);
        }

        /// <summary>
        /// Solves a route operation given a specific set of route settings.
        /// </summary>
        /// <param name="parameters">A <see cref="RouteParameters"/> object which populates with settings for the routing operation.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to allow for the request to be cancelled before the operation has completed.</param>
        /// <exception cref="System.ArgumentNullException">The <paramref name="parameters"/> argument is null.</exception>
        internal override Task<RouteResult> SolveAsyncInternal(RouteParameters parameters, CancellationToken cancellationToken)
        {
            // This check gives a clear ArgumentNullException before any network traffic starts.
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            return Solve(parameters, cancellationToken);
        }

        #endregion Protected overrides

        #region Private helper functions

        /// <summary>
        /// Reads the service root description and turns it into an OnlineRouteParameters filled
        /// with the service's own defaults.
        /// </summary>
        private async Task<RouteParameters> GetDefaultSettings(CancellationToken cancellationToken)
        {
            // Call Url
            Dictionary<string, string> parameters = new Dictionary<string, string> { { "f", "json" } };
            // An empty request name makes the URL the service address plus a trailing slash, for
            // example "svc" becomes "svc/".
            string result = await ExecuteTaskAsync(GetRequestUrl(string.Empty), parameters, cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);

            // Get RouteParameters
            return DeserializeRoutingParameters(result);
        }

        /// <summary>
        /// Shared request path for every call in this class. The caller's dictionary is modified in
        /// place so that it always carries f=json, plus the token when one is set.
        /// </summary>
        private async Task<string> ExecuteTaskAsync(string url, Dictionary<string, string> parameters, CancellationToken cancellationToken)
        {
            var httpClient = new ArcGISHttpClient(HttpMessageHandler);
            // Indexer assignment, not Add, so a dictionary that already holds "f" or "token" (as
            // the solve parameters do) is overwritten instead of throwing.
            parameters["f"] = "json";
            if (!string.IsNullOrEmpty(Token)) { parameters["token"] = Token; }
            HttpResponseMessage response = await httpClient.GetOrPostAsync(url, parameters, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // A non-success HTTP status throws HttpRequestException here. A success status whose
            // body holds a JSON error is returned unchanged to the caller.
            var result = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false);

            return result;
        }

        /// <summary>
        /// Returns the cached description, or fetches and parses the service root on first use. Two
        /// calls that begin before either finishes each send a request, and the later assignment
        /// replaces the earlier one.
        /// </summary>
        private async Task<NetworkDescription> GetNetworkDescription(CancellationToken cancellationToken)
        {
            if (m_networkDescription == null)
            {
                // Call Url
                Dictionary<string, string> parameters = new Dictionary<string, string> { { "f", "json" } };
                string result = await ExecuteTaskAsync(GetRequestUrl(string.Empty), parameters, cancellationToken)
                    .ConfigureAwait(continueOnCapturedContext: false);

                // Get NetworkDescription
                m_networkDescription = DeserializeNetworkDescription(result);
            }

            return m_networkDescription;
        }

        /// <summary>
        /// Entry point for solving. It validates the settings, ensures the network description is
        /// loaded, and then sends the solve request.
        /// </summary>
        private async Task<RouteResult> Solve(RouteParameters settings, CancellationToken cancellationToken)
        {
            if (ServiceUri == null)
            {
                throw new InvalidOperationException(Resources.GetString("Generic_UrlNotSet"));
            }

            // Settings of any RouteParameters type other than OnlineRouteParameters become null
            // here. They are then reported with the same ArgumentNullException as a null argument.
            var parameters = settings as OnlineRouteParameters;

            if (parameters == null)
            {
                throw new ArgumentNullException("settings", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            // Must finish before SolveRequest, because building the request parameters reads the
            // cached description for the time and length attribute names.
            var networkDescription = await GetNetworkDescription(cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);

            RouteResult result = await SolveRequest(parameters, networkDescription, cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);

            return result;
        }

        /// <summary>
        /// Posts the flattened parameters to the "solve" operation under the service address.
        /// </summary>
        private async Task<RouteResult> SolveRequest(RouteParameters settings, NetworkDescription networkDescription, CancellationToken cancellationToken)
        {
            var parameters = settings as OnlineRouteParameters;
            const string request = "solve";

            // Call Url
            string resultString = await ExecuteTaskAsync(GetRequestUrl(request), GetParameters(parameters), cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);

            // The cached description goes to the result parser, together with the original
            // parameters.
            return RouteResult.DeserializeRouteResults(m_networkDescription, resultString, parameters);
        }

        private string GetRequestUrl(string request, string requestParam = null)
        {
            // AbsoluteUri yields the escaped absolute form of the service address. Any query
            // string already on it is handled by BuildParameterizedUrl.
            return BuildParameterizedUrl(ServiceUri.AbsoluteUri, request, requestParam);
        }

        /// <summary>
        /// Appends "/request" to the base address while keeping any existing query string after it.
        /// Example: url "svc?a=1", request "solve", requestParam "b=2" gives
        /// "svc/solve?a=1&amp;b=2". Without a '?' and without requestParam, "svc" and "solve" give
        /// "svc/solve".
        /// </summary>
        internal static string BuildParameterizedUrl(string url, string request, string requestParam = null)
        {
            if (url == null)
            {
                return null;
            }

            string resultUrl = url;
            string queryString = string.Empty;

            // Before constructing the endpoint url, check if there is an ? already
            if (url.Contains("?"))
            {
                // Split the url at ?
                string[] args = url.Split(new char[] { '?' }, StringSplitOptions.RemoveEmptyEntries);

                // If there are 2 members (there was a token), then take the first to use as the base address
                // We need to proceed with the second member to keep the token intact for accessing the service
                if (args.Length > 1)
                {
                    // The part before the first '?' becomes the base, and the part after it is
                    // kept as the query. With more than one '?', only the first two pieces are
                    // used.
                    resultUrl = args[0];
                    queryString = string.Format("?{0}", args[1]);
                }
            }

            // If we have anything we need to add to the query string
            if (!string.IsNullOrEmpty(requestParam))
            {
                if (!string.IsNullOrEmpty(queryString))
                {
                    // Extra parameters are joined to an existing query with '&'; otherwise they
                    // start a new query with '?'.
                    queryString = string.Format("{0}&{1}", queryString, requestParam);
                }
                else
                {
                    queryString = string.Format("?{0}", requestParam);
                }
            }

            return string.Format("{0}/{1}{2}", resultUrl, request, queryString);
        }

        /// <summary>
        /// Flattens every route setting into the string form fields the solve operation expects.
        /// Feature sets are sent as JSON text and flags as "true" or "false".
        /// </summary>
        private Dictionary<string, string> GetParameters(OnlineRouteParameters routeParameters)
        {
            if (routeParameters == null)
            {
                // The reported parameter name is "RouteParameters.Stops" even though the whole
                // parameters object is null.
                throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "RouteParameters.Stops");
            }

            Dictionary<string, string> parameters = new Dictionary<string, string>();

            string timeAttribute;
            string lengthAttribute;
            // Looks up which network attribute names carry time and length for these parameters.
            // AddedTime, AddedLength and ScaledTime values are renamed to these names below, and
            // an empty name causes those values to be dropped.
            m_networkDescription.GetTimeAndLengthAttributes(routeParameters, out timeAttribute, out lengthAttribute);

            if (routeParameters.PointBarriers != null)
            {
                // Point barriers carry their extra time under the key "AddedTime", while line and
                // polygon barriers use "ScaledTime". Either way, the value is sent as an Attr_
                // cost for the time attribute.
                parameters.Add("barriers", Convert(routeParameters.PointBarriers,
                    x => CreateBarrierAttributesForRequest(x, timeAttribute, "AddedTime")));
            }

            if (routeParameters.PolylineBarriers != null)
            {
                parameters.Add("polylineBarriers", Convert(routeParameters.PolylineBarriers,
                    x => CreateBarrierAttributesForRequest(x, timeAttribute, "ScaledTime")));
            }

            if (routeParameters.PolygonBarriers != null)
            {
                parameters.Add("polygonBarriers", Convert(routeParameters.PolygonBarriers,
                    x => CreateBarrierAttributesForRequest(x, timeAttribute, "ScaledTime")));
            }

            // An empty list is treated like null, and no field is sent for it.
            if (routeParameters.AttributeParameterValues != null && routeParameters.AttributeParameterValues.Count > 0)
            {
                parameters.Add("attributeParameterValues", RouteAttributesToJson(routeParameters.AttributeParameterValues));
            }

            parameters.Add("returnBarriers", routeParameters.ReturnPointBarriers ? "true" : "false");
            parameters.Add("returnPolylineBarriers", routeParameters.ReturnPolylineBarriers ? "true" : "false");
            parameters.Add("returnPolygonBarriers", routeParameters.ReturnPolygonBarriers ? "true" : "false");

            if (routeParameters.OutSpatialReference != null)
            {
                // A spatial reference with a positive wkid and no vertical wkid is sent as the
                // bare number, for example wkid 4326 with vertical wkid 0 sends "4326". Any other
                // spatial reference is sent as its full JSON.
                parameters.Add("outSR", (routeParameters.OutSpatialReference.Wkid > 0 && routeParameters.OutSpatialReference.VerticalWkid < 1) ? routeParameters.OutSpatialReference.Wkid.ToString() : routeParameters.OutSpatialReference.ToJson());
            }

            // Always sent. An OutputLine value outside the four known members throws
            // ArgumentException.
            parameters.Add("outputLines", Convert(routeParameters.OutputLines));

            if (routeParameters.AccumulateAttributeNames != null && routeParameters.AccumulateAttributeNames.Count > 0)
            {
                parameters.Add("accumulateAttributeNames", string.Join(",", routeParameters.AccumulateAttributeNames));
            }

            if (!string.IsNullOrEmpty(routeParameters.ImpedanceAttributeName))
            {
                parameters.Add("impedanceAttributeName", routeParameters.ImpedanceAttributeName);
            }

            if (routeParameters.RestrictionAttributeNames != null && routeParameters.RestrictionAttributeNames.Count > 0)
            {
                parameters.Add("restrictionAttributeNames", string.Join(",", routeParameters.RestrictionAttributeNames));
            }

            parameters.Add("restrictUTurns", Convert(routeParameters.RestrictUTurns));

            if (routeParameters.OutputGeometryPrecisionUnit != null)
            {
                // The unit is sent as "esri" followed by the unit's string form. The precision
                // value goes only with a unit and only when it is not NaN, written with the
                // invariant culture so the decimal separator is always '.'.
                parameters.Add("outputGeometryPrecisionUnits",
                    string.Format("esri{0}", routeParameters.OutputGeometryPrecisionUnit));

                if (routeParameters.OutputGeometryPrecision != null && !double.IsNaN(routeParameters.OutputGeometryPrecision.Value))
                {
                    parameters.Add("outputGeometryPrecision",
                    routeParameters.OutputGeometryPrecision.Value.ToString(CultureInfo.InvariantCulture));
                }
            }

            if (routeParameters.ReturnZ)
            {
                parameters.Add("returnZ", "true");
            }

            // Stops may be a layer, a URL-based feature set or an in-memory list of graphics. Any
            // other Stops type, including null, sends no "stops" field at all.
            if (routeParameters.Stops is FeaturesAsLayer)
            {
                parameters.Add("stops", ((FeaturesAsLayer)routeParameters.Stops).ToJson());
            }
            else if (routeParameters.Stops is FeaturesAsFeature)
            {
                var fromFeatures = routeParameters.Stops as FeaturesAsFeature;
                if (fromFeatures.Url != null)
                {
                    // A URL-based stop set is sent together with the restricted-element flag,
                    // which is written as a string property.
                    parameters.Add("stops", Convert(fromFeatures.Url, fromFeatures.DoNotLocateOnRestrictedElements));
                }
                else
                {
                    // Validate RouteName and Subset Problems
                    var missingRouteNameCount = 0;
                    List<Graphic> stops = new List<Graphic>();
                    // Counts stops whose RouteName attribute is present and non-null, while
                    // copying every graphic into a list.
                    foreach (Graphic g in fromFeatures.Features)
                    {
                        if (g.Attributes != null && g.Attributes.ContainsKey("RouteName") && g.Attributes["RouteName"] != null)
                            missingRouteNameCount++;
                        stops.Add(g);
                    }
                    // RouteName must be set on all stops or on none of them. For example, three
                    // stops with RouteName on two of them throw ArgumentException, while 3 of 3 or
                    // 0 of 3 pass.
                    if (missingRouteNameCount != stops.Count && missingRouteNameCount != 0)
                        throw new ArgumentException(Resources.GetString("NetworkAnalyst_InconsistentRouteNames"));

                    // Stop attributes are rewritten so that AddedCost, AddedTime and AddedLength
                    // become Attr_ costs. The restricted-element flag decides whether the extra
                    // feature-set properties are written.
                    parameters.Add("stops", Convert(stops, x => CreateStopAttributesForRequest(x, timeAttribute, lengthAttribute), fromFeatures.DoNotLocateOnRestrictedElements));
                }
            }

            parameters.Add("returnDirections", routeParameters.ReturnDirections ? "true" : "false");
            parameters.Add("returnRoutes", routeParameters.ReturnRoutes ? "true" : "false");
            // Stops are always requested back, whatever the caller's settings say.
            parameters.Add("returnStops", "true");

            // Set the valid values
            parameters.Add("ignoreInvalidLocations", routeParameters.IgnoreInvalidLocations ? "true" : "false");
            parameters.Add("findBestSequence", routeParameters.FindBestSequence ? "true" : "false");
            parameters.Add("preserveFirstStop", routeParameters.PreserveFirstStop ? "true" : "false");
            parameters.Add("preserveLastStop", routeParameters.PreserveLastStop ? "true" : "false");
            parameters.Add("useTimeWindows", routeParameters.UseTimeWindows ? "true" : "false");

            if (routeParameters.StartTime != null)
            {
                // The start time is sent as a count of milliseconds in string form.
                parameters.Add("startTime", DateUtils.ToStringMillisecondsSinceEpoch(routeParameters.StartTime.Value));
            }

            parameters.Add("useHierarchy", routeParameters.UseHierarchy ? "true" : "false");

            if (routeParameters.DirectionsLanguageString != null)
            {
                // Culture names use '-', but the service form uses '_', for example "en-US" is
                // sent as "en_US". DeserializeRoutingParameters reverses this.
                parameters.Add("directionsLanguage", routeParameters.DirectionsLanguageString.Replace("-", "_"));
            }

            if (routeParameters.DirectionsStyleName != null)
            {
                parameters.Add("directionsStyleName", routeParameters.DirectionsStyleName);
            }

            // Only feet, kilometers, meters and miles are accepted; any other unit throws
            // ArgumentException here.
            parameters.Add("directionsLengthUnits", LinearUnitToString(routeParameters.DirectionsLengthUnit));

            if (!parameters.ContainsKey("f"))
            {
                parameters.Add("f", "json");
            }

            if (!string.IsNullOrEmpty(Token))
            {
                parameters.Add("token", Token);
            }

            parameters.Add("directionsOutputType", "esriDOTComplete");
            return parameters;
        }

        /// <summary>
        /// Builds a copy of a barrier's attributes in request form, so the caller's dictionary is
        /// left unchanged. The named time key and AddedCost are removed. Each AddedCost entry is
        /// then added back as Attr_&lt;name&gt;, and the time value is written last as
        /// Attr_&lt;timeAttribute&gt;. Example: {Name:"A", AddedTime:3, AddedCost:{Miles:2}} with
        /// timeAttribute "Minutes" becomes {Name:"A", Attr_Miles:2, Attr_Minutes:3}.
        /// </summary>
        private AttributeDictionary CreateBarrierAttributesForRequest(IDictionary<string, object> barrierAttributes, string timeAttribute, string barrierAtributeName)
        {
            var attributesForRequest = new AttributeDictionary(barrierAttributes.ToDictionary(x => x.Key, x => x.Value));
            attributesForRequest.Remove(barrierAtributeName);
            attributesForRequest.Remove("AddedCost");
            if (barrierAttributes.ContainsKey("AddedCost"))
            {
                // An AddedCost value that is not a string-keyed dictionary becomes null and adds
                // nothing.
                var addedCost = barrierAttributes["AddedCost"] as IDictionary<string, object>;
                AppendAddedCostAttributesForRequest(attributesForRequest, addedCost);
            }
            object scaledTime = null;
            // Because the time cost is written after the AddedCost entries, it replaces an
            // AddedCost entry of the same attribute name. An empty timeAttribute drops the value
            // entirely, since it was already removed above.
            if (!string.IsNullOrEmpty(timeAttribute) && barrierAttributes.TryGetValue(barrierAtributeName, out scaledTime))
            {
                AppendAddedCostAttributesForRequest(attributesForRequest, timeAttribute, scaledTime);
            }
            return attributesForRequest;
        }

        /// <summary>
        /// Stop counterpart of the barrier version, with both AddedTime and AddedLength mapped to
        /// their network attributes. The order is AddedCost entries first, then time, then length,
        /// so each later write replaces an earlier one with the same Attr_ key.
        /// </summary>
        private AttributeDictionary CreateStopAttributesForRequest(IDictionary<string, object> stopAttributes, string timeAttribute, string lengthAttribute)
        {
            var attributesForRequest = new AttributeDictionary(stopAttributes.ToDictionary(x => x.Key, x => x.Value));
            attributesForRequest.Remove("AddedCost");
            attributesForRequest.Remove("AddedTime");
            attributesForRequest.Remove("AddedLength");
            if (stopAttributes.ContainsKey("AddedCost"))
            {
                var addedCost = stopAttributes["AddedCost"] as IDictionary<string, object>;
                AppendAddedCostAttributesForRequest(attributesForRequest, addedCost);
            }
            object addedTime = null;
            if (!string.IsNullOrEmpty(timeAttribute) && stopAttributes.TryGetValue("AddedTime", out addedTime))
            {
                AppendAddedCostAttributesForRequest(attributesForRequest, timeAttribute, addedTime);
            }
            object addedLength = null;
            if (!string.IsNullOrEmpty(lengthAttribute) && stopAttributes.TryGetValue("AddedLength", out addedLength))
            {
                AppendAddedCostAttributesForRequest(attributesForRequest, lengthAttribute, addedLength);
            }
            return attributesForRequest;
        }

        /// <summary>
        /// Spreads every entry of an AddedCost dictionary into Attr_ keys, and a null dictionary
        /// adds nothing.
        /// </summary>
        private static void AppendAddedCostAttributesForRequest(AttributeDictionary attributesForRequest, IDictionary<string, object> addedCost)
        {
            if (addedCost != null)
            {
                foreach (var pair in addedCost)
                {
                    AppendAddedCostAttributesForRequest(attributesForRequest, pair.Key, pair.Value);
                }
            }
        }

        private static void AppendAddedCostAttributesForRequest(AttributeDictionary attributesForRequest, string attributeName, object value)
        {
            // Indexer assignment, so an existing key with the same prefixed name is overwritten
            // rather than duplicated.
            attributesForRequest[CostAttrPrefix + attributeName] = value;
        }

        /// <summary>
        /// Writes a JSON array with one object per value holding attributeName, parameterName and
        /// value. For example, a single entry gives
        /// [{"attributeName":..,"parameterName":..,"value":..}].
        /// </summary>
        private static string RouteAttributesToJson(IList<AttributeParameterValue> parameterValue)
        {
            StringWriter sw = new StringWriter();
            JsonWriter json = new JsonWriter(sw);

            json.StartArray();

            foreach (AttributeParameterValue pValue in parameterValue)
            {
                json.StartObject();
                json.WriteProperty("attributeName", pValue.AttributeName);
                json.WriteProperty("parameterName", pValue.ParameterName);
                json.WriteProperty("value", pValue.Value);
                json.EndObject();
            }

            json.EndArray();
            return sw.ToString();
        }

        private string LinearUnitToString(LinearUnit unit)
        {
            // Units are matched by Id, so any LinearUnit instance with one of these four Ids maps
            // to the same code.
            if (unit.Id == LinearUnits.Feet.Id)
                return "esriNAUFeet";
            if (unit.Id == LinearUnits.Kilometers.Id)
                return "esriNAUKilometers";
            if (unit.Id == LinearUnits.Meters.Id)
                return "esriNAUMeters";
            if (unit.Id == LinearUnits.Miles.Id)
                return "esriNAUMiles";

            throw new ArgumentException(string.Format(Resources.GetString("NetworkAnalyst_DirectionLengthUnitsInvalid"), unit));
        }

        /// <summary>
        /// Inverse of LinearUnitToString, used when reading defaults from the service; an unknown
        /// code throws ArgumentException.
        /// </summary>
        private static LinearUnit StringToLinearUnit(string unit)
        {
            switch (unit)
            {
                case "esriNAUFeet":
                    return LinearUnits.Feet;
                case "esriNAUMiles":
                    return LinearUnits.Miles;
                case "esriNAUKilometers":
                    return LinearUnits.Kilometers;
                case "esriNAUMeters":
                    return LinearUnits.Meters;
                default:
                    throw new ArgumentException(string.Format(Resources.GetString("NetworkAnalyst_DirectionLengthUnitsInvalid"), unit));
            }
        }

        /// <summary>
        /// Serializes a barrier feature set. A URL-based set becomes {"url":...}, a layer uses its
        /// own JSON, and in-memory features go through the generic writer without the
        /// restricted-element properties. Any other case, including a URL-less set with null
        /// Features, returns null.
        /// </summary>
        private string Convert(Features features, Func<IDictionary<string, object>, IDictionary<string, object>> UpdateAttributes)
        {
            if (features is FeaturesAsFeature)
            {
                var featuresAsFeature = features as FeaturesAsFeature;

                if (featuresAsFeature.Url != null)
                    return string.Format("{{\"url\":\"{0}\"}}", featuresAsFeature.Url.OriginalString);
                else if (featuresAsFeature.Features != null)
                    return Convert(featuresAsFeature.Features, UpdateAttributes, false);
            }
            else if (features is FeaturesAsLayer)
                return ((FeaturesAsLayer)features).ToJson();

            return null;
        }

        /// <summary>
        /// Writes a feature-set JSON object {"features":[...]} from the given features, passing
        /// each feature's attributes through UpdateAttributes first. Features with no geometry are
        /// left out entirely.
        /// </summary>
        private string Convert(IEnumerable<Feature> b, Func<IDictionary<string, object>, IDictionary<string, object>> UpdateAttributes, bool includeRestrictionAttribute)
        {
            StringBuilder sb = new StringBuilder();
            JsonWriter w = new JsonWriter(new StringWriter(sb));

            w.StartObject();
            w.StartProperty("features");
            w.StartArray();

            foreach (var g in b)
            {
                if (g.Geometry != null)
                {
                    w.StartObject();

                    // Attributes property
                    IDictionary<string, object> h = UpdateAttributes(g.Attributes);
                    // Only the first attribute uses WriteProperty, and each later one uses
                    // AppendProperty with its flag set. An empty attribute dictionary writes no
                    // "attributes" property at all.
                    var count = 0;
                    if (h.Count > 0)
                    {
                        w.StartProperty("attributes");
                        w.StartObject();

                        foreach (var key in h.Keys)
                        {
                            if (count == 0)
                                w.WriteProperty(key, h[key]);
                            else
                                w.AppendProperty(key, h[key], true);

                            count++;
                        }
                        w.EndObject();
                    }

                    if (g.Geometry != null)
                    {
                        w.StartProperty("geometry");
                        w.StartObject();

                        var normalizedGeometry = g.Geometry;

                        // Normalize central meridian
                        if (this.AutoNormalize)
                        {
                            if (normalizedGeometry != null && null != normalizedGeometry.SpatialReference)
                                normalizedGeometry = GeometryEngine.NormalizeCentralMeridian(normalizedGeometry);
                        }

                        // Polygons are written as "rings" and polylines as "paths". Points are
                        // written as x and y with an optional spatialReference. Any other geometry
                        // type leaves an empty geometry object.
                        if (normalizedGeometry is Polygon)
                        {
                            PointsToJson(w, ((Polygon)normalizedGeometry).Parts.Select(s => (IEnumerable<MapPoint>)s.GetPoints()), "rings", normalizedGeometry);
                        }
                        else if (normalizedGeometry is Polyline)
                        {
                            PointsToJson(w, ((Polyline)normalizedGeometry).Parts.Select(p => (IEnumerable<MapPoint>)p.GetPoints()), "paths", normalizedGeometry);
                        }
                        else if (normalizedGeometry is MapPoint)
                        {
                            MapPoint p = normalizedGeometry as MapPoint;
                            w.WriteProperty("x", p.X);
                            w.AppendProperty("y", p.Y, true);
                            if (null != p.SpatialReference)
                            {
                                w.StartAppendProperty("spatialReference");
                                w.WriteJsonValue(p.SpatialReference.ToJson());
                            }
                        }

                        w.EndObject();
                    }
                    w.EndObject();
                }
            }

            w.EndArray();

            // When requested, the feature set also carries doNotLocateOnRestrictedElements set to
            // true and type "features". When not requested, neither property is written.
            if (includeRestrictionAttribute)
            {
                w.WriteProperty("doNotLocateOnRestrictedElements", true);
                w.WriteProperty("type", "features");
            }

            w.EndObject();

            return w.ToString();
        }

        /// <summary>
        /// Describes stops held at a URL, together with the restricted-element flag, as a small
        /// JSON object.
        /// </summary>
        private string Convert(Uri url, bool includeRestrictionAttribute)
        {
            using (var w = new JsonWriter(new StringWriter()))
            {
                w.StartObject();
                w.WriteProperty("url", url.OriginalString);
                w.AppendProperty("doNotLocateOnRestrictedElements", includeRestrictionAttribute ? "true" : "false", true);
                w.EndObject();

                return w.ToString();
            }
        }

        /// <summary>
        /// Writes the property named by xName as an array of parts, each part being an array of [x,
        /// y] pairs. Only X and Y are written, so Z and M values are not included. Example: one
        /// two-point path gives "paths":[[[x1,y1],[x2,y2]]], followed by the geometry's
        /// spatialReference when it has one.
        /// </summary>
        private static void PointsToJson(JsonWriter json, IEnumerable<IEnumerable<MapPoint>> parts, string xName, Geometry g)
        {
            json.StartProperty(xName);
            json.StartArray(); // rings or paths

            foreach (var pc in parts)
            {
                json.StartArray(); // points
                foreach (MapPoint p in pc)
                {
                    json.WriteArrayValue(new double[] { p.X, p.Y });
                }
                json.EndArray(); // points
            }

            json.EndArray(); // rings or paths

            if (null != g.SpatialReference)
            {
                json.StartProperty("spatialReference");
                json.WriteJsonValue(g.SpatialReference.ToJson());
            }
        }

        /// <summary>
        /// Maps each OutputLine member to its service code. ConvertOutputLineType performs the
        /// exact reverse mapping.
        /// </summary>
        private static string Convert(OutputLine routeShapeType)
        {
            switch (routeShapeType)
            {
                case OutputLine.None:
                    return "esriNAOutputLineNone";

                case OutputLine.Straight:
                    return "esriNAOutputLineStraight";

                case OutputLine.TrueShape:
                    return "esriNAOutputLineTrueShape";

                case OutputLine.TrueShapeWithMeasure:
                    return "esriNAOutputLineTrueShapeWithMeasure";

                default:
                    throw new ArgumentException(Resources.GetString("Generic_InternalError"));
            }
        }

        /// <summary>
        /// Reads the service code back; any unknown string throws InvalidDataException and stops
        /// the whole defaults parse.
        /// </summary>
        private static OutputLine ConvertOutputLineType(string routeShapeType)
        {
            switch (routeShapeType)
            {
                case "esriNAOutputLineNone":
                    return OutputLine.None;

                case "esriNAOutputLineStraight":
                    return OutputLine.Straight;

                case "esriNAOutputLineTrueShape":
                    return OutputLine.TrueShape;

                case "esriNAOutputLineTrueShapeWithMeasure":
                    return OutputLine.TrueShapeWithMeasure;
            }

            throw new InvalidDataException(Resources.GetString("Generic_InternalError"));
        }

        /// <summary>
        /// Maps each UTurnRestriction member to its service code. ConvertUTurnPolicy below is the
        /// exact inverse.
        /// </summary>
        private static string Convert(UTurnRestriction uturnPolicy)
        {
            switch (uturnPolicy)
            {
                case UTurnRestriction.NoBacktrack:
                    return "esriNFSBNoBacktrack";

                case UTurnRestriction.AtDeadEndsOnly:
                    return "esriNFSBAtDeadEndsOnly";

                case UTurnRestriction.AllowBacktrack:
                    return "esriNFSBAllowBacktrack";

                case UTurnRestriction.AtDeadEndsAndIntersections:
                    return "esriNFSBAtDeadEndsAndIntersections";

                default:
                    throw new ArgumentException(Resources.GetString("Generic_InternalError"));
            }
        }

        private static UTurnRestriction ConvertUTurnPolicy(string uturnPolicy)
        {
            switch (uturnPolicy)
            {
                case "esriNFSBNoBacktrack":
                    return UTurnRestriction.NoBacktrack;

                case "esriNFSBAtDeadEndsOnly":
                    return UTurnRestriction.AtDeadEndsOnly;

                case "esriNFSBAllowBacktrack":
                    return UTurnRestriction.AllowBacktrack;

                case "esriNFSBAtDeadEndsAndIntersections":
                    return UTurnRestriction.AtDeadEndsAndIntersections;
            }

            throw new InvalidDataException(Resources.GetString("Generic_InternalError"));
        }

        /// <summary>
        /// Builds a NetworkDescription from the service root JSON. Attribute parameter values are
        /// read first because restriction attributes look their parameter values up from that list.
        /// Cost and restriction attributes come from networkDataset.networkAttributes, and
        /// supported languages and style names come from top-level arrays.
        /// </summary>
        private static NetworkDescription DeserializeNetworkDescription(string result)
        {
            NetworkDescription networkDescription = new NetworkDescription();
            JsonDictionary dic = new JsonDictionary(result);
            if (dic != null)
            {
                // Parse attribute parameter values. Needed for restriction attributes.
                List<AttributeParameterValue> parameterValues = new List<AttributeParameterValue>();
                if (dic.ContainsKey("attributeParameterValues"))
                {
                    // The value must be a JSON array of objects, and each object must hold
                    // attributeName, parameterName and value.
                    var jsonParameterValues = (IEnumerable<object>)dic["attributeParameterValues"];
                    foreach (JsonDictionary jsonParameterValue in jsonParameterValues)
                    {
                        var attributeName = jsonParameterValue["attributeName"];
                        var paramName = jsonParameterValue["parameterName"];
                        var value = jsonParameterValue["value"];
                        parameterValues.Add(new AttributeParameterValue((string)attributeName, (string)paramName, value));
                    }
                }

                if (dic.ContainsKey("networkDataset"))
                {
                    var networkDataset = dic["networkDataset"] as IDictionary<string, object>;
                    if (networkDataset.ContainsKey("name"))
                        networkDescription.NetworkName = networkDataset["name"] as string;

                    if (networkDataset.ContainsKey("networkAttributes"))
                    {
                        var networkAttributes = (IEnumerable<object>)networkDataset["networkAttributes"];
                        var costAttributes = new List<CostAttribute>();
                        var restrictionAttributes = new List<RestrictionAttribute>();

                        foreach (var networkAttribute in networkAttributes)
                        {
                            var attribute = networkAttribute as IDictionary<string, object>;

                            // Only cost and restriction usage types are kept, and attributes of
                            // any other usage type are skipped.
                            var usageType = attribute.ContainsKey("usageType") ? (string)attribute["usageType"] : null;
                            if (usageType == "esriNAUTCost")
                            {
                                var costAttribute = new CostAttribute()
                                {
                                    AttributeName = attribute.ContainsKey("name") ? (string)attribute["name"] : null,
                                    Unit = attribute.ContainsKey("units") ? ConvertAttributeUnit((string)attribute["units"]) : AttributeUnit.Unknown,
                                };
                                costAttributes.Add(costAttribute);
                            }
                            else if (usageType == "esriNAUTRestriction")
                            {
                                var restrictionValues = new Dictionary<string, object>();
                                string attributeName = attribute.ContainsKey("name") ? (string)attribute["name"] : null;
                                if (attribute.ContainsKey("parameterNames"))
                                {
                                    var parameterNames = (IEnumerable<object>)attribute["parameterNames"];
                                    foreach (var param in parameterNames)
                                    {
                                        var paramValue = parameterValues.Where(a => a.AttributeName == attributeName && a.ParameterName == ((string)param)).Select(a => a.Value).FirstOrDefault();
                                        double value = paramValue is string ?
                                            RestrictionUsageParameterValues[paramValue.ToString()] :
                                            System.Convert.ToDouble(paramValue);
                                        // Dictionary.Add throws if the same parameter name appears
                                        // twice for one attribute.
                                        restrictionValues.Add((string)param, value);
                                    }
                                }
                                RestrictionAttribute restrictionAttribute = new RestrictionAttribute(restrictionValues)
                                {
                                    AttributeName = attributeName,
                                    RestrictionUsageParameterName = attribute.ContainsKey("restrictionUsageParameterName") ? (string)attribute["restrictionUsageParameterName"] : null
                                };
                                restrictionAttributes.Add(restrictionAttribute);
                            }
                        }

                        // These collections are assigned only when networkAttributes is present,
                        // and otherwise they keep whatever NetworkDescription starts with.
                        networkDescription.CostAttributes = new System.Collections.ObjectModel.ReadOnlyCollection<CostAttribute>(costAttributes);
                        networkDescription.RestrictionAttributes = new System.Collections.ObjectModel.ReadOnlyCollection<RestrictionAttribute>(restrictionAttributes);
                    }
                }

                if (dic.ContainsKey("directionsSupportedLanguages"))
                {
                    var languages = (IEnumerable<object>)dic["directionsSupportedLanguages"];
                    // OfType keeps only string entries and silently drops any others.
                    networkDescription.SupportedDirectionsLanguages = new System.Collections.ObjectModel.ReadOnlyCollection<string>(languages.OfType<string>().ToList());
                }
                if (dic.ContainsKey("directionsStyleNames"))
                {
                    var styles = (IEnumerable<object>)dic["directionsStyleNames"];
                    networkDescription.SupportedDirectionsStyles = new System.Collections.ObjectModel.ReadOnlyCollection<string>(styles.OfType<string>().ToList());
                }
            }
            return networkDescription;
        }

        /// <summary>
        /// Maps the service's attribute unit codes to AttributeUnit. An unknown code throws
        /// InvalidDataException, which aborts the network description parse.
        /// </summary>
        private static AttributeUnit ConvertAttributeUnit(string attributeUnit)
        {
            switch (attributeUnit)
            {
                case "esriNAUUnknown":
                    return AttributeUnit.Unknown;
                case "esriNAUFeet":
                    return AttributeUnit.Feet;
                case "esriNAUMeters":
                    return AttributeUnit.Meters;
                case "esriNAUKilometers":
                    return AttributeUnit.Kilometers;
                case "esriNAUMiles":
                    return AttributeUnit.Miles;
                case "esriNAUNauticalMiles":
                    return AttributeUnit.NauticalMiles;
                case "esriNAUDecimalDegrees":
                    return AttributeUnit.DecimalDegrees;
                case "esriNAUMinutes":
                    return AttributeUnit.Minutes;
                case "esriNAUHours":
                    return AttributeUnit.Hours;
                case "esriNAUSeconds":
                    return AttributeUnit.Seconds;
            }

            throw new InvalidDataException(Resources.GetString("Generic_InternalError"));
        }

        /// <summary>
        /// Turns a service timestamp given in milliseconds into a DateTime, then converts it to
        /// local time.
        /// </summary>
        internal static DateTime ConvertToDateTime(double milliseconds)
        {
            var dateTime = DateUtils.FromMillisecondsSinceEpoch(milliseconds);
            return dateTime.ToLocalTime();
        }

        /// <summary>
        /// Builds OnlineRouteParameters from the service root JSON. Every key is optional, and a
        /// missing key leaves the default from the OnlineRouteParameters constructor. Values of the
        /// wrong JSON type throw on their casts.
        /// </summary>
        private static RouteParameters DeserializeRoutingParameters(string result)
        {
            // Create a RouteParameters
            OnlineRouteParameters routeParameters = new OnlineRouteParameters();

            // Create a IDictionary by parsing the result string
            JsonDictionary dic = new JsonDictionary(result);
            if (dic != null)
            {
                // Deserialize JsonDictionery based on values
                if (dic.ContainsKey("impedance")) routeParameters.ImpedanceAttributeName = (string)dic["impedance"];

                if (dic.ContainsKey("restrictions"))
                {
                    var restrictions = (IEnumerable<object>)dic["restrictions"];
                    routeParameters.RestrictionAttributeNames = restrictions.Cast<string>().ToList();
                }

                if (dic.ContainsKey("accumulateAttributeNames"))
                {
                    var attributes = (IEnumerable<object>)dic["accumulateAttributeNames"];
                    routeParameters.AccumulateAttributeNames = attributes.Cast<string>().ToList();
                }

                if (dic.ContainsKey("preserveFirstStop")) routeParameters.PreserveFirstStop = (bool)dic["preserveFirstStop"];
                if (dic.ContainsKey("preserveLastStop")) routeParameters.PreserveLastStop = (bool)dic["preserveLastStop"];

                // The service's start time is used only when useStartTime is present and true.
                if (dic.ContainsKey("useStartTime") && (bool)dic["useStartTime"])
                {
                    if (dic.ContainsKey("startTime"))
                    {
                        routeParameters.StartTime = ConvertToDateTime(System.Convert.ToDouble(dic["startTime"]));
                    }
                }

                if (dic.ContainsKey("attributeParameterValues"))
                {
                    var attributeParameterValues = (IEnumerable<object>)dic["attributeParameterValues"];
                    var valuesList = new List<AttributeParameterValue>();
                    foreach (JsonDictionary jsonParameterValue in attributeParameterValues)
                    {
                        var attributeName = jsonParameterValue["attributeName"];
                        var paramName = jsonParameterValue["parameterName"];
                        var value = jsonParameterValue["value"];
                        valuesList.Add(new AttributeParameterValue((string)attributeName, (string)paramName, value));
                    }
                    routeParameters.AttributeParameterValues = valuesList;
                }

                // OutSpatialReference is cleared first and set again only when the JSON has a
                // wkid. So a spatial reference described without a wkid ends up null.
                if (dic.ContainsKey("outputSpatialReference"))
                {
                    var spatialReferenceJson = (JsonDictionary)dic["outputSpatialReference"];
                    routeParameters.OutSpatialReference = null;
                    if (spatialReferenceJson.ContainsKey("wkid"))
                    {
                        int wkid = int.Parse(spatialReferenceJson["wkid"].ToString());
                        routeParameters.OutSpatialReference = SpatialReference.Create(wkid);
                    }
                }

                // These converters throw on codes they do not know, which aborts the whole parse.
                if (dic.ContainsKey("restrictUTurns")) { routeParameters.RestrictUTurns = ConvertUTurnPolicy((string)dic["restrictUTurns"]); }
                if (dic.ContainsKey("useHierarchy")) { routeParameters.UseHierarchy = (bool)dic["useHierarchy"]; }
                if (dic.ContainsKey("useTimeWindows")) { routeParameters.UseTimeWindows = (bool)dic["useTimeWindows"]; }
                if (dic.ContainsKey("findBestSequence")) { routeParameters.FindBestSequence = (bool)dic["findBestSequence"]; }
                if (dic.ContainsKey("outputLineType")) { routeParameters.OutputLines = ConvertOutputLineType((string)dic["outputLineType"]); }
                if (dic.ContainsKey("directionsLengthUnits")) { routeParameters.DirectionsLengthUnit = StringToLinearUnit((string)dic["directionsLengthUnits"]); }
                // Reverses the '-' to '_' mapping used when sending, for example "en_US" becomes
                // culture "en-US". A name that is not a known culture makes the CultureInfo
                // constructor throw.
                if (dic.ContainsKey("directionsLanguage")) { routeParameters.DirectionsLanguage = new CultureInfo(((string)dic["directionsLanguage"]).Replace('_', '-')); }
                if (dic.ContainsKey("directionsStyleNames"))
                {
                    var styleNames = (IEnumerable<object>)dic["directionsStyleNames"];
                    // The first listed style becomes the default, and an empty list gives null.
                    routeParameters.DirectionsStyleName = (string)styleNames.FirstOrDefault();
                }
                if (dic.ContainsKey("ignoreInvalidLocations")) { routeParameters.IgnoreInvalidLocations = (bool)dic["ignoreInvalidLocations"]; }

                // Create empty feature sets for stops and barriers
                routeParameters.Stops = new FeaturesAsFeature();

                routeParameters.PointBarriers = new FeaturesAsFeature();

                routeParameters.PolylineBarriers = new FeaturesAsFeature();

                routeParameters.PolygonBarriers = new FeaturesAsFeature();
            }
            // Return the RouteParameter created
            return routeParameters;
        }
        #endregion Private helper functions

        /// <summary>
        /// Installs a plain SynchronizationContext on the current thread when that thread has none.
        /// An existing context is left in place.
        /// </summary>
        private void CheckSynchronizationContext()
        {
            var syncContext = SynchronizationContext.Current;
            if (syncContext == null)
            {
                // create a sync context
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            }
        }
    }
}
