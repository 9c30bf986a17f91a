using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Portal.Utils;
using ESRI.ArcGIS.Client.WebMap;
using ESRI.ArcGIS.Client.WebMap.DataContracts;

namespace ESRI.ArcGIS.Client.Portal
{
    /// <summary>
    /// Specifies information related to a particular ArcGIS Portal.
    /// </summary>
    /// <remarks>
    /// This object queries the ArcGIS Portal endpoint associated with a specified ArcGIS Portal.
    /// </remarks>
    [DataContract]
    public sealed class ArcGISPortalInfo
    {
        /// <summary>
        /// A specific ArcGIS Portal URL Path format.
        /// </summary>
        private const string PortalUrlPath = "portals/{0}";

        /// <summary>
        /// A specific ArcGIS Portal URL Path SubPath.
        /// </summary>
        internal const string SelfPortalUrlPath = "portals/self";

        /// <summary>
        /// A specific ArcGIS Portal Image Resource SubPath.
        /// </summary>
        private const string ThumbnailUrlSubPath = @"/resources/{0}";
        /// <summary>
        /// A specific ArcGIS Portal Users SubPath.
        /// </summary>
        private const string UsersUrlSubPath = @"/users";

        #region Internal member fields

        /// <summary>
        /// Internal Id representation.
        /// </summary>
        private string _id;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new <see cref="ArcGISPortalInfo"/>.
        /// </summary>
        /// <param name="arcGISPortal">The portal from where we retrieve portal information.</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="arcGISPortal"/> is null.</exception>
        public ArcGISPortalInfo(ArcGISPortal arcGISPortal)
        {
            // Every URL and search goes through the portal, so it is required from the start and
            // kept through resets and copies.
            if (arcGISPortal == null)
                throw new ArgumentNullException("arcGISPortal");

            this.ArcGISPortal = arcGISPortal;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// ArcGIS Portal associated with this ArcGIS Portal information.
        /// </summary>
        public ArcGISPortal ArcGISPortal { get; private set; }
        #endregion

        #region Public Methods

        #region InitializeTaskAsync
        /// <summary>
        /// Initializes the <see cref="ArcGISPortalInfo"/>.
        /// </summary>
        /// <param name="id">Optional. The identifier of the requested ArcGIS Portal. 
        /// If not specified, then the Id of current user's organization is requested.
        /// </param>
        /// <returns>A <see cref="Task"/> object which represents the asynchronous operation.</returns>
        /// <exception cref="AggregateException">
        /// <para>Cases in which a <see cref="WebException"/> is expected:</para>
        /// <para>&#8211; The request time-out expired before any data was available.</para>
        /// <para>&#8211; There was an error downloading a resource.</para>
        /// <para>&#8211; An error occurred executing the request (proxy or security issue). 
        /// For instance, credentials were specified when making a request to a server that does not require them.</para>
        /// <para>&#8211; .The format of a URL for a prefix is invalid.</para>
        /// <para>&#8211; An error occurred while processing the request. 
        /// For example, the content-type header was set for a GET request or a response was received with an invalid status code or status description.</para>
        /// <para>&#8211; Authentication failed.</para>
        /// </exception>
        public System.Threading.Tasks.Task<ArcGISPortalInfo> InitializeTaskAsync(string id = null)
        {
            // A null id keeps whatever Id is already set. Only a non-null id replaces it, and if
            // that changes the value, the setter resets any loaded settings first.
            if (id != null)
            {
                this.Id = id;
            }

            // An empty or null Id asks for the signed-in user's organization through
            // "portals/self". Any other Id asks for "portals/{Id}", so an Id of "abc" gives
            // "portals/abc".
            string url = string.IsNullOrEmpty(Id)
                    ? this.ArcGISPortal.UrlAppend(SelfPortalUrlPath)
                        : this.ArcGISPortal.UrlAppend(PortalUrlPath, Id);

            // The response is deserialized into a separate instance and then copied onto this one.
            // That way, references held by callers stay valid and simply see the new values.
            return WebRequestJson<ArcGISPortalInfo>.GetData(ArcGISPortal, url).Finalize<ArcGISPortalInfo>(result =>
            {
                // A null result leaves the object uninitialized, yet the task still completes with
                // this instance. Callers cannot treat a returned object as proof of a successful
                // load.
                if (result != null)
                {
                    // InitFrom also copies the id the service returned. After a "portals/self"
                    // request, Id therefore holds the organization's real id, and later URLs use
                    // "portals/{Id}".
                    InitFrom(result);
                    Init(this.ArcGISPortal);
                }
                return this;
            });
        }
        #endregion

        #region InitializeAsync
        /// <summary>
        /// Initializes the <see cref="ArcGISPortalInfo"/>.
        /// </summary>
        /// <param name="id">Optional. The identifier of the requested ArcGIS Portal. 
        /// If not specified, then the Id of current user's organization is requested.
        /// </param>
        /// <param name="callback">Callback to be invoked once the information is retrieved and the object is initialized. 
        /// The callback contains a reference to the current object.</param>
        public void InitializeAsync(string id, Action<ArcGISPortalInfo, Exception> callback)
        {
            // Same rules as InitializeTaskAsync: null keeps the current Id, and a different value
            // resets the loaded settings.
            if (id != null)
            {
                this.Id = id;
            }
            var request = new WebRequestJson<ArcGISPortalInfo>();
            string url = string.IsNullOrEmpty(Id)
                    ? this.ArcGISPortal.UrlAppend(SelfPortalUrlPath)
                        : this.ArcGISPortal.UrlAppend(PortalUrlPath, Id);

            request.GetData(ArcGISPortal, url, (result, error) =>
            {
                if (result != null)
                {
                    InitFrom(result);
                    Init(this.ArcGISPortal);
                }
                // The callback gets this instance on both success and failure. When the request
                // failed, error is set and IsInitialized is left unchanged.
                if (callback != null)
                {
                    callback(this, error);
                }
            });
        }
        #endregion

        /// <summary>
        /// Marks the object as loaded and ties it to the given portal. Callers run it after
        /// InitFrom, so the copy cannot overwrite the flag that is set here.
        /// </summary>
        internal void Init(ArcGISPortal arcGISPortal)
        {
            this.ArcGISPortal = arcGISPortal;
            this.IsInitialized = true;
        }

        /// <summary>
        /// Indicates if this object has been initialized with <see cref="InitializeTaskAsync"/> or <see cref="InitializeAsync"/>.
        /// </summary>
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Puts every copied field back to the values of a freshly constructed instance over the
        /// same portal, then clears the flag. It does nothing when the object was never
        /// initialized, so values set before initialization are kept.
        /// </summary>
        private void ResetInitialize()
        {
            if (IsInitialized)
            {
                // A blank instance is the source, so all data members, _id included, go back to
                // their constructor defaults. The portal reference is not touched because InitFrom
                // skips ArcGISPortal fields.
                InitFrom(new ArcGISPortalInfo(this.ArcGISPortal));
                IsInitialized = false;
            }
        }

        #endregion

        #region Public Properties as serialized from the Portal info response

        /// <summary>
        /// Gets the identifier of the organization this <see cref="ArcGISPortalInfo"/> lies.
        /// </summary>
        [DataMember(Name = "id", IsRequired = false)]
        public string Id
        {
             get { return _id; }
             set
             {
                 // The reset runs only on a real change. Assigning the same id, including when
                 // deserialization writes back the id that was requested, keeps the loaded
                 // settings.
                 if (_id != value)
                 {
                     // This must run before _id is assigned. The reset copies a null _id from the
                     // blank instance, so swapping the two lines would wipe out the new id
                     // straight away.
                     ResetInitialize();
                     _id = value;
                 }
             }
        }

        /// <summary>
        /// Gets or sets the kind of access the members of the organization have to content.
        /// </summary>
        [DataMember(Name = "access")]
        internal string AccessInternal { get; set; }

        /// <summary>
        /// Gets a value indicating if the organization has requires all connections to the organization to be secure (HTTPS).
        /// </summary>
        [DataMember(Name = "allSSL", IsRequired = false)]
        public bool IsAllSSL { get; internal set; }

        /// <summary>
        /// Gets a string indicating a standardized query to search for basemap groups of the organization.
        /// </summary>
        [DataMember(Name = "basemapGalleryGroupQuery", IsRequired = false)]
        public string BasemapGalleryGroupQuery { get; internal set; }

        /// <summary>
        /// Gets a value indicating if the organization can view all data applications.
        /// </summary>
        [DataMember(Name = "canListApps", IsRequired = false)]
        public bool CanListApps { get; internal set; }

        /// <summary>
        /// Gets a value indicating if the organization can list all items.
        /// </summary>
        [DataMember(Name = "canListData", IsRequired = false)]
        public bool CanListData { get; internal set; }

        /// <summary>
        /// Gets a value indicating if the organization can view all pre-provisioned items, such as applications, collector configurations, and profiles.
        /// </summary>
        [DataMember(Name = "canListPreProvisionedItems", IsRequired = false)]
        public bool CanListPreProvisionedItems { get; internal set; }

        /// <summary>
        /// Gets a value indicating if the organization can pay credits for data (via a gateway) when users exceed their allocated credits.
        /// </summary>
        [DataMember(Name = "canProvisionDirectPurchase", IsRequired = false)]
        public bool CanProvisionDirectPurchase { get; internal set; }

        /// <summary>
        /// Gets a value indicating if the organization can search for content outside of myorg.
        /// </summary>
        [DataMember(Name = "canSearchPublic", IsRequired = false)]
        public bool CanSearchPublic { get; internal set; }

        /// <summary>
        /// Gets a value indicating if the organization can make its content shared/public.
        /// </summary>
        [DataMember(Name = "canSharePublic", IsRequired = false)]
        public bool CanSharePublic { get; internal set; }

        /// <summary>
        /// Gets a value indicating if ArcGIS users can log-in to the organization (valid for the organization view only).
        /// </summary>
        [DataMember(Name = "canSignInArcGIS", IsRequired = false)]
        public bool CanSignInArcGIS { get; internal set; }

        /// <summary>
        /// Gets a value indicating if Identity Provider users can log-in to the organization (valid for the organization view only).
        /// </summary>
        [DataMember(Name = "canSignInIDP", IsRequired = false)]
        public bool CanSignInIdp { get; internal set; }

        /// <summary>
        /// Gets a string indicating a standardized query to search for color set groups of the organization.
        /// </summary>
        [DataMember(Name = "colorSetsGroupQuery", IsRequired = false)]
        public string ColorSetsGroupQuery { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether comments are enabled.
        /// </summary>
        [DataMember(Name = "commentsEnabled", IsRequired = false)]
        public bool IsCommentsEnabled { get; internal set; }

        /// <summary>
        /// Gets the UNIX time-stamp (milliseconds) when the organization was created.
        /// </summary>
        [DataMember(Name = "created", IsRequired = false)]
        internal double Created { get; set; }

        /// <summary>
        /// Gets a sub-section of the locale indicating the language and country of the organization. Syntax is subsection of language identifier (LCID) for the organization.
        /// </summary>
        /// <example>
        /// en-us or fr-ca
        /// </example>
        [DataMember(Name = "culture", IsRequired = false)]
        public string Culture { get; internal set; }

        /// <summary>
        /// Gets the domain or base URL stub customers should request for custom organization URLs.
        /// </summary>
        [DataMember(Name = "customBaseUrl", IsRequired = false)]
        public string CustomBaseUrl { get; internal set; }

        /// <summary>
        /// Gets a comma-separated list of the item identifier of the maps used for the organization’s default (fallback) basemap. 
        /// If the organization has no default basemap, an empty array. The first basemap in the list is the portal's default.
        /// </summary>
        [DataMember(Name = "defaultBasemap", IsRequired = false)]
        public BaseMap DefaultBaseMap { get; internal set; }

        /// <summary>
        /// Gets the default extent of the organization.
        /// </summary>
        [DataMember(Name = "defaultExtent", IsRequired = false)]
        internal ExtentInfo ExtentInfo { get; set; }

        /// <summary>
        /// Gets a short descriptive summary of the organization. 256 character limit.
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; internal set; }

        /// <summary>
        /// Gets the list of groups to show in the featured group section of the home page. 
        /// These groups must be publicly available. If featuredGroups is not null, 
        /// featuredGroupsQuery must be null. The service does not validate that the group is public. 
        /// The consumer of this capability needs to pass a valid (public) group identifier. 
        /// It is recommended that three groups be featured in this list. 
        /// If more than four are featured the UI will either not display correctly or will require paging.
        /// </summary>
        [DataMember(Name = "featuredGroups", IsRequired = false)]
        public IEnumerable<GroupInfo> FeaturedGroups { get; internal set; }

        /// <summary>
        ///  Gets a string indicating a standardized query to search for featured item groups of the organization.
        /// </summary>
        [DataMember(Name = "featuredItemsGroupQuery", IsRequired = false)]
        public string FeaturedItemsGroupQuery { get; internal set; }

        /// <summary>
        /// Gets a string indicating a standardized query to search for content to display on the home page. 
        /// This will display the top items indicated by homePageFeaturedItemsCount from the query, and will display them in the slider at the top of the home page. 
        /// For instance, homePageFeaturedContent=group:11324652736a4c98ac4a85501d09f2e5 sortField=numviews will show the three most viewed items in the group. 
        /// </summary>
        [DataMember(Name = "homePageFeaturedContent", IsRequired = false)]
        public string HomePageFeaturedContent { get; internal set; }

        /// <summary>
        /// Gets the number of content pieces (items) to show in the slider at the top of the home page.
        /// </summary>
        [DataMember(Name = "homePageFeaturedContentCount", IsRequired = false)]
        public int HomePageFeaturedContentCount { get; internal set; }

        /// <summary>
        /// Gets the HTTP port which should to be used for all non-secure connections if allSSL is false.
        /// </summary>
        [DataMember(Name = "httpPort", IsRequired = false)]
        public int HttpPort { get; internal set; }

        /// <summary>
        /// Gets the HTTPS port which should to be used for all secure connections if allSSL is false.
        /// </summary>
        [DataMember(Name = "httpsPort", IsRequired = false)]
        public int HttpsPort { get; internal set; }

        /// <summary>
        /// Gets a string indicating a standardized query to search for layer templates groups of the organization.
        /// </summary>
        [DataMember(Name = "layerTemplatesGroupQuery", IsRequired = false)]
        public string LayerTemplatesGroupQuery { get; internal set; }

        /// <summary>
        /// Gets the UNIX time-stamp (milliseconds) when the organization was last updated.
        /// </summary>
        [DataMember(Name = "modified", IsRequired = false)]
        internal double Modified { get; set; }

        /// <summary>
        /// Gets the name of the organization this <see cref="ArcGISPortalInfo"/> lies.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; internal set; }

        /// <summary>
        ///  Gets the host names which are to be used to display content management interfaces and help.
        /// </summary>
        [DataMember(Name = "portalHostname", IsRequired = false)]
        public string PortalHostname { get; internal set; }

        /// <summary>
        /// Gets whether the organization is a portal or the  ArcGIS.com portal.
        /// </summary>
        [DataMember(Name = "portalMode")]
        internal string PortalModeInternal { get; set; }

        /// <summary>
        /// Gets the name of the portal for the organization.
        /// </summary>
        [DataMember(Name = "portalName")]
        public string PortalName { get; internal set; }

        /// <summary>
        /// Gets the background image for the home page of the organization. 
        /// It must be an absolute path with protocol or relative path with respect to the officially exposed URLs of the portal.
        /// </summary>
        [DataMember(Name = "backgroundImage", IsRequired = false)]
        internal string BackgroundImagePath { get; set; }

        /// <summary>
        /// Gets the portal thumbnail path.
        /// </summary>
        [DataMember(Name = "portalThumbnail", IsRequired = false)]
        internal string PortalThumbnailPath { get; set; }

        /// <summary>
        /// Gets a string indicating a standardized query to search for symbol set groups of the organization.
        /// </summary>
        [DataMember(Name = "symbolSetsGroupQuery", IsRequired = false)]
        public string SymbolSetsGroupQuery { get; internal set; }

        /// <summary>
        /// Gets a string indicating a standardized query to search for template item groups of the organization.
        /// </summary>
        [DataMember(Name = "templatesGroupQuery", IsRequired = false)]
        public string TemplatesGroupQuery { get; internal set; }

        /// <summary>
        /// Gets the custom basename for an organization.
        /// </summary>
        [DataMember(Name = "urlKey", IsRequired = false)]
        public string UrlKey { get; internal set; }

        /// <summary>
        /// Gets the path to the organization logo or thumbnail. It is a relative path required for the organization to update token-based security information.
        /// </summary>
        [DataMember(Name = "thumbnail", IsRequired = false)]
        internal string ThumbnailPath { get; set; }

        /// <summary>
        /// Gets the list of featured entries in the home page's growing box. If rotatorPanels is not null, featuredEntriesGroupQuery must be null. 
        /// The entries are specified by groups and items must be public.
        /// </summary>
        [DataMember(Name = "rotatorPanels", IsRequired = false)]
        public IEnumerable<RotatorPanel> RotatorPanels { get; internal set; }

        /// <summary>
        /// Gets a representation of the helper services available to the organization, such as routing, geo-coding, map printing, and elevation.
        /// </summary>
        [DataMember(Name = "helperServices", IsRequired = false)]
        public HelperServices HelperServices { get; internal set; }

        /// <summary>
        /// Gets the organization's data center location which is based on the result of IP lookup by ISP.
        /// </summary>
        [DataMember(Name = "ipCntryCode", IsRequired = false)]
        public string IPCountryCode { get; internal set; }

        /// <summary>
        /// Gets the organization's key for Bing Maps.
        /// </summary>
        [DataMember(Name = "bingKey", IsRequired = false)]
        public string BingKey { get; internal set; }

        /// <summary>
        /// Gets a value indicating if the organization can allow Bing Maps content to be shared with any user in the portal (public). 
        /// </summary>
        [DataMember(Name = "canShareBingPublic", IsRequired = false)]
        public bool? CanShareBingPublic { get; internal set; }

        /// <summary>
        /// Gets the flag indicating the organization supports Oauth.
        /// </summary>
        /// <remarks>
        /// This key is only present on ArcGIS Online. 
        /// If true, then organization members can create their Oauth tokens to access resources within the organization after the user has authenticated.
        /// </remarks>
        [DataMember(Name = "supportsOAuth", IsRequired = false)]
        public bool SupportsOAuth { get; internal set; }

        /// <summary>
        /// Gets the flag indicating if hosted services are allowed in the organization.
        /// </summary>
        [DataMember(Name = "supportsHostedServices", IsRequired = false)]
        public bool SupportsHostedServices { get; internal set; }

        /// <summary>
        /// Gets whether the organization is a portal or the regular organization.
        /// </summary>
        [DataMember(Name = "isPortal", IsRequired = false)]
        public bool IsPortal { get; internal set; }

        /// <summary>
        /// Gets the maximum duration in minutes a token can be created for.
        /// </summary>
        [DataMember(Name = "maxTokenExpirationMinutes", IsRequired = false)]
        public int MaxTokenExpiration { get; internal set; }

        /// <summary>
        /// Gets the organization’s start location. May not be the physical location of the datacenter where the organization is hosted.
        /// </summary>
        [DataMember(Name = "region", IsRequired = false)]
        public string Region { get; internal set; }

        /// <summary>
        /// Gets the default units used in the organization. 
        /// Relates to default analysis or information services available at this site.
        /// </summary>
        [DataMember(Name = "units", IsRequired = false)]
        internal string UnitsInternal { get; set; }

        /// <summary>
        /// Gets if an organization has standardized their queries.
        /// </summary>
        [DataMember(Name = "useStandardizedQuery", IsRequired = false)]
        public bool UseStandardizedQuery { get; internal set; }
        #endregion

        #region Public Properties (Convenient)

        /// <summary>
        /// Gets the creation date of <see cref="ArcGISPortalInfo"/>.
        /// </summary>
        public DateTime CreationDate { get; internal set; }

        /// <summary>
        /// Gets the last date <see cref="ArcGISPortalInfo"/> was modified.
        /// </summary>
        public DateTime ModificationDate { get; internal set; }

        /// <summary>
        /// Gets the Uri of the background image resource.
        /// </summary>
        public Uri BackgroundImageUri
        {
            get
            {
                // No path means no image, so the result is null instead of a URI pointing at an
                // empty resource name.
                if (String.IsNullOrEmpty(this.BackgroundImagePath))
                    return null;
                else
                    return this.ArcGISPortal.CreateImageUri(GetResourcesUrl(this.BackgroundImagePath));
            }
        }

        /// <summary>
        /// Gets the thumbnail <see cref="Uri"/> of the resource.
        /// </summary>
        public Uri ThumbnailUri
        {
            get
            {
                // As with the background image, an empty ThumbnailPath gives null.
                if (String.IsNullOrEmpty(this.ThumbnailPath))
                    return null;
                else
                    return this.ArcGISPortal.CreateImageUri(GetResourcesUrl(this.ThumbnailPath));
            }
        }
        /// <summary>
        /// Gets the logo/thumbnail <see cref="Uri"/> of the portal resource.
        /// </summary>
        public Uri PortalThumbnailUri
        {
            get
            {
                // As with the background image, an empty PortalThumbnailPath gives null.
                if (String.IsNullOrEmpty(this.PortalThumbnailPath))
                    return null;
                else
                    return this.ArcGISPortal.CreateImageUri(GetResourcesUrl(this.PortalThumbnailPath));
            }
        }

        /// <summary>
        /// Gets whether the organization is a portal or the  ArcGIS.com portal.
        /// </summary>
        public PortalMode PortalMode { get; internal set; }

        /// <summary>
        /// Gets the kind of access the members of the organization have to content.
        /// </summary>
        public PortalAccess Access { get; internal set; }

        /// <summary>
        /// Gets the default units used in the organization. Relates to default analysis or information services available at this site.
        /// </summary>
        public PortalUnits Units { get; internal set; }

        /// <summary>
        /// Gets the default exent of the organization.
        /// </summary>
        public Envelope DefaultExtent { get; internal set; }
        #endregion

        #region Portal Users related methods

        #region Query users async methods

        /// <summary>
        /// Asynchronously Queries the portal for a set of users based on a query parameters.
        /// </summary>
        /// <param name="queryParameters">The query that determines which users are returned.</param>
        /// <returns>A <see cref="Task"/> object which represents the asynchronous operation. 
        /// As part of the result of the task, a <see cref="SearchResultInfo{T}"/> that contains the results of the query is returned.</returns>
        /// <exception cref="WebException"> occurs when there is some error while processing the request, authentication failure, no connectivity, time-out or an exception occurred within the provided resource.</exception>
        public Task<SearchResultInfo<ArcGISPortalUser>> QueryUsersTaskAsync(QueryParameters queryParameters)
        {
            // A null query sends no parameters at all, so the service applies its own defaults.
            IDictionary<string, string> parameters = queryParameters == null ? null : queryParameters.GetQueryParameters();

            // The users list hangs off the organization URL, for example "portals/self/users" when
            // no Id is set.
            string url = GetURl() + UsersUrlSubPath;
            return WebRequestJson<SearchResultInfoUsers>.GetData(ArcGISPortal, url, parameters).FinalizeNewResult<SearchResultInfoUsers, SearchResultInfo<ArcGISPortalUser>>(result =>
            {
                IEnumerable<ArcGISPortalUser> users = result == null ? null : result.Users;
                // Each user is bound to this portal so its own requests and URIs go through the
                // same connection and credentials.
                if (users != null)
                {
                    foreach (var user in users)
                    {
                        user.Init(this.ArcGISPortal);
                    }
                }
                // A missing user list gives a null result rather than an empty one, so callers
                // must check for null as well as for the error.
                var resultInfo = users == null ? null : new SearchResultInfo<ArcGISPortalUser>(result) { Results = users };
                return resultInfo;
            });
        }
        #endregion

        #region Query users callback methods

        /// <summary>
        /// Asynchronously Queries the portal for a set of users based on a query parameters.
        /// </summary>
        /// <param name="queryParameters">The query that determines which users are returned.</param>
        /// <param name="callback">Callback invoked once the query is completed.</param>
        /// <exception cref="ArgumentNullException"> occurs when <paramref name="callback"/> is null.</exception>
        public void QueryUsersAsync(QueryParameters queryParameters, Action<SearchResultInfo<ArcGISPortalUser>, Exception> callback)
        {
            // The callback is checked before any request is made. A null callback throws
            // synchronously instead of failing later on another thread.
            if (callback == null) throw new ArgumentNullException("callback");

            var parameters = queryParameters == null ? null : queryParameters.GetQueryParameters();

            WebRequestJson<SearchResultInfoUsers> webRequest = new WebRequestJson<SearchResultInfoUsers>();
            string url = GetURl() + UsersUrlSubPath;

            webRequest.GetData(ArcGISPortal, url, parameters, (result, error) =>
            {
                // Same handling as the task version: users are bound to the portal, and a missing
                // list yields null.
                IEnumerable<ArcGISPortalUser> users = result == null ? null : result.Users;
                if (users != null)
                {
                    foreach (var user in users)
                    {
                        user.Init(this.ArcGISPortal);
                    }
                }
                var resultInfo = users == null ? null : new SearchResultInfo<ArcGISPortalUser>(result) { Results = users };
                // The error is passed through even when a partial result was built, so callers
                // should check error first.
                callback.Invoke(resultInfo, error);
            });
        }
        #endregion
        #endregion

        #region Featured Groups related methods

        #region Featured groups async methods

        /// <summary>
        /// Provides a list of ArcGIS Server featured Groups.
        /// </summary>
        /// <returns>A <see cref="Task"/> object which represents the asynchronous operation. 
        /// As part of the result of the task, a list of <see cref="ArcGISPortalGroup"/> featured groups.</returns>
        /// <exception cref="WebException"> occurs when a there is some error while processing the request, authentication failure, no connectivity, time-out or an exception occurred within the provided resource.</exception>
        public Task<IEnumerable<ArcGISPortalGroup>> GetFeaturedGroupsTaskAsync()
        {
            // Settings are loaded on first use. Once initialized, FeaturedGroups is read as
            // already loaded and no request is repeated.
            if (IsInitialized)
            {
                return GetFeaturedGroups();
            }
            else
            {
                // The group search starts only after initialization, and failures from either step
                // reach the returned task.
                return
                    InitializeTaskAsync().ContinueIfCompleted(t => GetFeaturedGroups()).FinalizeError<IEnumerable<ArcGISPortalGroup>>();
            }
        }

        /// <summary>
        /// Provides a list of ArcGIS Server featured Groups.
        /// </summary>
        /// <remarks>No validations are made to the portal. If the portal is not initialized the async invocation will fail.</remarks>
        /// <exception cref="InvalidOperationException">occurs when <see cref="FeaturedGroups"/> is null or empty.</exception>
        private Task<IEnumerable<ArcGISPortalGroup>> GetFeaturedGroups()
        {
            // An organization with no featured groups gets a faulted task instead of an empty
            // list, so callers can tell the two cases apart.
            if (this.FeaturedGroups == null || this.FeaturedGroups.Any() == false)
            {
                return TaskHelper.FromError<IEnumerable<ArcGISPortalGroup>>(new InvalidOperationException("FeaturedGroups is null or empty."));
            }
            else
            {
                // Builds one OR of parenthesized "title AND owner" terms, one term per featured
                // group. Two featured groups produce a query of the shape (title1 AND owner1) OR
                // (title2 AND owner2).
                var builder = new QueryBuilder();
                foreach (var info in this.FeaturedGroups)
                {
                    string q = new QueryBuilder()
                        .Add(QueryBuilder.Title(info.Title, true))
                        .And(QueryBuilder.Owner(info.Owner, true))
                        .Parenthesis();

                    builder.Or(q);
                }
                SearchParameters searchParams = new SearchParameters() { QueryString = builder };

                // SearchAggregator runs the query through SearchGroupsTaskAsync and gathers its
                // results into one list.
                return SearchAggregator.Search(searchParams, this.ArcGISPortal.SearchGroupsTaskAsync).
                    Finalize<IEnumerable<ArcGISPortalGroup>>(groups =>
                    {
                        if (groups != null)
                        {
                            // The search can return groups that share a title or owner with other
                            // groups. Joining on Title keeps only groups whose title is in
                            // FeaturedGroups. The order follows the search results, and a group is
                            // yielded once for each featured entry with the same title. ToList
                            // fixes the result so the join does not run again on every
                            // enumeration.
                            groups = groups.Join(this.FeaturedGroups,
                                                 g => g.Title,
                                              fg => fg.Title,
                                               (g, fg) => g).ToList();
                        }
                        return groups;
                    });
            }
        }
        #endregion

        #region Featured groups callback methods

        /// <summary>
        /// Provides a list of ArcGIS Server featured Groups.
        /// </summary>
        /// <param name="callback">Callback to be invoked with the result of the query.</param>
        public void GetFeaturedGroupsAsync(Action<IEnumerable<ArcGISPortalGroup>, Exception> callback)
        {
            // The callback is checked up front, before any initialization request is sent.
            if (callback == null) throw new ArgumentNullException("callback");

            if (IsInitialized)
            {
                GetFeaturedGroups(callback);
            }
            else
            {
                // The current Id is passed so initialization loads the same organization without
                // triggering a reset.
                InitializeAsync(this.Id, (result, error) =>
                {
                    // An initialization failure ends the call here. The group search never runs
                    // with settings that were not loaded.
                    if (error != null)
                    {
                        callback(null, error);
                        return;
                    }
                    else
                    {
                        GetFeaturedGroups(callback);
                    }
                });
            }
        }

        /// <summary>
        /// Provides a list of ArcGIS Server featured Groups.
        /// </summary>
        /// <remarks>No validations are made to the portal. If the portal is not initialized the async invocation will fail.</remarks>
        private void GetFeaturedGroups(Action<IEnumerable<ArcGISPortalGroup>, Exception> callback)
        {
            // The callback receives an InvalidOperationException for a missing or empty list, the
            // same rule as the task version.
            if (this.FeaturedGroups == null || this.FeaturedGroups.Any() == false)
            {
                callback(null, new InvalidOperationException("FeaturedGroups is null or empty."));
                return;
            }
            else
            {
                // The query has the same OR-of-(title AND owner) shape as in the task version.
                var builder = new QueryBuilder();
                foreach (var info in this.FeaturedGroups)
                {
                    string q = new QueryBuilder()
                        .Add(QueryBuilder.Title(info.Title, true))
                        .And(QueryBuilder.Owner(info.Owner, true))
                        .Parenthesis();

                    builder.Or(q);
                }
                SearchParameters searchParams = new SearchParameters() { QueryString = builder };
                SearchAggregator.Search<ArcGISPortalGroup>(searchParams, this.ArcGISPortal.SearchGroupsAsync, (result, error) =>
                    {
                        // The title join is applied only on success, so an error is passed through
                        // together with whatever result came back.
                        if (error == null && result != null)
                        {
                            result = result.Join(this.FeaturedGroups,
                                                 g => g.Title,
                                              fg => fg.Title,
                                               (g, fg) => g).ToList();
                        }
                        callback(result, error);
                    });
            }
        }
        #endregion
        #endregion

        #region Home Page Featured Content

        /// <summary>
        /// Queries the ArcGIS Server portal for public items that are featured content on the home page of the organization.
        /// External content is also returned which identifies public search items provided as a result of a third-party source.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <exception cref="WebException"> occurs when a there is some error while processing the request, 
        /// authentication failure, no connectivity, time-out or an exception occurred within the provided resource.</exception>
        /// <exception cref="InvalidOperationException">occurs when <see cref="HomePageFeaturedContent"/> is null or empty.</exception>
        /// <remarks>
        /// Sample queries:
        /// 	homePageFeaturedContent=group:11324652736a4c98ac4a85501d09f2e5, returns items in the specified group.
	    /// 
        ///     homePageFeaturedContent=group:93c40898c224483983c7e407c3531e4e typekeywords:Map, returns items of type Map in the specified group.
	    /// 
        ///     homePageFeaturedContent=group:"11324652736a4c98ac4a85501d09f2e5" AND group:"93c40898c224483983c7e407c3531e4e", 
        ///     returns items in both specified groups.
        /// </remarks>
        /// <returns>A <see cref="Task"/> object which represents the asynchronous operation. 
        /// As part of the result of the task, a <see cref="ArcGISPortalItem"/> instance that represents the request.</returns>
        public Task<SearchResultInfo<ArcGISPortalItem>> SearchHomePageFeaturedContentTaskAsync(SearchParameters searchParameters)
        {
            // Loads settings first when needed, because HomePageFeaturedContent comes from the
            // portal response.
            if (IsInitialized)
            {
                return SearchHomePageFeaturedContent(searchParameters);
            }
            else
            {
                return
                   InitializeTaskAsync().ContinueIfCompleted(t => SearchHomePageFeaturedContent(searchParameters)).
                       FinalizeError<SearchResultInfo<ArcGISPortalItem>>();
            }
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public items that are featured content on the home page of the organization.
        /// External content is also returned which identifies public search items provided as a result of a third-party source.
        /// </summary>
        /// <remarks>
        /// Sample queries:
        /// 	homePageFeaturedContent=group:11324652736a4c98ac4a85501d09f2e5, returns items in the specified group.
	    /// 
        ///     homePageFeaturedContent=group:93c40898c224483983c7e407c3531e4e typekeywords:Map, returns items of type Map in the specified group.
	    /// 
        ///     homePageFeaturedContent=group:"11324652736a4c98ac4a85501d09f2e5" AND group:"93c40898c224483983c7e407c3531e4e", 
        ///     returns items in both specified groups.
        /// </remarks>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        private Task<SearchResultInfo<ArcGISPortalItem>> SearchHomePageFeaturedContent(SearchParameters searchParameters)
        {
            // Without a featured-content query there is no group to search, so the task faults at
            // once.
            if (string.IsNullOrEmpty(HomePageFeaturedContent))
            {
                return TaskHelper.FromError<SearchResultInfo<ArcGISPortalItem>>(new InvalidOperationException("HomePageFeaturedContent is null."));
            }
            // The organization's featured-content string is used as a group query to find the
            // group that holds the home-page items.
            SearchParameters searchParams = new SearchParameters() { QueryString = HomePageFeaturedContent };
            return ArcGISPortalGroup.SearchGroupForFeaturedQuery(this.ArcGISPortal, searchParams).ContinueWith(task =>
            {
                // Task.Result rethrows a failed group lookup, and the outer task then faults
                // through Unwrap.
                ArcGISPortalGroup group = task.Result;
                //  exclude featured items from results
                var featuredItemsLocation = group;
                string typeQuery = QueryBuilder.Types(new[] { ItemType.CodeAttachment, ItemType.FeaturedItems });
                // The caller's query is parenthesized so its OR terms cannot bind to the group or
                // type conditions. A null query adds nothing and leaves just group plus exclusion.
                QueryBuilder builder = new QueryBuilder().
                    Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                                       .Add(QueryBuilder.Group(featuredItemsLocation.Id))
                                       .Negate(typeQuery);

                // Cloning keeps the caller's SearchParameters unchanged. Only the copy gets the
                // rewritten query, sort and limit.
                SearchParameters search = searchParameters == null ? new SearchParameters() : searchParameters.Clone();
                search.QueryString = builder;
                // Newest uploads come first unless the caller picked a sort field. The sort order
                // is changed only together with this default field.
                if (String.IsNullOrEmpty(search.SortField))
                {
                    search.SortField = "uploaded";
                    search.SortOrder = QuerySortOrder.Descending;
                }
                // A negative limit stands for "not set" and takes the organization's count. A
                // limit of zero or more from the caller is kept.
                if (search.Limit < 0)
                {
                    search.Limit = this.HomePageFeaturedContentCount;
                }

                return this.ArcGISPortal.SearchItemsTaskAsync(search);
            }).Unwrap();
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public items that are featured content on the home page of the organization.
        /// External content is also returned which identifies public search items provided as a result of a third-party source.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <param name="callback">Callback to be invoked with the result of the query.</param>
        /// <remarks>
        /// Sample queries:
        /// 	homePageFeaturedContent=group:11324652736a4c98ac4a85501d09f2e5, returns items in the specified group.
	    /// 
        ///     homePageFeaturedContent=group:93c40898c224483983c7e407c3531e4e typekeywords:Map, returns items of type Map in the specified group.
	    /// 
        ///     homePageFeaturedContent=group:"11324652736a4c98ac4a85501d09f2e5" AND group:"93c40898c224483983c7e407c3531e4e", 
        ///     returns items in both specified groups.
        /// </remarks>
        public void SearchHomePageFeaturedContentAsync(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            // A null callback is rejected before any initialization is started.
            if (callback == null) throw new ArgumentNullException("callback");

            if (IsInitialized)
            {
                SearchHomePageFeaturedContent(searchParameters, callback);
            }
            else
            {
                // The current Id is passed so the same organization is loaded.
                InitializeAsync(this.Id, (result, error) =>
                {
                    if (error != null)
                    {
                        callback(null, error);
                        return;
                    }
                    else
                    {
                        SearchHomePageFeaturedContent(searchParameters, callback);
                    }
                });
            }
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public items that are featured content on the home page of the organization.
        /// External content is also returned which identifies public search items provided as a result of a third-party source.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <param name="callback">Callback to be invoked with the result of the query.</param>
        /// <remarks>
        /// Sample queries:
        /// 	homePageFeaturedContent=group:11324652736a4c98ac4a85501d09f2e5, returns items in the specified group.
	    /// 
        ///     homePageFeaturedContent=group:93c40898c224483983c7e407c3531e4e typekeywords:Map, returns items of type Map in the specified group.
	    /// 
        ///     homePageFeaturedContent=group:"11324652736a4c98ac4a85501d09f2e5" AND group:"93c40898c224483983c7e407c3531e4e", 
        ///     returns items in both specified groups.
        /// </remarks>
        private void SearchHomePageFeaturedContent(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            // The callback receives the error for a missing query. This matches the task version.
            if (string.IsNullOrEmpty(HomePageFeaturedContent))
            {
                callback(null, new InvalidOperationException("HomePageFeaturedContent is null."));
                return;
            }
            SearchParameters searchParams = new SearchParameters() { QueryString = HomePageFeaturedContent };
            ArcGISPortalGroup.SearchGroupForFeaturedQuery(this.ArcGISPortal, searchParams, (result, error) =>
            {
                // A failed group lookup goes straight to the callback, and no item search is made.
                if (error != null)
                {
                    callback(null, error);
                    return;
                }
                ArcGISPortalGroup group = result;
                //  exclude featured items from results
                var featuredItemsLocation = group;
                string typeQuery = QueryBuilder.Types(new[] { ItemType.CodeAttachment, ItemType.FeaturedItems });
                QueryBuilder builder = new QueryBuilder().
                    Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                                       .Add(QueryBuilder.Group(featuredItemsLocation.Id))
                                       .Negate(typeQuery);

                // The clone keeps the caller's parameters unchanged. The default sort and limit
                // are the same as in the task version.
                SearchParameters search = searchParameters == null ? new SearchParameters() : searchParameters.Clone();
                search.QueryString = builder;
                if (String.IsNullOrEmpty(search.SortField))
                {
                    search.SortField = "uploaded";
                    search.SortOrder = QuerySortOrder.Descending;
                }
                if (search.Limit < 0)
                {
                    search.Limit = this.HomePageFeaturedContentCount;
                }

                // The callback is handed to the item search, which answers it directly.
                this.ArcGISPortal.SearchItemsAsync(search, callback);
            });
        }
        #endregion

        #region Featured Items

        /// <summary>
        /// Queries the ArcGIS Server portal for public Featured Items.
        /// If no Featured Items are found, then all the organization's public non-code attachment items are returned.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <returns>A <see cref="Task"/> object which represents the asynchronous operation. 
        /// As part of the result of the task, a <see cref="ArcGISPortalItem"/> instance that represents the request.</returns>
        /// <exception cref="WebException"> occurs when a there is some error while processing the request, 
        /// authentication failure, no connectivity, time-out or an exception occurred within the provided resource.</exception>
        /// <remarks>It is assumed that the organization's current or home group is set to "featuredItemsGroupQuery".</remarks>
        public Task<SearchResultInfo<ArcGISPortalItem>> SearchFeaturedItemsTaskAsync(SearchParameters searchParameters)
        {
            // Loads settings first when needed, because FeaturedItemsGroupQuery comes from the
            // portal response.
            if (IsInitialized)
            {
                return SearchFeaturedItems(searchParameters);
            }
            else
            {
                return
                    InitializeTaskAsync().ContinueIfCompleted(t => SearchFeaturedItems(searchParameters)).
                        FinalizeError<SearchResultInfo<ArcGISPortalItem>>();
            }
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public Featured Items.
        /// If no Featured Items are found, then all the organization's public non-code attachment items are returned.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <remarks>It is assumed that the organization's current or home group is set to "featuredItemsGroupQuery".</remarks>
        private Task<SearchResultInfo<ArcGISPortalItem>> SearchFeaturedItems(SearchParameters searchParameters)
        {
            // With no featured-items query, the search falls back to all of the organization's
            // items instead of failing.
            if (string.IsNullOrEmpty(FeaturedItemsGroupQuery))
            {
                return SearchOrganizationItems(searchParameters);
            }
            else
            {
                SearchParameters searchParams = new SearchParameters() { QueryString = FeaturedItemsGroupQuery };
                return ArcGISPortalGroup.SearchGroupForFeaturedQuery(this.ArcGISPortal, searchParams).ContinueWith(task =>
                {
                    // A failed lookup rethrows through Task.Result. A lookup that finds nothing
                    // yields null and falls back to organization items.
                    ArcGISPortalGroup group = task.Result;
                    if (group != null)
                    {
                        return SearchGroupItems(group.Id, searchParameters);
                    }
                    else
                    {
                        return SearchOrganizationItems(searchParameters);
                    }
                }).Unwrap();
            }
        }

        /// <summary>
        /// Searches every item of the organization while leaving out code attachments and
        /// featured-items entries.
        /// </summary>
        private Task<SearchResultInfo<ArcGISPortalItem>> SearchOrganizationItems(SearchParameters searchParameters)
        {
            // The orgid filter needs an Id, so an empty Id faults instead of searching with no
            // scope.
            if (string.IsNullOrEmpty(this.Id))
            {
                return TaskHelper.FromError<SearchResultInfo<ArcGISPortalItem>>(new InvalidOperationException("Organization Id is null."));
            }
            //  exclude featured items from results
            string typeQuery = QueryBuilder.Types(new[] { ItemType.CodeAttachment, ItemType.FeaturedItems });
            // The caller's query is parenthesized before the org scope and exclusion are added, so
            // its OR terms stay grouped.
            QueryBuilder builder = new QueryBuilder().
                Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                                   .Add(QueryBuilder.OrgId(this.Id)) //  search in organization items
                                   .Negate(typeQuery);

            // Unlike the home-page search, no default sort or limit is applied here.
            SearchParameters search = searchParameters == null ? new SearchParameters() : searchParameters.Clone();
            search.QueryString = builder;

            return this.ArcGISPortal.SearchItemsTaskAsync(search);
        }

        /// <summary>
        /// Same exclusion and query shape as the organization search, but limited to one group. The
        /// caller is trusted to pass a valid group id.
        /// </summary>
        private Task<SearchResultInfo<ArcGISPortalItem>> SearchGroupItems(string groupId, SearchParameters searchParameters)
        {
            //  exclude featured items from results
            string typeQuery = QueryBuilder.Types(new[] { ItemType.CodeAttachment, ItemType.FeaturedItems });
            QueryBuilder builder = new QueryBuilder().
                Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                                   .Add(QueryBuilder.Group(groupId)) //  search in group items
                                   .Negate(typeQuery);

            SearchParameters search = searchParameters == null ? new SearchParameters() : searchParameters.Clone();
            search.QueryString = builder;
            return this.ArcGISPortal.SearchItemsTaskAsync(search);
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public Featured Items.
        /// If no Featured Items are found, then all the organization's public non-code attachment items are returned.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <param name="callback">Callback to be invoked with the result of the query.</param>
        /// <remarks>It is assumed that the organization's current or home group is set to "featuredItemsGroupQuery".</remarks>
        public void SearchFeaturedItemsAsync(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            // A null callback is rejected before any initialization is started.
            if (callback == null) throw new ArgumentNullException("callback");

            if (IsInitialized)
            {
                SearchFeaturedItems(searchParameters, callback);
            }
            else
            {
                // The current Id is passed so the same organization is loaded.
                this.InitializeAsync(this.Id, (result, error) =>
                {
                    if (error != null)
                    {
                        callback.Invoke(null, error);
                    }
                    else
                    {
                        SearchFeaturedItems(searchParameters, callback);
                    }
                });
            }
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public Featured Items.
        /// If no Featured Items are found, then all the organization's public non-code attachment items are returned.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <param name="callback">Callback to be invoked with the result of the query.</param>
        /// <remarks>It is assumed that the organization's current or home group is set to "featuredItemsGroupQuery".</remarks>
        private void SearchFeaturedItems(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            // An empty featured-items query falls back to organization items, the same as the task
            // version.
            if (string.IsNullOrEmpty(FeaturedItemsGroupQuery))
            {
                SearchOrganizationItems(searchParameters, callback);
            }
            else
            {
                SearchParameters searchParams = new SearchParameters() { QueryString = FeaturedItemsGroupQuery };
                ArcGISPortalGroup.SearchGroupForFeaturedQuery(this.ArcGISPortal, searchParams, (result, error) =>
                {
                    // Both a null group and a failed lookup fall back to the organization search.
                    // The lookup error itself is not passed to the callback.
                    var group = result;
                    if (group == null)
                    {
                        SearchOrganizationItems(searchParameters, callback);
                    }
                    else
                    {
                        this.SearchGroupItems(group.Id, searchParameters, callback);
                    }

                });
            }
        }

        /// <summary>
        /// Callback version of the organization item search, with the same Id precondition and
        /// query shape.
        /// </summary>
        private void SearchOrganizationItems(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            // With an empty Id, the callback receives an InvalidOperationException and no request
            // is made.
            if (string.IsNullOrEmpty(this.Id))
            {
                callback(null, new InvalidOperationException("Organization Id is null."));
                return;

            }
            var allFeaturedItems = QueryBuilder.Types(new[] { ItemType.CodeAttachment, ItemType.FeaturedItems });
            QueryBuilder builder = new QueryBuilder().
                Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                                   .Add(QueryBuilder.OrgId(this.Id)) //  search in organization items
                                   .Negate(allFeaturedItems);

            SearchParameters search = searchParameters == null ? new SearchParameters() : searchParameters.Clone();
            search.QueryString = builder;

            this.ArcGISPortal.SearchItemsAsync(search, callback);
        }

        /// <summary>
        /// Callback version of the group item search, with the same exclusion of code attachments
        /// and featured-items entries.
        /// </summary>
        private void SearchGroupItems(string groupId, SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            string featuredItems = QueryBuilder.Types(new[] { ItemType.CodeAttachment, ItemType.FeaturedItems });
            QueryBuilder builder = new QueryBuilder().
                Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                                   .Add(QueryBuilder.Group(groupId)) //  search in group items
                                   .Negate(featuredItems);

            SearchParameters search = searchParameters == null ? new SearchParameters() : searchParameters.Clone();
            search.QueryString = builder;
            this.ArcGISPortal.SearchItemsAsync(search, callback);
        }
        #endregion

        #region Basemap Gallery

        /// <summary>
        /// Queries the ArcGIS Server portal for public Featured Items.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <returns>A <see cref="Task"/> object which represents the asynchronous operation. 
        /// As part of the result of the task, a <see cref="ArcGISPortalItem"/> instance that represents the request.</returns>
        /// <exception cref="WebException"> occurs when a there is some error while processing the request, 
        /// authentication failure, 
        /// no connectivity, time-out or an exception occurred within the provided resource.</exception>
        public Task<SearchResultInfo<ArcGISPortalItem>> SearchBasemapGalleryTaskAsync(SearchParameters searchParameters)
        {
            // Loads settings first when needed, because BasemapGalleryGroupQuery comes from the
            // portal response.
            if (IsInitialized)
            {
                return SearchBasemapGallery(searchParameters);
            }
            else
            {
                return
                    InitializeTaskAsync().ContinueIfCompleted(t => SearchBasemapGallery(searchParameters)).
                        FinalizeError<SearchResultInfo<ArcGISPortalItem>>();
            }
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public Featured Items.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        private Task<SearchResultInfo<ArcGISPortalItem>> SearchBasemapGallery(SearchParameters searchParameters)
        {
            // With no gallery query the task faults. There is no fallback to organization items
            // here.
            if (string.IsNullOrEmpty(this.BasemapGalleryGroupQuery))
            {
                return TaskHelper.FromError<SearchResultInfo<ArcGISPortalItem>>(new InvalidOperationException("BasemapGalleryGroupQuery is null."));
            }
            SearchParameters searchParams = new SearchParameters() { QueryString = this.BasemapGalleryGroupQuery };
            return ArcGISPortalGroup.SearchGroupForFeaturedQuery(this.ArcGISPortal, searchParams).ContinueWith(t =>
            {
                // A failed group lookup rethrows through Task.Result and faults the returned task.
                ArcGISPortalGroup group = t.Result;
                string basemaps = QueryBuilder.Types(new[] { ItemType.WebMap });
                string webMappingApp = QueryBuilder.Types(new[] { ItemType.WebMappingApplication });
                // Keeps web maps from the gallery group and leaves out web mapping applications.
                // The caller's query is parenthesized first so its terms stay grouped.
                QueryBuilder builder = new QueryBuilder().
                    Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                                       .Add(QueryBuilder.Group(group.Id))
                                       .Add(basemaps)
                                       .Negate(webMappingApp);

                // The clone keeps the caller's parameters unchanged. The limit is left as the
                // caller set it.
                SearchParameters search = searchParameters == null ? new SearchParameters() : searchParameters.Clone();
                search.QueryString = builder;
                if (String.IsNullOrEmpty(search.SortField))
                {
                    //  sort by name by default
                    search.SortField = "name";
                }

                return this.ArcGISPortal.SearchItemsTaskAsync(search);
            }).Unwrap();
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public Featured Items.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <param name="callback">Callback to be invoked with the result of the query.</param>
        public void SearchBasemapGalleryAsync(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            // A null callback is rejected before any initialization is started.
            if (callback == null) throw new ArgumentNullException("callback");

            if (IsInitialized)
            {
                SearchBasemapGallery(searchParameters, callback);
            }
            else
            {
                // The current Id is passed so the same organization is loaded.
                this.InitializeAsync(this.Id, (result, error) =>
                {
                    if (error != null)
                    {
                        callback(null, error);
                    }
                    else
                    {
                        SearchBasemapGallery(searchParameters, callback);
                    }
                });
            }
        }

        /// <summary>
        /// Queries the ArcGIS Server portal for public Featured Items.
        /// </summary>
        /// <param name="searchParameters">Query filtering parameters. If null then default query parameters are used.</param>
        /// <param name="callback">Callback to be invoked with the result of the query.</param>
        private void SearchBasemapGallery(SearchParameters searchParameters, Action<SearchResultInfo<ArcGISPortalItem>, Exception> callback)
        {
            // The callback receives the error for a missing gallery query, the same as the task
            // version.
            if (string.IsNullOrEmpty(this.BasemapGalleryGroupQuery))
            {
                callback(null, new InvalidOperationException("BasemapGalleryGroupQuery is null."));
                return;
            }
            SearchParameters searchParams = new SearchParameters() { QueryString = this.BasemapGalleryGroupQuery };
            ArcGISPortalGroup.SearchGroupForFeaturedQuery(this.ArcGISPortal, searchParams, (result, error) =>
            {
                // A failed lookup is reported to the callback, and no item search is made.
                if (error != null)
                {
                    callback(null, error);
                    return;
                }
                ArcGISPortalGroup group = result;
                string basemaps = QueryBuilder.Types(new[] { ItemType.WebMap });
                string webMappingApp = QueryBuilder.Types(new[] { ItemType.WebMappingApplication });
                // The filter is the same as in the task version: web maps in the gallery group,
                // without web mapping applications.
                QueryBuilder builder = new QueryBuilder().
                    Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                                       .Add(QueryBuilder.Group(group.Id))
                                       .Add(basemaps)
                                       .Negate(webMappingApp);

                SearchParameters search = searchParameters == null ? new SearchParameters() : searchParameters.Clone();
                search.QueryString = builder;
                // Results are sorted by name unless the caller chose a sort field. The sort order
                // is left as the caller set it.
                if (String.IsNullOrEmpty(search.SortField))
                {
                    //  sort by name by default
                    search.SortField = "name";
                }

                this.ArcGISPortal.SearchItemsAsync(search, callback);

            });
        }
        #endregion

        #region OnDeserializing / OnDeserialized / OnSerializing
        /// <summary>
        /// Invoked before the object is deserialized.
        /// Initializes default values when they are not returned from the response.
        /// </summary>
        /// <param name="ctx">Streaming context information.</param>
        [OnDeserializing]
        internal void OnDeserializing(StreamingContext ctx)
        {
            // These three flags default to true when the response leaves them out. Because the
            // constructor does not run during deserialization, this is the only place where those
            // defaults can be applied before members are read.
            this.IsCommentsEnabled = true;
            this.CanSignInArcGIS = true;
            this.CanSignInIdp = true;
        }

        /// <summary>
        /// Initializes the object after the object is deserialized.
        /// </summary>
        /// <param name="ctx">Streaming context information.</param>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // DataContractSerializer does not run the constructor, so convenience properties are
            // built here from the raw members once all of them have been read.
            this.CreationDate = DateSerializer.Deserialize(Created);
            this.ModificationDate = DateSerializer.Deserialize(Modified);
            this.PortalMode = EnumSerializer<PortalMode>.Deserialize(PortalModeInternal);
            // An access value that is missing or empty is read as Public, and units that are
            // missing or empty are read as Unknown. Portal mode has no such fallback and goes
            // straight to EnumSerializer.
            this.Access = String.IsNullOrEmpty(this.AccessInternal) ? PortalAccess.Public : EnumSerializer<PortalAccess>.Deserialize(this.AccessInternal);
            this.Units = String.IsNullOrEmpty(this.UnitsInternal) ? PortalUnits.Unknown : EnumSerializer<PortalUnits>.Deserialize(this.UnitsInternal);
            // The envelope is taken from the nested extent member. If the response has no
            // defaultExtent, DefaultExtent stays null.
            this.DefaultExtent = this.ExtentInfo == null ? null : this.ExtentInfo.Envelope;
        }

        /// <summary>
        /// Invoked before the object is serialized.
        /// </summary>
        /// <param name="ctx">Streaming context information.</param>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // Writes the convenience values back into the raw data members so the written JSON
            // matches what OnDeserialized reads. A round trip keeps dates, mode, access, units and
            // extent.
            this.Created = DateSerializer.Serialize(CreationDate);
            this.Modified = DateSerializer.Serialize(ModificationDate);
            this.PortalModeInternal = EnumSerializer<PortalMode>.Serialize(this.PortalMode);
            this.AccessInternal = EnumSerializer<PortalAccess>.Serialize(this.Access);
            //  do not send units if they are unknown. This is a local read-only serialized property
            this.UnitsInternal = this.Units == PortalUnits.Unknown ? null : EnumSerializer<PortalUnits>.Serialize(this.Units);
            // A null DefaultExtent leaves out defaultExtent entirely rather than writing an empty
            // extent.
            this.ExtentInfo = this.DefaultExtent == null ? null : new ExtentInfo() { Envelope = this.DefaultExtent };
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the URl of the request.
        /// If the current portal is initialized, then returns the url associated with the info of the organization's portal;
        /// otherwise, returns the URL associated with the current organization the logged used is in.
        /// </summary>
        private string GetURl()
        {
            // Organization requests go to "portals/{Id}" once an Id is known, and to
            // "portals/self" otherwise. Users, resources and thumbnails all build on this base.
            if (!String.IsNullOrEmpty(this.Id))
            {
                return this.ArcGISPortal.UrlAppend(PortalUrlPath, this.Id);
            }
            else
            {
                return this.ArcGISPortal.UrlAppend(SelfPortalUrlPath);
            }
        }

        private string GetResourcesUrl(string resourceName)
        {
            // Appends "/resources/{name}" to the organization URL. For a thumbnail "logo.png" and
            // no Id, the result is the portal URL plus "portals/self/resources/logo.png".
            return GetURl() + string.Format(ThumbnailUrlSubPath, resourceName);
        }

        private void InitFrom(ArcGISPortalInfo from)
        {
            ReflectionInitFrom(from);
        }

        /// <summary>
        /// Copies every instance field of another ArcGISPortalInfo onto this one, public or not.
        /// Fields typed ArcGISPortal are skipped, so this instance keeps its own portal even when
        /// the source was built for another. A field named "_isinitialized" (any case) is skipped
        /// too. Any field added to the class is picked up here automatically.
        /// </summary>
        private void ReflectionInitFrom(ArcGISPortalInfo from)
        {
            var fieldInfos = from.GetType().GetFields(System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (var fieldInfo in
                fieldInfos.Where(fi => fi.FieldType != typeof(ArcGISPortal) &&
                      !fi.Name.Equals("_isinitialized", StringComparison.OrdinalIgnoreCase)))
            {
                // The value is assigned as is, so reference-typed fields such as FeaturedGroups,
                // RotatorPanels and HelperServices end up shared between the source and this
                // instance.
                fieldInfo.SetValue(this, fieldInfo.GetValue(from));
            }
        }
        #endregion
    }
}
