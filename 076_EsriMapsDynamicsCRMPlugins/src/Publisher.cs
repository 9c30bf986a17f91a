/*
 * Sends requests to a portal's content and enrichment REST endpoints and hands each response to a
 * caller's callback. Publisher fixes the base URL and token at construction. Every call first
 * builds its URL with CreateRestRequest, then posts form fields through HttpMultiPartFormPost,
 * passing the asynchronous flag and callback along. Responses arrive wrapped in OnPostComplete,
 * which keeps the raw JSON and converts it to XML on demand. The generic form also deserializes
 * the JSON into a result type such as AnalyzeResult or GenerateFeatureResults, and address
 * analysis may first look up a geocode service and then re-enter itself.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    using System;
    using System.Runtime.Serialization;
    using ESRI.ArcGIS.Mapping.ArcGISOnline;
    using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
    using System.Collections.Generic;
    using System.Linq;
    using Esri.Maps.DynamicsCRM.Plugins.Jazz;

    public class OnPostComplete : ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing.OnPostComplete
    {
        private string xml = null;

        /// <summary>
        /// Converts ResponseText to XML through JsonHelper on first read and caches it, while
        /// initialize clears the cache; as long as ResponseText is null or empty this stays null.
        /// </summary>
        public string ResponseXml
        {
            get
            {
                if( string.IsNullOrEmpty( xml ) && false == string.IsNullOrEmpty( base.ResponseText ) )
                {
                    xml = JsonHelper.ConvertToXML( base.ResponseText );
                }
                return xml;
            }
        }

        public Exception Error
        {
            get;
            set;
        }

        public Uri PostURL
        {
            get;
            set;
        }

        /// <summary>
        /// Both constructors run the virtual initialize, so in OnPostComplete&lt;T&gt; the
        /// override, and with it deserialization, runs from here before any derived constructor
        /// body.
        /// </summary>
        public OnPostComplete( bool hasError, string response, object userState = null )
        {
            initialize( hasError, response, userState );
        }

        public OnPostComplete( ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing.OnPostComplete e )
        {
            initialize( e.ErrorOccured, e.ResponseText, e.UserState );
        }

        protected virtual void initialize( bool hasError, string response, object userState = null )
        {
            xml = null;
            ResponseText = response;
            ErrorOccured = hasError;
            UserState = userState;
        }
    }

    /// <summary>
    /// Adds a typed Results that initialize fills by deserializing the JSON response as T.
    /// </summary>
    public class OnPostComplete<T> : OnPostComplete where T : class
    {
        public T Results
        {
            get;
            private set;
        }

        public OnPostComplete( bool hasError, string response, object userState = null ) : base( hasError, response, userState )
        {
        }

        public OnPostComplete( ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing.OnPostComplete e ) : base( e )
        {
        }

        protected override void initialize( bool hasError, string response, object userState = null )
        {
            base.initialize( hasError, response, userState );
            // Results stays null when the post reported an error or returned no text, so callers
            // need to check both ErrorOccured and null.
            if( false == ErrorOccured && false == string.IsNullOrEmpty( ResponseText ) )
            {
                Results = WebUtil.ReadObject<T>( ResponseText );
            }
        }
    }


    public class Publisher
    {
        private string baseUrl;
        private string token;

        public Publisher( string baseUrl, string token = null, bool useSSL = true )
        {
            this.baseUrl = baseUrl;
            if( useSSL )
            {
                this.baseUrl = baseUrl.Replace( "http://", "https://" );
            }
            this.token = token;
        }

        /// <summary>
        /// Builds the request URI from baseUrl. The query always carries f=json and a fresh
        /// 32-hex-digit GUID in r, plus the token when one is set and any extra queryString after
        /// an ampersand; any query already in baseUrl is replaced.
        /// </summary>
        private Uri CreateRestRequest( string relativeUrl, string queryString = null )
        {
            string query = string.Empty;
            if( string.IsNullOrWhiteSpace( token ) )
            {
                query = "f=json&r=" + Guid.NewGuid( ).ToString( "N" );
            }
            else
            {
                query = "f=json&token=" + token + "&r=" + Guid.NewGuid( ).ToString( "N" );
            }
            UriBuilder uri = new UriBuilder( baseUrl );
            if( null != queryString )
            {
                query += "&" + queryString;
            }
            uri.Query = query;
            if( string.IsNullOrEmpty( uri.Path ) )
            {
                uri.Path = relativeUrl;
            }
            else
            {
                // Joins with exactly one slash: the base path "/sharing/rest/" and
                // "content/features/analyze" give "/sharing/rest/content/features/analyze".
                uri.Path = uri.Path.TrimEnd( '/' ) + "/" + relativeUrl.TrimStart( '/' );
            }
            return uri.Uri;
        }


        /// <summary>
        /// Chooses by generateFeature.Type, ignoring case: geocoder and address go to the server
        /// through AnalyzeAddress, places and lookup are answered locally with no request, and any
        /// other type gets an error result.
        /// </summary>
        public void Analyze( string fileType, string content, GenerateFeature generateFeature, bool asynchronous = true, Action<OnPostComplete<AnalyzeResult>> onComplete = null, object userState = null )
        {
            switch( generateFeature.Type.ToLower( ) )
            {
                case "geocoder":
                case "address":
                    AnalyzeAddress( fileType, content, generateFeature, asynchronous, onComplete, userState );
                    break;

                case "places":
                case "lookup":
                    // For LookupFields mapped to Name and Zip these build
                    // {"name":"Name"},{"name":"Zip"}, then "Name","Zip", then
                    // "Name":"Name","Zip":"Zip"; the JSON below appends FID to the field and
                    // column lists.
                    var lookupFields = string.Join( ",", generateFeature.LookupFields.Select( f => string.Format( "{{\"name\":\"{0}\"}}", f.MappedTo ) ).ToArray( ) );
                    var columnNames = string.Join( ",", generateFeature.LookupFields.Select( f => string.Format( "\"{0}\"", f.MappedTo ) ).ToArray( ) );
                    var lookupfield = string.Join( ",", generateFeature.LookupFields.Select( f => string.Format( "\"{0}\":\"{0}\"", f.MappedTo ) ).ToArray( ) );

                    var publishParameters = "{\"publishParameters\":{" +
                    "\"targetSR\":{\"wkid\":4326}," +
                    "\"layerInfo\":{\"objectIdField\":\"FID\",\"fields\":[" + lookupFields + ",{\"name\":\"FID\"}]}," +
                    "\"columnNames\":[" + columnNames + ",\"FID\"]," +
                    "\"locationType\":\"lookup\"," +
                    "\"lookupType\":\"" + generateFeature.LookupType + "\"," +
                    "\"allowLookupLocationType\":true," +
                    "\"lookupFields\":{" + lookupfield + "}}}";
                    // The built JSON goes in as a successful response, so
                    // OnPostComplete<AnalyzeResult> deserializes it into Results just as it would
                    // a server reply; userState is not passed on.
                    onComplete.Invoke( new OnPostComplete<AnalyzeResult>( false, publishParameters ) );
                    break;
                default:
                    // Unknown types report an error with null response text, which leaves Results
                    // null.
                    onComplete.Invoke( new OnPostComplete<AnalyzeResult>( true, null ) );
                    break;
            }
        }

        private void AnalyzeAddress( string fileType, string content, GenerateFeature generateFeature, bool asynchronous = true, Action<OnPostComplete<AnalyzeResult>> onComplete = null, object userState = null )
        {
            // When GeocodeServiceUrl is empty, the URL that GetPortalService finds is stored on
            // generateFeature, so the recursive call takes the posting branch. If the lookup
            // fails, onComplete receives null rather than an OnPostComplete.
            if( string.IsNullOrEmpty( generateFeature.GeocodeServiceUrl ) )
            {
                // Look up the portal's default geocode service first
                var signIn = new SignIn
                {
                    PortalUrl = baseUrl,
                    Token = token,
                    SSL = baseUrl.StartsWith( Uri.UriSchemeHttps, StringComparison.InvariantCultureIgnoreCase )
                };
                signIn.GetPortalService( "geocode",
                    uriGeocode =>
                    {
                        generateFeature.GeocodeServiceUrl = uriGeocode.ToString( );
                        AnalyzeAddress( fileType, content, generateFeature, asynchronous, onComplete, userState );
                    },
                    ex =>
                    {
                        onComplete.Invoke( null );
                    }
                    , asynchronous
                );
            }
            else
            {
                // Posts fileType, the serialized analyze parameters and the raw content as form
                // fields; f=json is sent both here and in the query string.
                var postUrl = CreateRestRequest( "content/features/analyze" );

                Dictionary<string, string> parameters = new Dictionary<string, string>( );
                parameters.Add( "f", "json" );
                parameters.Add( "fileType", fileType );

                var analyzeParameteres = new AnalyzeParameters
                {
                    EnableGlobalGeocoding = true,
                    SourceLocale = "en",
                    LocationType = "address",
                    GeocodeServiceUrl = generateFeature.GeocodeServiceUrl,
                    CountryCode = generateFeature.CountryCode
                };

                parameters.Add( "analyzeParameters", WebUtil.SaveObject( analyzeParameteres ) );
                parameters.Add( "text", content );

                var helper = new HttpMultiPartFormPost( );
                helper.PostForm( postUrl, parameters, null, userState, asynchronous, onComplete );
            }
        }


        /// <summary>
        /// Posts content to the generate endpoint along with the publish parameters JSON;
        /// isFileContent picks whether content is sent as file text or as an existing item id.
        /// </summary>
        public void GenerateFeatures( string fileType, string content, string publishParameters, bool isFileContent = true, bool asynchronous = true, Action<OnPostComplete<GenerateFeatureResults>> onComplete = null, object userState = null )
        {
            var postUrl = CreateRestRequest( "rest/content/features/generate" );

            Dictionary<string, string> parameters = new Dictionary<string, string>( );
            parameters.Add( "f", "json" );
            parameters.Add( "fileType", fileType );
            parameters.Add( "publishParameters", publishParameters );
            parameters.Add( isFileContent ? "text" : "itemid", content );

            var helper = new HttpMultiPartFormPost( );
            helper.PostForm( postUrl, parameters, null, userState, asynchronous, onComplete );
        }

        public void Enrich( Dictionary<string, string> enrichParameters, Action<OnPostComplete> onComplete, bool asynchronous = true )
        {
            var postUrl = CreateRestRequest( "Geoenrichment/enrich" );
            // Copies the caller's parameters so that forcing f to json leaves their dictionary
            // unchanged; any f value they passed is overwritten.
            Dictionary<string, string> parameters = new Dictionary<string, string>( enrichParameters );
            parameters["f"] = "json";
            var helper = new HttpMultiPartFormPost( );
            helper.PostForm( postUrl, parameters, null, null, asynchronous, onComplete );
        }

        /// <summary>
        /// Serialized into the analyzeParameters form field; EnableGlobalGeocoding is omitted when
        /// false, the URL and country are omitted when null, and CountryCode travels as
        /// sourceCountryHint.
        /// </summary>
        [DataContract]
        public class AnalyzeParameters
        {
            [DataMember( Name = "enableGlobalGeocoding", EmitDefaultValue = false )]
            public bool EnableGlobalGeocoding
            {
                get;
                set;
            }

            [DataMember( Name = "sourceLocale" )]
            public string SourceLocale
            {
                get;
                set;
            }

            [DataMember( Name = "locationType" )]
            public string LocationType
            {
                get;
                set;
            }

            [DataMember( Name = "geocodeServiceUrl", EmitDefaultValue = false )]
            public string GeocodeServiceUrl
            {
                get;
                set;
            }

            [DataMember( Name = "sourceCountryHint", EmitDefaultValue = false )]
            public string CountryCode
            {
                get;
                set;
            }

        }
    }
}
