using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
using System.Text;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Xml.Linq;
using System.Globalization;
using Esri.Maps.DynamicsCRM.Plugins.Jazz;
using LookupField = Esri.Maps.DynamicsCRM.Plugins.Jazz.LookupField;
using FileInfo = ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing.FileInfo;
using Microsoft.Xrm.Sdk;

namespace Esri.Maps.DynamicsCRM.Plugins
{
    /// <summary>
    /// Extension class to assist with ArcGIS Online related operations.
    /// </summary>
    public static class AGOLExtensions
    {
        private const bool IsAsync = false;
        private const bool UseSsl = true;
        
        /// <summary>
        /// Generate a HTTP(S) Url for the token service by using portal endpoint.
        /// </summary>
        /// <param name="securedPortalUrl">The connection port's secured site url, if any</param>
        /// <param name="user">The user name to generate a token for.</param>
        /// <param name="password">The password of the specified user.</param>
        /// <returns>The generated token service endpoint Url.</returns>
        private static string getGenerateTokenUrl(string securedPortalUrl, string user, string password)
        {
            // A trailing slash is required because generateToken is appended directly to the URL.
            if (!securedPortalUrl.EndsWith("/"))
            {
                securedPortalUrl += "/";
            }
            var loginUser = EscapeDataStringPlus(user);
            var loginPwd = EscapeDataStringPlus(password);
            // Both credentials are escaped, so reserved characters in a password cannot break the
            // query string. The expiration value and the referer are sent with every token
            // request.
            return string.Format("{0}generateToken?username={1}&password={2}&f=json&expiration={3}&client=referer&referer={4}", securedPortalUrl, loginUser, loginPwd, 20160, "http://links.example/office");
        }

        /// <summary>
        /// Extends the EscapeDataString method such that the following characters are escaped also :
        /// # ! * ' ( )
        /// </summary>
        /// <param name="toescape">The string that needs to be escaped.</param>
        /// <returns>The escaped string.</returns>
        private static readonly string[] AdditionalEscapeCharacters = new string[] { "#", "!", "*", "'", "(", ")" };
        private static string EscapeDataStringPlus(string toescape)
        {
            // Null is passed through unchanged, because Uri.EscapeDataString would throw on it.
            if (toescape == null)
                return toescape;

            var encodedString = new StringBuilder(Uri.EscapeDataString(toescape));
            for (int i = 0; i < AdditionalEscapeCharacters.Length; i++)
            {
                // Uri.EscapeDataString can leave these characters unescaped, so each one is
                // replaced with its %XX form. This runs after the main escaping, so the % signs it
                // adds are not escaped again.
                encodedString.Replace(AdditionalEscapeCharacters[i], Uri.HexEscape(AdditionalEscapeCharacters[i][0]));
            }
            return encodedString.ToString();
        }

        /// <summary>
        /// Signs into the server & returns the temporary token.
        /// </summary>
        /// <param name="portalUrl">The portal url to sign into.</param>
        /// <param name="user">The user name.</param>
        /// <param name="password">The password of the user.</param>
        /// <param name="onComplete">Called with the sign in response.</param>
        /// <param name="onError">Called if the sign in fails.</param>
        /// <param name="isAsync">if true, the call will happen asynchronously.</param>
        public static void SignIn(string portalUrl, string user, string password, Action<SignIn> onComplete, Action<Exception> onError, bool isAsync = IsAsync)
        {
            UriBuilder builder = new UriBuilder(portalUrl);
            if (builder.Scheme != Uri.UriSchemeHttps)
            {
                builder.Scheme = Uri.UriSchemeHttps;
                // Only the default http port 80 is cleared, so it becomes 443. Any other explicit
                // port is kept with the https scheme.
                if (builder.Port == 80) builder.Port = -1;
            }
            string securedPortalUrl = builder.ToString();

            string generateTokenURL = getGenerateTokenUrl(securedPortalUrl, user, password);

            generateTokenURL.UploadString(isAsync, (response, error) =>
                {
                    if (error != null)
                    {
                        if (onError != null)
                            onError(error);
                    }
                    else
                    {
                        SignIn signInResponse = WebUtil.ReadObject<SignIn>(new MemoryStream(Encoding.UTF8.GetBytes(response)));
                        // A response without a token counts as a failed sign-in even when the HTTP
                        // call itself succeeded.
                        if (signInResponse != null && signInResponse.Token != null)
                        {
                            if (onComplete != null)
                            {
                                // The portal reports whether it requires SSL. Only then is the
                                // https form kept as the URL for later calls; otherwise the URL
                                // the caller supplied is used.
                                if (signInResponse.SSL)
                                    signInResponse.PortalUrl = securedPortalUrl;
                                else
                                    signInResponse.PortalUrl = portalUrl;

                                onComplete(signInResponse);
                            }
                        }
                        else if (onError != null)
                            onError(new Exception("Sign in failed."));
                    }
                });
        }

        /// <summary>
        /// One cache is shared across the whole process, keyed by portal connection Id, so multiple
        /// portal connections can each keep their own token.
        /// </summary>
        static Dictionary<Guid, SignIn> _cachedTokens = null;
        internal static Dictionary<Guid, SignIn> CachedSignIns
        {
            get
            {
                if (_cachedTokens == null)
                    _cachedTokens = new Dictionary<Guid, SignIn>();
                return _cachedTokens;
            }
        }

        internal static void GetToken(this System.Guid entityId, string user, string pwd, string portalUrl, Action<SignIn> onComplete)
        {
            // A cached sign-in is reused only if it has a token and its Expires value (milliseconds
            // since 1970, as the token service answers) is still in the future. Otherwise a new
            // sign-in replaces it.
            if (CachedSignIns.ContainsKey(entityId) && CachedSignIns[entityId] != null && !string.IsNullOrEmpty(CachedSignIns[entityId].Token))
                if (CachedSignIns[entityId].Expires > (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds)
                {
                    onComplete(CachedSignIns[entityId]);
                    return;
                }

            UriBuilder uriBldr = new UriBuilder(portalUrl);
            if (!uriBldr.Path.TrimEnd(new[] { '/' }).EndsWith("/sharing", StringComparison.CurrentCultureIgnoreCase))
                uriBldr.Path = uriBldr.Path.TrimEnd(new[] { '/' }) + @"/sharing";
            // The endpoint is captured before the switch to https. It becomes the fallback
            // PortalUrl if the sign-in response leaves PortalUrl empty.
            string portalEndPoint = uriBldr.ToString();

            if (uriBldr.Scheme != Uri.UriSchemeHttps)
            {
                uriBldr.Scheme = Uri.UriSchemeHttps;
                // The port is reset to the scheme default, so an explicit http port is not carried
                // over to https.
                uriBldr.Port = -1;
            }

            SignIn(uriBldr.ToString(), user, pwd, signIn =>
                {
                    if (string.IsNullOrEmpty(signIn.PortalUrl))
                        signIn.PortalUrl = portalEndPoint;
                    // Because we support multiple portal connections
                    // we need to cache tokens by connection Id.
                    CachedSignIns[entityId] = signIn;
                    onComplete(signIn);
                }, ex =>
                    {
                        // This is raised inside the error callback. With the synchronous default,
                        // it reaches the caller of GetToken.
                        throw new Exception(ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex);
                    });
        }
        internal static void GetToken(this IOrganizationService service, EntityReference entity, System.Guid initUserGuid, Action<SignIn> onComplete)
        {
            if (CachedSignIns.ContainsKey(entity.Id) && CachedSignIns[entity.Id] != null && !string.IsNullOrEmpty(CachedSignIns[entity.Id].Token))
                if (CachedSignIns[entity.Id].Expires > (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds)
                {
                    onComplete(CachedSignIns[entity.Id]);
                    return;
                }
            // invalidate cached signin.
            CachedSignIns[entity.Id] = null;

            switch (entity.LogicalName)
            {
                case "esrimaps_portalconnection":
                    {
                        Entity esriPortalConnection = (Entity)entity.ToEntity(service, "esrimaps_url", "esrimaps_username", "esrimaps_password");
                        String user = esriPortalConnection.GetAttributeValue<string>("esrimaps_username");
                        string pwd = esriPortalConnection.GetAttributeValue<string>("esrimaps_password");
                        // The password is decrypted only when a specific initiating user is given
                        // and that user differs from the connection owner. Otherwise it is used
                        // exactly as stored.
                        if (initUserGuid != Guid.Empty && initUserGuid != esriPortalConnection.GetOwnerId())
                            pwd = PasswordEncryptor.Decrypt(pwd);

                        string portalUrl = esriPortalConnection.GetAttributeValue<string>("esrimaps_url");
                        entity.Id.GetToken(user, pwd, portalUrl, onComplete);
                        break;
                    }
                case "systemuser":
                    {
                        Entity systemUser = (Entity)entity.ToEntity(service, "esrimaps_portal");
                        EntityReference portalReference = systemUser.GetAttributeValue<EntityReference>("esrimaps_portal");
                        if (portalReference != null)
                        {
                            // A system user points to a portal connection. The recursion resolves
                            // the token through that connection and caches it under the
                            // connection's Id.
                            service.GetToken(portalReference, initUserGuid, onComplete);
                            break;
                        }
                        // A user with no portal, or any other entity type, gets a null SignIn.
                        // Callers of onComplete must handle null.
                        onComplete(null);
                        break;
                    }
                default:
                    onComplete(null);
                    break;
            }
        }

        /// <summary>
        /// Gets the portal's Self resource url.
        /// The helper services & other information are made available through this resource.
        /// </summary>
        /// <param name="portalConnection">The portal connection information.</param>
        /// <returns>The Url for the portal service "self" resource.</returns>
        private static string getAccountsSelfUrl(SignIn portalConnection)
        {
            UriBuilder signInReferrerBuilder = new UriBuilder(portalConnection.PortalUrl);
            // https is forced only when the connection reports SSL, with the port reset to the
            // default.
            if (portalConnection.SSL && signInReferrerBuilder.Scheme != Uri.UriSchemeHttps)
            {
                signInReferrerBuilder.Scheme = Uri.UriSchemeHttps;
                signInReferrerBuilder.Port = -1;
            }
            if (!signInReferrerBuilder.Path.EndsWith("/"))
                signInReferrerBuilder.Path += "/";
            return string.Format("{0}accounts/self?f=json&token={1}",
                                signInReferrerBuilder.Uri,
                                portalConnection.Token);
        }

        /// <summary>
        /// Finds a helper service for the specified portal instance.
        /// </summary>
        /// <param name="portalConnection">The portal connection information</param>
        /// <param name="service">The helper service that were looking for ( geocode, geoanalytics, geometry, printing, query route,</param>
        /// <param name="onComplete">called when the service is found, returns the service's Url through the callback.</param>
        /// <param name="onError">called if there were any errors while looking for the response, returns the exception through the callback.</param>
        /// <param name="isAsync">if true, the call will happen asynchronously.</param>
        internal static void GetPortalService(this SignIn portalConnection, string service, Action<Uri> onComplete, Action<Exception> onError, bool isAsync = IsAsync)
        {
            getAccountsSelfUrl(portalConnection).UploadString(isAsync, (response, error) =>
                {
                    if (error != null)
                    {
                        if (onError != null)
                            onError(error);
                    }
                    else
                    {
                        // The JSON response is converted to XML, so the helper services can be
                        // found by element name.
                        OnPostComplete postComplete = new OnPostComplete(false, response, null);
                        XElement portalResponse = XElement.Parse(postComplete.ResponseXml);
                        var helperServices = portalResponse.Element("helperServices");
                        // The helper service must exist and contain at least one url. The first
                        // url found is used.
                        if (helperServices != null && 
                            helperServices.Element(service) != null && 
                            helperServices.Element(service).Descendants("url").Any())
                        {
                            string serviceUrl = helperServices.Element(service).Descendants("url").First().Value;
                            // A service entry whose url is empty is reported the same way as a
                            // missing one.
                            if (string.IsNullOrEmpty(serviceUrl))
                            {
                                if (onError != null)
                                    onError(new Exception("Helper service unavailable"));
                            }
                            else if (onComplete != null)
                            {
                                onComplete(new Uri(serviceUrl));
                            }
                        }
                        else if (onError != null)
                            onError(new Exception("Helper service unavailable"));
                    }
                });
        }

        /// <summary>
        /// Convenience method that handles client.UploadStringCompletedEventArgs's error and passes it to the 
        /// specified callback URL handler to handle the response.
        /// </summary>
        /// <param name="url">The URL to upload the string to.</param>
        /// <param name="asynchronous">determines if the upload should happen asynchronously.</param>
        /// <param name="onResponse">The callback used to handle the web service response or if an error occurred.</param>
        public static void UploadString(this string url, bool asynchronous, Action<string, Exception> onResponse)
        {
            // Both paths post an empty body and forward the result and the error to the same
            // callback. For a failed call, the callback sees a non-null error.
            if (asynchronous)
                WebUtil.UploadStringAsync(url, null, "",
                    (sender, e) =>
                    {
                        onResponse(e.Result, e.Error);
                    });
            else
                WebUtil.UploadString(url, null, "",
                    (sender, e) =>
                    {
                        onResponse(e.Result, e.Error);
                    });        
        }

        /// <summary>
        /// Posts form content using HTTP(s).
        /// </summary>
        /// <param name="formPost">The object associated.</param>
        /// <param name="uri">The url to post to.</param>
        /// <param name="formParameters">The form parameters to post.</param>
        /// <param name="files">The files to include with the form post.</param>
        /// <param name="userState">The user state passed along to the completion callback.</param>
        /// <param name="asynchronous">Determines if call is asynchronous.</param>
        /// <param name="onComplete">Called when call is complete.</param>
        public static void PostForm(this HttpMultiPartFormPost formPost, Uri uri, IDictionary<string, string> formParameters, IEnumerable<FileInfo> files, object userState = null, bool asynchronous = false, Action<OnPostComplete> onComplete = null)
        {
            if (asynchronous)
                formPost.PostForm(uri, formParameters, files, (e) =>
                    {
                        if (onComplete != null)
                            onComplete(new OnPostComplete(e) { PostURL = uri });
                    }, userState);
            else
            {
                Exception exception;
                // The synchronous overload reports failure through the out exception. Any non-null
                // exception marks the result as an error.
                var responseText = formPost.PostForm(uri, formParameters, files, out exception);
                if (onComplete != null)
                    onComplete(new OnPostComplete((exception != null), responseText, userState) { Error = exception, PostURL = uri });
            }
        }

        /// <summary>
        /// Posts form content using HTTP(s).
        /// </summary>
        /// <typeparam name="T">specifies the type that the post response needs to be converted to ( if were handing a JSON response ).</typeparam>
        /// <param name="formPost">The object associated.</param>
        /// <param name="uri">The url to post to.</param>
        /// <param name="formParameters">The form parameters to post.</param>
        /// <param name="files">The files to include with the form post.</param>
        /// <param name="userState">The user state passed along to the completion callback.</param>
        /// <param name="asynchronous">Determines if call is asynchronous.</param>
        /// <param name="onComplete">Called when call is complete.</param>
        public static void PostForm<T>(this HttpMultiPartFormPost formPost, Uri uri, IDictionary<string, string> formParameters, IEnumerable<FileInfo> files, object userState = null, bool asynchronous = false, Action<OnPostComplete<T>> onComplete = null)
            where T : class
        {
            if (asynchronous)
                formPost.PostForm(uri, formParameters, files, (e) =>
                {
                    if (onComplete != null)
                        onComplete(new OnPostComplete<T>(e) { PostURL = uri });
                }, userState);
            else
            {
                Exception exception;
                var responseText = formPost.PostForm(uri, formParameters, files, out exception);
                if (onComplete != null)
                    onComplete(new OnPostComplete<T>((exception != null), responseText, userState) { Error = exception, PostURL = uri });
            }
        }

        /// <summary>
        /// Convenience method that finds a location using the standard address fields
        /// </summary>
        /// <param name="addressLine">Address Line to perform geocoding on.</param>
        /// <param name="locality">Locality to geocoding in</param>
        /// <param name="adminDistrict">Administration district.</param>
        /// <param name="postalCode">Postal code for geocoding.</param>
        /// <param name="countryRegion">Country to search for.</param>
        /// <param name="singleLine">If True, address passed in using combines the specified address line with locality, district, postalcode and country.</param>
        /// <returns>First geocode location found or null.</returns>
        public static GeocodeLocation FindLocationByStandardAddressFields(string addressLine, string locality, string adminDistrict, string postalCode, string countryRegion, bool singleLine = true)
        {
            // In singleLine mode, all parts are joined into one comma-separated Address value.
            // Otherwise each part goes into its own query field. Every part is escaped, so none of
            // them may be null.
            string requestUrl = (System.Configuration.ConfigurationManager.AppSettings["WorldGeocodeServiceUrl"] ?? "http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer/findAddressCandidates") + "?&outFields=Addr_type" + "&f=json&" + string.Format(singleLine ? ("Address={0}, {1}, {2}, {3}, {4}") : ("Address={0}&City={1}&Region={2}&Postal={3}&Country={4}"), Uri.EscapeDataString(addressLine), Uri.EscapeDataString(locality), Uri.EscapeDataString(adminDistrict), Uri.EscapeDataString(postalCode), Uri.EscapeDataString(countryRegion));
            return GetJsonResponse(requestUrl);
        }
        
        private static GeocodeLocation GetJsonResponse(string requestUrl)
        {
            var request = WebRequest.Create(requestUrl) as HttpWebRequest;

            using (var response = request.GetResponse() as HttpWebResponse)
            {
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (var stream = response.GetResponseStream())
                    {
                        var serializer = new DataContractJsonSerializer(typeof(GeocodeResult));
                        var geocodeResult = (GeocodeResult) serializer.ReadObject(stream);
                        // Only the first candidate returned is used. An empty candidate list gives
                        // null.
                        var candidate = geocodeResult.Candidates.FirstOrDefault();
                        if (candidate != null)
                        {
                            return candidate.Location;
                        }
                    }
                }
                else
                {
                    // Any status other than OK becomes a WebException that carries the response.
                    throw new WebException(response.StatusDescription, null, WebExceptionStatus.UnknownError, response);
                }
            }

            return null;
        }

        /// <summary>
        /// Generates a feature collection through the specified URL.
        /// </summary>
        /// <param name="portalUrl">The Url of the publishing parameters.</param>
        /// <param name="jsonPublish">The JSON of the publishing parameters.</param>
        /// <param name="csv">The CSV data.</param>
        /// <param name="recordIds">The location of all the CSV rows.</param>
        /// <param name="token">The Token to use to publish.</param>
        private static void GenerateFeatures(string portalUrl, string jsonPublish, string csv, Guid[] recordIds, 
            string token, Action<Dictionary<Guid, GenerateFeatureResults.Geometry>> onLocationsFound)
        {
            // The scheme of the portal URL decides whether the publisher uses SSL.
            var publisher = new Publisher(portalUrl, token, portalUrl.StartsWith(Uri.UriSchemeHttps, StringComparison.InvariantCultureIgnoreCase));

            publisher.GenerateFeatures("csv", csv, jsonPublish, true, false, (postComplete) =>
            {
                // Both a missing response and an empty response text are treated as failures. The
                // exception includes the URL that was attempted, to help diagnosis.
                if (postComplete == null || postComplete.ErrorOccured || string.IsNullOrWhiteSpace(postComplete.ResponseText))
                {
                    if (postComplete != null && postComplete.Error != null)
                        throw new Exception(string.Format("Failed to generateFeature: URL attempted '{0}'", postComplete.PostURL), postComplete.Error);

                    throw new Exception(string.Format("Failed to generateFeature: Unknown error. URL attempted '{0}'", postComplete.PostURL));
                }
                if (postComplete.Results != null && !postComplete.Results.IsEmpty)
                {
                    var generateFeature = postComplete.Results.Collection.Layers.FirstOrDefault();
                    if (generateFeature != null && generateFeature.FeatureSet != null && generateFeature.FeatureSet.Features != null && generateFeature.FeatureSet.Features.Any())
                    {
                        Dictionary<Guid, GenerateFeatureResults.Geometry> locations = new Dictionary<Guid, GenerateFeatureResults.Geometry>();
                        foreach (var featureResult in generateFeature.FeatureSet.Features)
                            locations.Add(recordIds[featureResult.Attributes.ObjectId], featureResult.Geometry);
                        if (onLocationsFound != null)
                            onLocationsFound(locations);
                    }
                    else if(onLocationsFound != null)
                        onLocationsFound(null);
                }
                else if (onLocationsFound != null)
                    onLocationsFound(null);
            }, recordIds);
        }

        private static void GetPublishParameters(this GenerateFeature generateFeature, string token, string portalUrl, Guid[] recordIds, string[] addresses, Action<string> onComplete)
        {
            List<string> lstFields = generateFeature.LookupFields.Select(f => f.MappedTo).ToList();
            lstFields.Add("FID");
            StringBuilder csvAddressesAndKey = new StringBuilder();
            csvAddressesAndKey.AppendLine(string.Join(",", lstFields));
            // Only the smaller of the two array lengths is used, so addresses and recordIds stay
            // paired by index.
            int numAddress = Math.Min(addresses.Length, recordIds.Length);
            // Only the first ten rows at most go to Analyze, because it only needs a sample to
            // work out the publish parameters. With 25 addresses, numLines is 10.
            int numLines = Math.Min(10, numAddress);
            for (int i = 0; i < numLines; i++)
                csvAddressesAndKey.AppendLine(string.Format("{0},{1}", addresses[i], i));
            try
            {
                var publisher = new Publisher(portalUrl, token, portalUrl.StartsWith(Uri.UriSchemeHttps, StringComparison.InvariantCultureIgnoreCase));
                publisher.Analyze("csv", csvAddressesAndKey.ToString(), generateFeature, false,
                    (response) =>
                    {
                        //The AGOL services started processing everything inside the publishParameters, hence we need to get rid of all the root elements & promote publishParameters to root.
                        XElement publishParameters = XElement.Parse(response.ResponseXml);
                        var publishParameters1 = publishParameters.Element("publishParameters");

                        // targetSR is replaced with WKID 4326 (WGS84 latitude/longitude). The
                        // values from Analyze are too large to pass as an Int in the request
                        // object.
                        var target = publishParameters1.Element("targetSR");
                        if (target != null)
                        {
                            //First replace WKID & LatestWKID ( given they are replaced into the request object. ), as the current values are too large to be passed in as an Int (and WKID represents a registered id that represents SpatialReference).
                            var wkid = target.Element("wkid");
                            if (wkid != null)
                                wkid.SetValue(4326);
                            var latestwkid = target.Element("latestWkid");
                            if (latestwkid != null)
                                latestwkid.SetValue(4326);
                        }

                        // The outer elements are dropped and publishParameters is renamed to root.
                        // The service processes everything it is given, so only the parameters
                        // themselves may be converted to JSON.
                        publishParameters1.Name = "root";
                        string json = JsonHelper.ConvertToJSON(publishParameters1);
                        onComplete(json);
                    }, null);
            }
            catch (Exception ex)
            {
                // The message is prefixed so that failures in this step can be told apart from
                // failures in GenerateFeatures.
                throw new Exception("GetPublishParameters::Analyze " + ex.Message, ex);
            }
        }

        public static void GetPublishParameters(this string jsonGenerateFeature, string token, string portalUrl, Guid[] recordIds, string[] addresses, Action<string> onComplete)
        {
            GenerateFeature generateFeature = WebUtil.ReadObject<GenerateFeature>(jsonGenerateFeature);
            GetPublishParameters(generateFeature,token, portalUrl,recordIds, addresses, onComplete);
        }

        public static void FindLocations(string jsonGenerateFeature, string jsonPublishParam, Guid[] recordIds, string[] addresses, SignIn signin, Action<Dictionary<Guid, GenerateFeatureResults.Geometry>> onLocationsFound)
        {
            GenerateFeature generateFeature = WebUtil.ReadObject<GenerateFeature>(jsonGenerateFeature);
            //If a publish parameter was specified we assume it's the CSV type.
            if (!string.IsNullOrEmpty(jsonPublishParam))
            {
                try
                {
                    List<string> lstFields = generateFeature.LookupFields.Select(f => f.MappedTo).ToList();
                    lstFields.Add("FID");
                    StringBuilder csvAddressesAndKey = new StringBuilder();
                    csvAddressesAndKey.AppendLine(string.Join(",", lstFields));
                    // Here every row is sent, not just a sample. Rows past the shorter of the two
                    // arrays are dropped, so addresses and recordIds stay paired by index.
                    int numLines = Math.Min(addresses.Length, recordIds.Length);
                    for (int i = 0; i < numLines; i++)
                        csvAddressesAndKey.AppendLine(string.Format("{0},{1}", addresses[i], i));

                    GenerateFeatures(signin.PortalUrl, jsonPublishParam, csvAddressesAndKey.ToString(), recordIds, signin.Token, onLocationsFound);
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to geocode " + ex.Message, ex);
                }
            }
            else
            {
                //If it is a coordinate type then, generate the locations manually.
                if (String.Compare(generateFeature.Type, "Coordinates", true) == 0)
                {
                    int numLines = Math.Min(addresses.Length, recordIds.Length);
                    Dictionary<Guid, GenerateFeatureResults.Geometry> locations = new Dictionary<Guid, GenerateFeatureResults.Geometry>(numLines);
                    for (int i = 0; i < numLines; i++)
                    {
                        var lonLat = addresses[i].Split(new[] { ',' });
                        locations.Add(recordIds[i],
                                        new GenerateFeatureResults.Geometry()
                                        {
                                            Longitude = Convert.ToDouble(lonLat[0].Trim(), CultureInfo.CurrentCulture),
                                            Latitude = Convert.ToDouble(lonLat[1].Trim(), CultureInfo.CurrentCulture),
                                            SpatialReference = new SpatialReference() { WKID = 4326 }
                                        });
                    }
                    onLocationsFound(locations);
                }
                else
                {
                    try
                    {
                        generateFeature.GetPublishParameters(signin.Token, signin.PortalUrl, recordIds, addresses,
                                                        json =>
                                                        {
                                                            if (!string.IsNullOrEmpty(json))
                                                                FindLocations(jsonGenerateFeature, json, recordIds, addresses, signin, onLocationsFound);
                                                            else
                                                                onLocationsFound(null);
                                                        });
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Failed to get publish parameters", ex);
                    }

                }
            }
        }

        /// <summary>
        /// Extension method that returns a JSON response given the jazz enrich params & set of Geometry coordinates.
        /// </summary>
        /// <param name="jsonJazzEnrichParams"></param>
        /// <param name="token"></param>
        /// <param name="onEnrichJsonComplete"></param>
        /// <remarks>The response is not transformed in anyway to make it easy to return back through a RESTful WCF.</remarks>
        private static void GetEnrichJson(this string jsonJazzEnrichParams, Dictionary<Guid, GenerateFeatureResults.Geometry> records, 
            string token, string enrichUrl, ITracingService traceService,
            Action<string> onEnrichJsonComplete = null)
        {
            // Geometries are sent in the order of records.Values. Enrich relies on this order
            // matching records.Keys to map results back to record Ids.
            var queryParams = JsonHelper.ToEnrichDictionary(jsonJazzEnrichParams, records.Values.ToArray());
            // The token is added as an ordinary query parameter, and it is masked in the trace
            // output below.
            queryParams.Add("token", token);

            if (traceService != null)
                foreach (var keyValuePair in queryParams)
                    traceService.Trace("AGOLExtensions:GetEnrichJson(), Parameter [{0}]: {1}", keyValuePair.Key, keyValuePair.Key == "token" ? "<hidden>" : keyValuePair.Value);

            // No token is given to the publisher, because the token already travels in
            // queryParams.
            Publisher publisher = new Publisher(enrichUrl, null, enrichUrl.StartsWith(Uri.UriSchemeHttps, StringComparison.CurrentCultureIgnoreCase));
            publisher.Enrich(queryParams, (p) =>
            {
                if (traceService != null)
                    traceService.Trace("AGOLExtensions:GetEnrichJson(), Enrich response: {0}", string.IsNullOrEmpty(p.ResponseText) ? "<Empty>" : p.ResponseText);

                // The raw response text is passed on without change. It may be null or empty.
                if (onEnrichJsonComplete != null)
                    onEnrichJsonComplete(p.ResponseText);
            }, false);
        }

        public static void Enrich(this string jsonJazzEnrichParams, Dictionary<Guid, GenerateFeatureResults.Geometry> records, string token, string enrichUrl, ITracingService traceService,
            Action<Dictionary<Guid, string>> onEnrichJsonComplete = null)
        {
            GetEnrichJson(jsonJazzEnrichParams, records, token, enrichUrl, traceService, json =>
            {
                var features = new Dictionary<Guid, string>();
                // The keys are taken into an array once, so each index from the response can be
                // looked up by position.
                var recids = records.Keys.ToArray();

                foreach (var keyValuePair in JsonHelper.GetFeatureJsonsFromEnrichResponse(json))
                {
                    if (traceService != null)
                        traceService.Trace("AGOLExtensions:Enrich(), Index {0}, Id {1}: {2}", keyValuePair.Key, recids[keyValuePair.Key], keyValuePair.Value);
                    // The enrich response is keyed by feature index. The indexes are mapped
                    // through the order of records.Keys, which must be the same order as
                    // records.Values when the request was built in GetEnrichJson.
                    features[recids[keyValuePair.Key]] = keyValuePair.Value;
                }
                if (onEnrichJsonComplete != null)
                    onEnrichJsonComplete(features);
            });
        }
    }
}
