using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Portal.Utils;
using Esri.ArcGISRuntime.WebMap;
using Esri.ArcGISRuntime.WebMap.DataContracts;

namespace Esri.ArcGISRuntime.Portal
{
  /// <summary>
  /// Contains information about an ArcGIS Enterprise (formerly Portal for ArcGIS) or ArcGIS Online (organization).
  /// </summary>
  [DataContract]
  public sealed class ArcGISPortalInfo
  {
    /// <summary>
    /// Endpoint for the caller's own organization, used when no organization id is known.
    /// </summary>
    internal const string SelfPortalUrlPath = "portals/self";
    private const string PortalUrlPath = "portals/{0}";
    private const string ThumbnailUrlSubPath = "/resources/{0}";
    private const string UsersUrlSubPath = "/users";

    private const string RolesUrlSubPath = "/roles";
    private LicenseInfo _licenseInfo;

    internal ArcGISPortalInfo()
    {
    }

    #region Factory Methods

    /// <summary>
    /// Create a new instance of a <see cref="ArcGISPortalInfo"/> object associated with the specified <paramref name="arcGISPortal"/> and <paramref name="organizationId"/>.
    /// </summary>
    /// <param name="arcGISPortal">The <see cref="ArcGISPortal"/> the <see cref="ArcGISPortalInfo"/> is associated with.</param>
    /// <param name="organizationId">The id of the organization for which the portal info is returned.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public static Task<ArcGISPortalInfo> CreateAsync(ArcGISPortal arcGISPortal, string organizationId)
    {
      return CreateAsync(arcGISPortal, organizationId, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Create a new instance of a <see cref="ArcGISPortalInfo"/> object associated with the specified <paramref name="arcGISPortal"/> and <paramref name="organizationId"/>.
    /// </summary>
    /// <param name="arcGISPortal">The <see cref="ArcGISPortal"/> the <see cref="ArcGISPortalInfo"/> is associated with.</param>
    /// <param name="organizationId">The id of the organization for which the portal info is returned.</param>
    /// <param name="cancellationToken">The <see cref="System.Threading.CancellationToken"/> to monitor for cancellation requests.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public static Task<ArcGISPortalInfo> CreateAsync(ArcGISPortal arcGISPortal, string organizationId, System.Threading.CancellationToken cancellationToken)
    {
      if (arcGISPortal == null)
      {
        throw new ArgumentNullException("arcGISPortal");
      }

      if (string.IsNullOrEmpty(organizationId))
      {
        throw new ArgumentNullException("organizationId");
      }

      // The Id is set before initialization so the request targets "portals/{organizationId}".
      var info = new ArcGISPortalInfo { ArcGISPortal = arcGISPortal, Id = organizationId };
      return info.InitializeAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the <see cref="ArcGISPortal"/> associated with the <see cref="ArcGISPortalInfo"/>.
    /// </summary>
    /// <value>The <see cref="ArcGISPortal"/> associated with the <see cref="ArcGISPortalInfo"/>.</value>
    public ArcGISPortal ArcGISPortal { get; internal set; }

    /// <summary>
    /// Fetches the portal JSON into a separate deserialized instance and copies it into this one.
    /// When the result is null, this instance is still returned with only ArcGISPortal and Id set.
    /// Because CreateAsync rejects an empty id, the "portals/self" branch is never taken through
    /// that path.
    /// </summary>
    private Task<ArcGISPortalInfo> InitializeAsync(System.Threading.CancellationToken cancellationToken)
    {
      var url = string.IsNullOrEmpty(Id) ? ArcGISPortal.UrlAppend(SelfPortalUrlPath) : ArcGISPortal.UrlAppend(PortalUrlPath, Id);

      return WebRequestJson<ArcGISPortalInfo>.GetData(ArcGISPortal, url, cancellationToken).Finalize(result =>
      {
        if (result != null)
        {
          InitFrom(result);
          // Reassigns the caller's portal after the field copy; InitFrom already skips fields of
          // type ArcGISPortal, so this only guarantees the portal reference is the one used for
          // the request.
          Init(ArcGISPortal);
        }

        return this;
      });
    }

    internal void Init(ArcGISPortal arcGISPortal)
    {
      ArcGISPortal = arcGISPortal;
    }

    #endregion

    #region Expanded UI Properties

    /// <summary>
    /// Gets the organization id.
    /// </summary>
    /// <value>The organization id.</value>
    [DataMember(Name = "id", IsRequired = false)]
    public string Id { get; internal set; }

    /// <summary>
    /// Gets whether this organization account is public, shared or private 
    /// </summary>
    /// <value>The organization type.</value>
    [DataMember(Name = "access")]
    internal string AccessInternal { get; set; }

    /// <summary>
    /// Get whether all communication with the Web GIS is over SSL.
    /// </summary>
    [DataMember(Name = "allSSL", IsRequired = false)]
    public bool IsAllSSL { get; internal set; }

    /// <summary>
    /// Contains the search query used to find groups that store basemap web maps.
    /// </summary>
    [DataMember(Name = "basemapGalleryGroupQuery", IsRequired = false)]
    public string BasemapGalleryGroupQuery { get; internal set; }

    /// <summary>
    /// Gets whether ArcGIS for Server applications can be listed through this account. 
    /// </summary>
    /// <value>If <c>true</c>, ArcGIS for Server applications can be listed through this account.</value>
    [DataMember(Name = "canListApps", IsRequired = false)]
    public bool CanListApps { get; internal set; }

    /// <summary>
    /// Gets whether data items can be listed through this account. 
    /// </summary>
    /// <value>If <c>true</c>, data items can be listed through this account.</value>
    [DataMember(Name = "canListData", IsRequired = false)]
    public bool CanListData { get; internal set; }

    /// <summary>
    /// Gets whether pre-provisioned items can be listed through this account. 
    /// </summary>
    /// <value>If <c>true</c>, pre-provisioned items can be listed through this account.</value>
    [DataMember(Name = "canListPreProvisionedItems", IsRequired = false)]
    public bool CanListPreProvisionedItems { get; internal set; }

    /// <summary>
    /// Gets whether this portal organization is allowed to purchase items through direct e-commerce transaction 
    /// </summary>
    [DataMember(Name = "canProvisionDirectPurchase", IsRequired = false)]
    public bool CanProvisionDirectPurchase { get; internal set; }

    /// <summary>
    /// Gets whether public search is allowed for groups in this organization. 
    /// </summary>
    /// <value>If <c>true</c>, public search is allowed for groups in this organization.</value>
    [DataMember(Name = "canSearchPublic", IsRequired = false)]
    public bool CanSearchPublic { get; internal set; }

    /// <summary>
    /// Gets whether the content published by members of this organization may be shared with everyone. 
    /// </summary>
    /// <value>If <c>true</c>, the content published by members of this organization may be shared with everyone.</value>
    [DataMember(Name = "canSharePublic", IsRequired = false)]
    public bool CanSharePublic { get; internal set; }

    /// <summary>
    /// Gets whether users in this organization can sign in with their built-in ArcGIS accounts. 
    /// </summary>
    /// <value>If <c>true</c>, users in this organization can sign in with their built-in ArcGIS accounts.</value>
    [DataMember(Name = "canSignInArcGIS", IsRequired = false)]
    public bool CanSignInArcGIS { get; internal set; }

    /// <summary>
    /// Gets whether users in this organization can sign in with their credentials from another Identity Provider. 
    /// </summary>
    /// <value>If <c>true</c>, users in this organization can sign in with their credentials from another Identity Provider.</value>
    [DataMember(Name = "canSignInIDP", IsRequired = false)]
    public bool CanSignInIdp { get; internal set; }

    /// <summary>
    /// Contains the search query used to find groups that store sets of colors. 
    /// </summary>
    [DataMember(Name = "colorSetsGroupQuery", IsRequired = false)]
    public string ColorSetsGroupQuery { get; internal set; }

    /// <summary>
    /// Gets whether comments are allowed on this account. 
    /// </summary>
    /// <value>If <c>true</c>, comments are allowed on this account.</value>
    [DataMember(Name = "commentsEnabled", IsRequired = false)]
    public bool IsCommentsEnabled { get; internal set; }

    /// <summary>
    /// Gets the date this portal was created. 
    /// </summary>
    /// <value>The date this portal was created</value>
    [DataMember(Name = "created", IsRequired = false)]
    internal double Created { get; set; }

    /// <summary>
    /// Gets the culture code in which this account is based.
    /// </summary>
    [DataMember(Name = "culture", IsRequired = false)]
    public string Culture { get; internal set; }

    /// <summary>
    /// Gets the custom base portal URL for this account.
    /// </summary>
    [DataMember(Name = "customBaseUrl", IsRequired = false)]
    public string CustomBaseUrl { get; internal set; }

    /// <summary>
    /// Gets the default basemap for this account.
    /// </summary>
    [DataMember(Name = "defaultBasemap", IsRequired = false)]
    public Basemap DefaultBasemap { get; internal set; }

    /// <summary>
    /// Gets the initial extent for this account.
    /// </summary>
    [DataMember(Name = "defaultExtent", IsRequired = false)]
    internal ExtentInfo ExtentInfo { get; set; }

    /// <summary>
    /// Gets the description.
    /// </summary>
    /// <value>The description.</value>
    [DataMember(Name = "description")]
    public string Description { get; internal set; }

    /// <summary>
    /// Gets the collection of <see cref="GroupInfo"/> objects that specify the featured groups used in the gallery experience. Note that you will need to use this to call (<see cref="GetFeaturedGroupsAsync()"/>) to get the <see cref="ArcGISPortalGroup"/> object(s). 
    /// </summary>
    [DataMember(Name = "featuredGroups", IsRequired = false)]
    public IEnumerable<GroupInfo> FeaturedGroups { get; internal set; }

    /// <summary>
    /// Contains the search query used to find featured items in the gallery. 
    /// </summary>
    [DataMember(Name = "featuredItemsGroupQuery", IsRequired = false)]
    public string FeaturedItemsGroupQuery { get; internal set; }

    /// <summary>
    /// Contains the search query that defines the items displayed on the home page.
    /// </summary>
    [DataMember(Name = "homePageFeaturedContent", IsRequired = false)]
    public string HomePageFeaturedContent { get; internal set; }

    /// <summary>
    /// Contains the number of items to display per page on the home page.
    /// </summary>
    [DataMember(Name = "homePageFeaturedContentCount", IsRequired = false)]
    public int HomePageFeaturedContentCount { get; internal set; }

    /// <summary>
    /// The default http port for this account.
    /// </summary>
    [DataMember(Name = "httpPort", IsRequired = false)]
    public int HttpPort { get; internal set; }

    /// <summary>
    /// The default https port for this account.
    /// </summary>
    [DataMember(Name = "httpsPort", IsRequired = false)]
    public int HttpsPort { get; internal set; }

    /// <summary>
    /// Contains the search query used to find groups that store preset item templates. 
    /// </summary>
    [DataMember(Name = "layerTemplatesGroupQuery", IsRequired = false)]
    public string LayerTemplatesGroupQuery { get; internal set; }

    /// <summary>
    /// Gets the date that this account was last modified. 
    /// </summary>
    /// <value>The date that this account was last modified.</value>
    [DataMember(Name = "modified", IsRequired = false)]
    internal double Modified { get; set; }

    /// <summary>
    /// Gets the organization name.
    /// </summary>
    /// <value>The organization name.</value>
    [DataMember(Name = "name")]
    public string Name { get; internal set; }

    /// <summary>
    /// Contains the portal host name of this account. 
    /// </summary>
    [DataMember(Name = "portalHostname", IsRequired = false)]
    public string PortalHostname { get; internal set; }

    /// <summary>
    /// Gets the portal mode that identifies if the portal is in standard mode or Collaboration mode.
    /// </summary>
    [DataMember(Name = "portalMode")]
    internal string PortalModeInternal { get; set; }

    /// <summary>
    /// Gets the name of the portal for this account.
    /// </summary>
    [DataMember(Name = "portalName")]
    public string PortalName { get; internal set; }

    /// <summary>
    /// The resource path of the portal's background image. This image is displayed on the side of the portal's 'sign in' page.
    /// </summary>
    [DataMember(Name = "backgroundImage", IsRequired = false)]
    internal string BackgroundImagePath { get; set; }

    /// <summary>
    /// The resource path of the portal's logo. The portal's 'home page' displays this in the top-left corner.
    /// </summary>
    [DataMember(Name = "portalThumbnail", IsRequired = false)]
    internal string PortalThumbnailPath { get; set; }

    /// <summary>
    /// Contains the search query used to find groups that store symbol sets (e.g. icons). 
    /// </summary>
    [DataMember(Name = "symbolSetsGroupQuery", IsRequired = false)]
    public string SymbolSetsGroupQuery { get; internal set; }

    /// <summary>
    /// Contains the search query used to find groups that store templates.
    /// </summary>
    [DataMember(Name = "templatesGroupQuery", IsRequired = false)]
    public string TemplatesGroupQuery { get; internal set; }

    /// <summary>
    /// Gets the URL key of the account.
    /// </summary>
    [DataMember(Name = "urlKey", IsRequired = false)]
    public string UrlKey { get; internal set; }

    /// <summary>
    /// The resource path to the account's thumbnail.
    /// </summary>
    [DataMember(Name = "thumbnail", IsRequired = false)]
    internal string ThumbnailPath { get; set; }

    #endregion

    #region Non-UI Specific Properties

    /// <summary>
    /// Gets the helper services used to locate, query, geocode, and calculate route information about locations.
    /// </summary>
    [DataMember(Name = "helperServices", IsRequired = false)]
    public HelperServices HelperServices { get; internal set; }

    /// <summary>
    /// Contains the two-letter country code that the portal uses to look up the Live Feeds status (e.g. US for United States) and the quota (in bytes) of an ArcGIS Online users content if they do not belong to an org another country. 
    /// </summary>
    [DataMember(Name = "ipCntryCode", IsRequired = false)]
    public string IPCountryCode { get; internal set; }

    /// <summary>
    /// Gets the Bing API key.
    /// </summary>
    [DataMember(Name = "bingKey", IsRequired = false)]
    public string BingKey { get; internal set; }

    /// <summary>
    /// Gets whether users in this organization can share Bing maps publicly. 
    /// </summary>
    /// <value>If <c>true</c>, users in this organization can share Bing maps publicly.</value>
    [DataMember(Name = "canShareBingPublic", IsRequired = false)]
    public bool? CanShareBingPublic { get; internal set; }

    /// <summary>
    /// Is <c>true</c> if the portal is configured for OAuth.
    /// </summary>
    [DataMember(Name = "supportsOAuth", IsRequired = false)]
    public bool SupportsOAuth { get; internal set; }

    /// <summary>
    /// Is <c>true</c> if the portal is configured for HostedServices.
    /// </summary>
    [DataMember(Name = "supportsHostedServices", IsRequired = false)]
    public bool SupportsHostedServices { get; internal set; }

    /// <summary>
    /// Gets whether the portal is an Enterprise portal version or an ArcGIS Online organization.
    /// </summary>
    [DataMember(Name = "isPortal", IsRequired = false)]
    public bool IsPortal { get; internal set; }

    /// <summary>
    /// Gets the maximum token expiration time in minutes.
    /// </summary>
    [DataMember(Name = "maxTokenExpirationMinutes", IsRequired = false)]
    public int MaxTokenExpiration { get; internal set; }

    /// <summary>
    /// Contains the default administrative region for this account. 
    /// </summary>
    [DataMember(Name = "region", IsRequired = false)]
    public string Region { get; internal set; }

    /// <summary>
    /// Gets the measurement system used to specify length, height and elevation values.
    /// </summary>
    [DataMember(Name = "units", IsRequired = false)]
    internal string UnitsInternal { get; set; }

    /// <summary>
    /// Gets information about the user.
    /// </summary>
    [DataMember(Name = "user", IsRequired = false)]
    internal ArcGISPortalUser User { get; set; }

    /// <summary>
    /// Gets whether the portal supports standardized queries for searches.
    /// </summary>
    [DataMember(Name = "useStandardizedQuery", IsRequired = false)]
    public bool UseStandardizedQuery { get; internal set; }

    #endregion

    #region Client-side Public Properties

    /// <summary>
    /// Gets the creation date of this account in client's timezone.
    /// </summary>
    public DateTime CreationDate { get; internal set; }

    /// <summary>
    /// Gets the modification date of this account in client's timezone.
    /// </summary>
    public DateTime ModificationDate { get; internal set; }

    /// <summary>
    /// Gets the background image <see cref="System.Uri"/>.
    /// </summary>
    public Uri BackgroundImageUri =>
      string.IsNullOrEmpty(BackgroundImagePath) ? null : ArcGISPortal.CreateImageUri(GetResourcesUrl(BackgroundImagePath));

    /// <summary>
    /// Gets the thumbnail <see cref="System.Uri"/>.
    /// </summary>
    public Uri ThumbnailUri => string.IsNullOrEmpty(ThumbnailPath) ? null : ArcGISPortal.CreateImageUri(GetResourcesUrl(ThumbnailPath));

    /// <summary>
    /// Gets the portal thumbnail <see cref="System.Uri"/>.
    /// </summary>
    public Uri PortalThumbnailUri =>
      string.IsNullOrEmpty(PortalThumbnailPath) ? null : ArcGISPortal.CreateImageUri(GetResourcesUrl(PortalThumbnailPath));

    /// <summary>
    /// Gets whether the portal is in standard mode or Collaboration mode.
    /// </summary>
    public PortalMode PortalMode { get; internal set; }

    /// <summary>
    /// Gets the organization access type.
    /// </summary>
    public PortalAccess Access { get; internal set; }

    /// <summary>
    /// Gets whether length, height and elevation values are in metric system. 
    /// </summary>
    public PortalUnits Units { get; internal set; }

    /// <summary>
    /// Gets the extent in the default projection that defines the initial map extent when this portal's item is opened.
    /// </summary>
    public Esri.ArcGISRuntime.Geometry.Envelope DefaultExtent { get; internal set; }
    #endregion

    #region public methods

    /// <summary>
    /// Queries users for a ArcGIS portal
    /// METADATA:OVERLOADS
    /// </summary>
    public Task<SearchResultInfo<ArcGISPortalUser>> QueryUsersAsync()
    {
      return QueryUsersAsync((QueryParameters)null, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns a collection of users, given an optional <paramref name="queryParameters"/>.
    /// </summary>
    /// <param name="queryParameters">The optional query parameters.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalUser>> QueryUsersAsync(QueryParameters queryParameters)
    {
      return QueryUsersAsync(queryParameters, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns a collection of users, given an optional <paramref name="queryParameters"/>.
    /// </summary>
    /// <param name="queryParameters">The optional query parameters.</param>
    /// <param name="cancellationToken">The <see cref="System.Threading.CancellationToken"/> to monitor for cancellation requests.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalUser>> QueryUsersAsync(QueryParameters queryParameters, System.Threading.CancellationToken cancellationToken)
    {
      var queryValues = queryParameters == null ? null : queryParameters.GetQueryParameters();

      var usersUrl = String.Concat(GetURl(), UsersUrlSubPath);

      // A null response or a null user list gives a null result rather than an empty one. Each
      // user is bound to this portal before the result is returned.
      return WebRequestJson<SearchResultInfoUsers>.GetData(ArcGISPortal, usersUrl, queryValues, cancellationToken).FinalizeNewResult(result =>
      {
        var users = result == null ? null : result.Users;

        if (users != null)
        {
          foreach (var user in users)
          {
            user.Init(ArcGISPortal);
          }
        }

        return users == null ? null : new SearchResultInfo<ArcGISPortalUser>(result) { Results = users };
      });
    }

    /// <summary>
    /// Gets the featured groups for this instance.
    /// </summary>
    public Task<IEnumerable<ArcGISPortalGroup>> GetFeaturedGroupsAsync()
    {
      return GetFeaturedGroupsAsync(System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Gets the featured groups for this instance.
    /// </summary>
    /// <param name="cancellationToken">The <see cref="System.Threading.CancellationToken"/> to monitor for cancellation requests.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<IEnumerable<ArcGISPortalGroup>> GetFeaturedGroupsAsync(System.Threading.CancellationToken cancellationToken)
    {
      // Fails through the returned Task rather than by throwing, so callers see the error when
      // they await, consistent with the other search methods.
      if (FeaturedGroups == null || !FeaturedGroups.Any())
      {
        return TaskHelper.FromError<IEnumerable<ArcGISPortalGroup>>(new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_0IsNullOrEmpty"), "FeaturedGroups")));
      }

      // Builds one query of the form (title AND owner) OR (title AND owner) ..., one parenthesized
      // clause per featured group. For example, two groups give "(title:A AND owner:x) OR (title:B
      // AND owner:y)", with the exact syntax produced by QueryBuilder.
      var queryBuilder = new QueryBuilder();
      foreach (var featuredGroup in FeaturedGroups)
      {
        var query = new QueryBuilder().Add(QueryBuilder.Title(featuredGroup.Title, true)).And(QueryBuilder.Owner(featuredGroup.Owner, true)).Parenthesis();
        queryBuilder.Or(query);
      }

      var searchParameters = new SearchParameters(queryBuilder);
      // SearchAggregator runs the search through the portal's group search. The result is then
      // joined back to FeaturedGroups by title only. This keeps the configured order, drops groups
      // not listed, and yields one entry per title match, so a group that matches two configured
      // entries with the same title appears twice.
      return SearchAggregator.Search<ArcGISPortalGroup>(searchParameters, cancellationToken, ArcGISPortal.SearchGroupsAsync).Finalize(groups =>
      {
        if (groups != null)
        {
          groups = groups.Join(FeaturedGroups, g => g.Title, fg => fg.Title, (g1, fg1) => g1).ToList();
        }

        return groups;
      });
    }

    /// <summary>
    /// Returns the featured content search result for the home page.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchHomePageFeaturedContentAsync()
    {
      return SearchHomePageFeaturedContentAsync(null, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns the featured content search result for the home page.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <param name="searchParameters">The optional search parameters.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchHomePageFeaturedContentAsync(SearchParameters searchParameters)
    {
      return SearchHomePageFeaturedContentAsync(searchParameters, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns the featured content search result for the home page.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <param name="searchParameters">The optional search parameters.</param>
    /// <param name="cancellationToken">The <see cref="System.Threading.CancellationToken"/> to monitor for cancellation requests.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchHomePageFeaturedContentAsync(SearchParameters searchParameters, System.Threading.CancellationToken cancellationToken)
    {
      if (string.IsNullOrEmpty(HomePageFeaturedContent))
      {
        return TaskHelper.FromError<SearchResultInfo<ArcGISPortalItem>>(new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_0IsNullOrEmpty"), "HomePageFeaturedContent")));
      }

      var queryParameters = new SearchParameters(HomePageFeaturedContent);
      // task.Result rethrows a faulted lookup inside the continuation. FinalizeError is then
      // applied to the unwrapped task, so failures surface from the returned Task. Unlike
      // SearchFeaturedItemsAsync, there is no null check here: when no group is found, reading
      // group.Id fails inside the continuation.
      return ArcGISPortalGroup.SearchGroupForFeaturedQuery(ArcGISPortal, queryParameters, cancellationToken).ContinueWith(task =>
      {
        ArcGISPortalGroup group = task.Result;

        var excludeQuery = QueryBuilder.Types(ItemType.CodeAttachment, ItemType.FeaturedItems);
        // The caller's query is parenthesized before the group restriction and the exclusion are
        // appended, so an OR inside it cannot widen the search beyond the group. Code attachments
        // and featured-items lists are always excluded.
        var qb = new QueryBuilder().Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                    .Add(QueryBuilder.Group(group.Id)).Negate(excludeQuery);
        var searchParams = searchParameters == null ? new SearchParameters(qb) : searchParameters.Clone();
        searchParams.QueryString = qb;

        // Defaults to newest uploads first only when the caller gave no sort field; an explicit
        // sort is left untouched.
        if (String.IsNullOrEmpty(searchParams.SortField))
        {
          searchParams.SortField = "uploaded";
          searchParams.SortOrder = QuerySortOrder.Descending;
        }

        // A negative Limit is taken to mean "not set" and is replaced by the organization's
        // configured HomePageFeaturedContentCount; zero and positive limits are kept.
        if (searchParams.Limit < 0)
        {
          searchParams.Limit = HomePageFeaturedContentCount;
        }

        return ArcGISPortal.SearchItemsAsync(searchParams, cancellationToken);
      }, cancellationToken).Unwrap().FinalizeError();
    }

    /// <summary>
    /// Returns featured content search result.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchFeaturedItemsAsync()
    {
      return SearchFeaturedItemsAsync(null, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns featured content search result.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <param name="searchParameters">The optional search parameters.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchFeaturedItemsAsync(SearchParameters searchParameters)
    {
      return SearchFeaturedItemsAsync(searchParameters, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns featured content search result.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <param name="searchParameters">The optional search parameters.</param>
    /// <param name="cancellationToken">The <see cref="System.Threading.CancellationToken"/> to monitor for cancellation requests.</param>
    /// <exception cref="System.InvalidOperationException">More than a single group is configured in the FeaturedItemsGroupQuery.</exception>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchFeaturedItemsAsync(SearchParameters searchParameters, System.Threading.CancellationToken cancellationToken)
    {
      // Without a configured featured-items query, and also when that query finds no group, the
      // search falls back to all items of the organization.
      if (string.IsNullOrEmpty(FeaturedItemsGroupQuery))
      {
        return SearchOrganizationItems(searchParameters, cancellationToken);
      }

      var queryParameters = new SearchParameters(FeaturedItemsGroupQuery);
      return ArcGISPortalGroup.SearchGroupForFeaturedQuery(ArcGISPortal, queryParameters, cancellationToken).ContinueWith(task =>
      {
        ArcGISPortalGroup group = task.Result;

        if (group != null)
        {
          return SearchGroupItems(group.Id, searchParameters, cancellationToken);
        }
        else
        {
          return SearchOrganizationItems(searchParameters, cancellationToken);
        }
      }, cancellationToken).Unwrap().FinalizeError();
    }

    private Task<SearchResultInfo<ArcGISPortalItem>> SearchOrganizationItems(SearchParameters searchParameters, System.Threading.CancellationToken cancellationToken)
    {
      // An organization-wide search needs the organization id for the orgid clause; without it the
      // method fails through the Task.
      if (string.IsNullOrEmpty(Id))
      {
        return TaskHelper.FromError<SearchResultInfo<ArcGISPortalItem>>(new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_0IsNullOrEmpty"), "OrganizationId")));
      }

      var excludeQuery = QueryBuilder.Types(ItemType.CodeAttachment, ItemType.FeaturedItems);
      var qb = new QueryBuilder().Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                 .Add(QueryBuilder.OrgId(Id)).Negate(excludeQuery);

      // A caller's parameters are cloned before the query string is replaced, so the caller's
      // object keeps its original query.
      var searchParams = searchParameters == null ? new SearchParameters(qb) : searchParameters.Clone();
      searchParams.QueryString = qb;

      return ArcGISPortal.SearchItemsAsync(searchParams, cancellationToken);
    }

    private Task<SearchResultInfo<ArcGISPortalItem>> SearchGroupItems(string groupId, SearchParameters searchParameters, System.Threading.CancellationToken cancellationToken)
    {
      var excludeQuery = QueryBuilder.Types(ItemType.CodeAttachment, ItemType.FeaturedItems);
      var qb = new QueryBuilder().Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                 .Add(QueryBuilder.Group(groupId)).Negate(excludeQuery);

      var searchParams = searchParameters == null ? new SearchParameters(qb) : searchParameters.Clone();
      searchParams.QueryString = qb;

      return ArcGISPortal.SearchItemsAsync(searchParams, cancellationToken);
    }

    /// <summary>
    /// Returns items contained in basemap galleries.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchBasemapGalleryAsync()
    {
      return SearchBasemapGalleryAsync(null, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns items contained in basemap galleries.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <param name="searchParameters">The optional search parameters.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchBasemapGalleryAsync(SearchParameters searchParameters)
    {
      return SearchBasemapGalleryAsync(searchParameters, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns items contained in basemap galleries.
    /// METADATA:OVERLOADS
    /// </summary>
    /// <param name="searchParameters">The optional search parameters.</param>
    /// <param name="cancellationToken">The <see cref="System.Threading.CancellationToken"/> to monitor for cancellation requests.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalItem>> SearchBasemapGalleryAsync(SearchParameters searchParameters, System.Threading.CancellationToken cancellationToken)
    {
      if (string.IsNullOrEmpty(BasemapGalleryGroupQuery))
      {
        return TaskHelper.FromError<SearchResultInfo<ArcGISPortalItem>>(new InvalidOperationException(string.Format(Properties.Resources.GetString("Generic_0IsNullOrEmpty"), "BasemapGalleryGroupQuery")));
      }

      var queryParameters = new SearchParameters(BasemapGalleryGroupQuery);
      return ArcGISPortalGroup.SearchGroupForFeaturedQuery(ArcGISPortal, queryParameters, cancellationToken).ContinueWith(t =>
      {
        ArcGISPortalGroup group = t.Result;

        var includeQuery = QueryBuilder.Types(ItemType.WebMap);
        var excludeQuery = QueryBuilder.Types(ItemType.WebMappingApplication);
        // Restricts the search to web maps in the basemap group, excluding web mapping
        // applications, and keeps the caller's query parenthesized. Like the home-page search, a
        // missing group causes the group.Id access to fail inside the continuation.
        var qb = new QueryBuilder().Add(searchParameters == null ? null : searchParameters.QueryString).Parenthesis()
                 .Add(QueryBuilder.Group(group.Id)).Add(includeQuery).Negate(excludeQuery);
        var searchParams = searchParameters == null ? new SearchParameters(qb) : searchParameters.Clone();
        searchParams.QueryString = qb;

        // Sorts by name unless the caller chose a sort field; no default sort order is set here.
        if (string.IsNullOrEmpty(searchParams.SortField))
        {
          searchParams.SortField = "name";
        }

        return ArcGISPortal.SearchItemsAsync(searchParams, cancellationToken);
      }, cancellationToken).Unwrap().FinalizeError();
    }

    /// <summary>
    /// Queries custom user roles for a portal
    /// METADATA:OVERLOADS
    /// </summary>
    public Task<SearchResultInfo<ArcGISPortalRole>> QueryCustomRolesAsync()
    {
      return QueryCustomRolesAsync((QueryParameters)null, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns a collection of custom roles
    /// METADATA:OVERLOADS
    /// </summary>
    /// <param name="queryParameters">The optional query parameters.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalRole>> QueryCustomRolesAsync(QueryParameters queryParameters)
    {
      return QueryCustomRolesAsync(queryParameters, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns a collection of custom roles
    /// METADATA:OVERLOADS
    /// </summary>
    /// <param name="queryParameters">The optional query parameters.</param>
    /// <param name="cancellationToken">The <see cref="System.Threading.CancellationToken"/> to monitor for cancellation requests.</param>
    /// <returns>METADATA:RETURN_TASK</returns>
    public Task<SearchResultInfo<ArcGISPortalRole>> QueryCustomRolesAsync(QueryParameters queryParameters, System.Threading.CancellationToken cancellationToken)
    {
      var queryValues = queryParameters == null ? null : queryParameters.GetQueryParameters();

      var usersUrl = String.Concat(GetURl(), RolesUrlSubPath);

      // Roles are bound to this info object, not to the portal, unlike users in QueryUsersAsync. A
      // null role list yields a null result.
      return WebRequestJson<SearchResultInfoRoles>.GetData(ArcGISPortal, usersUrl, queryValues, cancellationToken).FinalizeNewResult(result =>
      {
        var portalRoles = result == null ? null : result.Roles;

        if (portalRoles != null)
        {
          foreach (var portalRole in portalRoles)
          {
            portalRole.Init(this);
          }
        }

        return portalRoles == null ? null : new SearchResultInfo<ArcGISPortalRole>(result) { Results = portalRoles };
      });
    }

    #endregion

    #region DataContract Serialization specific

    [DataMember(Name = "subscriptionInfo", IsRequired = false)]
    internal CurrentUserSubscriptionInfo CurrentUserSubscriptionInfoInternal { get; set; }

    [DataMember(Name = "currentUserExpiryDateUtc", IsRequired = false)]
    internal long? CurrentUserExpiryDateUtc { get; set; }

    /// <summary>
    /// Gets <see cref="Esri.ArcGISRuntime.Portal.LicenseInfo"/> object that encapsulates license struct info like subscription expiry date, free trial expiry date, maintenance expiry date  and are user terms accepted.
    /// </summary>
    public LicenseInfo LicenseInfo
    {
      // Built lazily and cached on the first read where one of the two conditions holds. An
      // explicit expiry date takes precedence. Otherwise an Enterprise portal (IsPortal) gets a
      // licence that never expires, using long.MaxValue as its expiry. An online organization with
      // no expiry date returns null, and the next read checks again because nothing is cached.
      get
      {
        if (_licenseInfo == null)
        {
          if (CurrentUserExpiryDateUtc.HasValue)
          {
            _licenseInfo = new LicenseInfo(false, CurrentUserExpiryDateUtc.Value);
          }
          else if (this.IsPortal)
          {
            _licenseInfo = new LicenseInfo(true, long.MaxValue);
          }
        }

        return _licenseInfo;
      }
    }

    /// <summary>
    /// DataContractSerializer does not run constructors or field initializers, so defaults must be
    /// set here before members are read. When the response omits commentsEnabled, canSignInArcGIS
    /// or canSignInIDP, these three flags stay true instead of falling back to false.
    /// </summary>
    [OnDeserializing]
    internal void OnDeserializing(StreamingContext ctx)
    {
      this.IsCommentsEnabled = true;
      this.CanSignInArcGIS = true;
      this.CanSignInIdp = true;
    }

    /// <summary>
    /// Turns the raw wire values into the client-side properties once all members have been read.
    /// Every later consumer reads CreationDate, Access, Units and DefaultExtent rather than the
    /// internal wire fields, so this must run before InitFrom copies the fields.
    /// </summary>
    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      CreationDate = DateSerializer.Deserialize(Created);
      ModificationDate = DateSerializer.Deserialize(Modified);
      PortalMode = EnumSerializer<PortalMode>.Deserialize(PortalModeInternal);
      // A missing or empty access value is treated as Public rather than being passed to the enum
      // deserializer.
      Access = string.IsNullOrEmpty(AccessInternal) ? PortalAccess.Public : EnumSerializer<PortalAccess>.Deserialize(AccessInternal);
      // A missing units value becomes PortalUnits.Unknown, and OnSerializing maps Unknown back to
      // null so the round trip stays symmetric.
      Units = string.IsNullOrEmpty(UnitsInternal) ? PortalUnits.Unknown : EnumSerializer<PortalUnits>.Deserialize(UnitsInternal);
      DefaultExtent = ExtentInfo == null ? null : ExtentInfo.Envelope;
      // An expiry of 0 in subscriptionInfo is treated as absent, so a top-level
      // currentUserExpiryDateUtc value read from the response is kept instead of being overwritten
      // with 0.
      if (CurrentUserSubscriptionInfoInternal != null && CurrentUserSubscriptionInfoInternal.ExpDate != 0)
      {
        CurrentUserExpiryDateUtc = CurrentUserSubscriptionInfoInternal.ExpDate;
      }
      // The nested subscription object is only a carrier for the expiry date; clearing it leaves
      // CurrentUserExpiryDateUtc as the single source that LicenseInfo reads.
      CurrentUserSubscriptionInfoInternal = null;
    }

    /// <summary>
    /// Rebuilds the wire fields from the client-side properties so a serialized instance reflects
    /// any changes made to CreationDate, Access, Units or DefaultExtent. The subscription object is
    /// cleared so only currentUserExpiryDateUtc is written.
    /// </summary>
    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      Created = DateSerializer.Serialize(CreationDate);
      Modified = DateSerializer.Serialize(ModificationDate);
      PortalModeInternal = EnumSerializer<PortalMode>.Serialize(PortalMode);
      AccessInternal = EnumSerializer<PortalAccess>.Serialize(Access);
      // Unknown is written as null so that deserializing it again yields Unknown through the
      // empty-string check in OnDeserialized.
      UnitsInternal = Units == PortalUnits.Unknown ? null : EnumSerializer<PortalUnits>.Serialize(Units);
      ExtentInfo = DefaultExtent == null ? null : new ExtentInfo() { Envelope = DefaultExtent };
      CurrentUserSubscriptionInfoInternal = null;
    }

    [DataContract]
    internal class CurrentUserSubscriptionInfo
    {
      [DataMember(Name = "expDate", IsRequired = false)]
      internal long ExpDate { get; set; }
    }

    #endregion

    /// <summary>
    /// The same URL rule as InitializeAsync: "portals/self" when Id is empty, otherwise
    /// "portals/{Id}". Users, roles and resource URLs are all built on top of it.
    /// </summary>
    internal string GetURl()
    {
      return string.IsNullOrEmpty(Id) ? ArcGISPortal.UrlAppend(SelfPortalUrlPath) : ArcGISPortal.UrlAppend(PortalUrlPath, Id);
    }

    /// <summary>
    /// For example, with Id "abc" and resource "logo.png", this yields the portal URL followed by
    /// "portals/abc/resources/logo.png".
    /// </summary>
    private string GetResourcesUrl(string resourceName)
    {
      return GetURl() + string.Format(ThumbnailUrlSubPath, resourceName);
    }

    #region reflection based object initialization helpers

    private void InitFrom(ArcGISPortalInfo from)
    {
      ReflectionInitFrom(from);
    }

    private void ReflectionInitFrom(ArcGISPortalInfo from)
    {
      var fields =
          from.GetType().GetTypeInfo().DeclaredFields;

      // Copies every declared instance field from the freshly deserialized instance into this one,
      // so the Task returned by CreateAsync resolves to the same object the caller built.
      // Auto-property backing fields are declared fields, so every DataMember property and the
      // client-side properties set in OnDeserialized are carried over. The ArcGISPortal field is
      // skipped so the portal passed to CreateAsync is never replaced by the deserialized copy's
      // value, which is not a data member. A field named "_isinitialized" is skipped by name,
      // case-insensitively. Adding a field of another type to this class means it will be
      // overwritten by this loop.
      foreach (var fi in fields.Where(fi => (fi.FieldType != typeof(ArcGISPortal) &&
          !(fi.Name.Equals("_isinitialized", StringComparison.OrdinalIgnoreCase)))))
      {
        // Static and const fields cannot be set per instance, so they are filtered out; constants
        // such as the URL path strings are literals and would make SetValue throw.
        if (!fi.IsStatic && !fi.IsLiteral)
        {
          fi.SetValue(this, fi.GetValue(from));
        }
      }
    }

    #endregion reflection based object initialization helpers
  }
}
