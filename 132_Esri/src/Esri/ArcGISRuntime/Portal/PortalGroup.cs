using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal.DataContracts;
using Esri.ArcGISRuntime.Portal.Utils;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Represents a portal group, a collection of items that support access and collaboration among members.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A group is a central resource for accessing, sharing, and collaborating on items.  Within a group, members can share maps, scenes, layers, files, and applications.
    /// </para>
    /// <para>
    /// To obtain a group, call a member of <see cref="ArcGISPortal"/>, such as <see cref="ArcGISPortal.FindGroupsAsync(PortalQueryParameters, CancellationToken)" />.
    /// </para>
    /// </remarks>
    [DataContract]
    public sealed class PortalGroup : ILoadable, IJsonOnSerializing, IJsonOnDeserialized
    {
        internal const string SearchOperation = "community/groups";
        private const string UsersUrlPath = "community/groups/{0}/users";
        private const string ThumbnailUrlPath = "community/groups/{0}/info/{1}";
        private const string ContentSearchOperation = "content/groups/{0}/search";

        private Task _loadTask;
        private CancellationTokenSource _loadCts;
        private LoadStatus _loadStatus;

        [JsonConstructor]
        [SuppressMessage(AnalysisCategories.ArcGISDesign, AnalysisRules.ProjectPublicMembersShouldBeSealed,
            Justification = "Cannot seal while this has a json constructor.")]
        internal PortalGroup()
        {
        }

        /// <summary>
        /// Constructs a new portal group.
        /// </summary>
        /// <param name="portal">Portal that contains the group.</param>
        /// <param name="groupId">Unique identifier of the group.</param>
        /// <remarks>
        /// The <paramref name="portal"/> and <paramref name="groupId"/> are required. If one of these is not provided,
        /// an <see cref="ArgumentNullException"/> is thrown.
        /// </remarks>
        public PortalGroup(ArcGISPortal portal, string groupId)
        {
            // Both are required because every request URL is built from the portal and the group
            // id.
            if (portal == null) throw new ArgumentNullException(nameof(portal));
            if (groupId == null) throw new ArgumentNullException(nameof(groupId));
            Portal = portal;
            GroupId = groupId;
            _loadStatus = LoadStatus.NotLoaded;
        }

        /// <summary>
        /// Attaches the owning portal to a group created by the deserializer, which has no portal
        /// of its own. Returns this instance so the call can be chained.
        /// </summary>
        internal PortalGroup Init(ArcGISPortal arcGISPortal)
        {
            Portal = arcGISPortal;
            return this;
        }

        /// <summary>
        /// Gets the <see cref="ArcGISPortal"/> that contains this group.
        /// </summary>
        public ArcGISPortal Portal { get; private set; }

        /// <summary>
        /// Unique identifier for this group.
        /// </summary>
        [DataMember(Name = "id", IsRequired = true)]
        [JsonPropertyName("id")]
        [JsonInclude]
        public string GroupId { get; internal set; }

        /// <summary>
        /// Gets the group's title.
        /// </summary>
        [DataMember(Name = "title", IsRequired = true)]
        [JsonInclude]
        public string Title { get; internal set; }

        /// <summary>
        /// Gets the username of the group owner.
        /// </summary>
        [DataMember(Name = "owner")]
        [JsonInclude]
        public string Owner { get; internal set; }

        /// <summary>
        /// Gets the group description.
        /// </summary>
        [DataMember(Name = "description")]
        [JsonPropertyName("description")]
        [JsonInclude]
        public string GroupDescription { get; internal set; }

        /// <summary>
        /// Gets the snippet (or short abstract).
        /// </summary>
        [DataMember(Name = "snippet")]
        [JsonPropertyName("snippet")]
        [JsonInclude]
        public string Snippet { get; internal set; }

        /// <summary>
        /// Gets an array of strings that are used as keywords to enhance the search experience.
        /// </summary>
        [DataMember(Name = "tags")]
        [JsonPropertyName("tags")]
        [JsonInclude]
        internal string[] TagsInternal { get; set; }

        /// <summary>
        /// Gets an array of strings that are used as keywords to enhance the search experience.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<string> Tags => TagsInternal?.ToArray() ?? Enumerable.Empty<string>();
        
        /// <summary>
        /// Gets the number of milliseconds since 1/1/1970 that the group was created.
        /// </summary>
        [DataMember(Name = "created")]
        [JsonPropertyName("created")]
        [JsonInclude]
        internal long CreatedInternal { get; set; }

        /// <summary>
        /// Gets the date the group was created.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset Created { get; internal set; }

        /// <summary>
        /// Gets the number of milliseconds since 1/1/1970 that the group was last modified.
        /// </summary>
        [DataMember(Name = "modified")]
        [JsonPropertyName("modified")]
        [JsonInclude]
        internal long ModifiedInternal { get; set; }

        /// <summary>
        /// Gets the date the group was last modified.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset Modified { get; internal set; }

        /// <summary>
        /// Gets the access information for the group.
        /// </summary>
        [DataMember(Name = "access")]
        [JsonInclude]
        [JsonPropertyName("access")]
        internal string AccessInternal { get; set; }

        /// <summary>
        /// Gets the access information for the group.
        /// </summary>
        [JsonIgnore]
        public PortalAccess Access { get; internal set; }

        /// <summary>
        /// Gets whether the group is available by invitation only.
        /// </summary>
        [DataMember(Name = "isInvitationOnly")]
        [JsonInclude]
        public bool IsInvitationOnly { get; internal set; }

        /// <summary>
        /// Gets the path to the group's thumbnail image.
        /// </summary>
        [DataMember(Name = "thumbnail")]
        [JsonPropertyName("thumbnail")]
        [JsonInclude]
        internal string ThumbnailPath { get; set; }

        /// <summary>
        /// Returns null when the group has no thumbnail path. Otherwise the URI is built from the
        /// group id and the path, so the result depends on both at the time of the call.
        /// </summary>
        private Uri GetThumbnailUri()
        {
            if (string.IsNullOrEmpty(ThumbnailPath))
            {
                return null;
            }

            // Portal must be set here; a group made with the internal constructor has it only
            // after Init.
            return Portal.CreateImageUri(
                Portal.UrlAppend(ThumbnailUrlPath, GroupId, ThumbnailPath));
        }

        private Uri _lazyThumbnailUri;
        private bool _lazyThumbnailUriInitialized;
        private object _thisLock = new object();

        /// <summary>
        /// Gets the Uri to the group's thumbnail image used in the Portal's web user interface.
        /// </summary>
        /// <remarks>This property is null if no thumbnail image has been specified for the group.</remarks>
        [JsonIgnore]
        [Obsolete("Use PortalGroup.Thumbnail instead.")]
        public Uri ThumbnailUri => RuntimeLazy.Get(ref _lazyThumbnailUri, ref _lazyThumbnailUriInitialized, _thisLock, this, t => t.GetThumbnailUri());

        /// <summary>
        /// Thumbnail and ThumbnailUri are each computed once and cached. A ThumbnailPath that
        /// changes later, for example after LoadAsync, is not reflected once they have been read.
        /// </summary>
        private RuntimeImage _lazyThumbnail;
        private bool _lazyThumbnailInitialized;

        /// <summary>
        /// Gets the group's thumbnail image.
        /// </summary>
        /// <remarks>This property is null if no thumbnail image has been specified for the group.</remarks>
        [JsonIgnore]
        public RuntimeImage Thumbnail => RuntimeLazy.Get(ref _lazyThumbnail, ref _lazyThumbnailInitialized, _thisLock, this, t =>
        {
            Uri thumbnailUri = t.GetThumbnailUri();
            // No image object is created when there is no thumbnail, so the property stays null as
            // documented.
            return thumbnailUri != null ? new RuntimeImage(thumbnailUri) : null;
        });

        /// <summary>
        /// Gets the field used to sort the group (resources that are not tables, such as maps and layers).
        /// </summary>
        [DataMember(Name = "sortField")]
        [JsonInclude]
        [JsonPropertyName("sortField")]
        internal string SortFieldInternal { get; set; }

        /// <summary>
        /// Gets the field used to sort the group (resources that are not tables, such as maps and layers).
        /// </summary>
        [JsonIgnore]
        public PortalGroupSortField SortField { get; private set; }

        /// <summary>
        /// Gets whether the sort order is ascending or descending.
        /// </summary>
        [DataMember(Name = "sortOrder")]
        [JsonInclude]
        [JsonPropertyName("sortOrder")]
        internal string SortOrderInternal { get; set; }

        /// <summary>
        /// Gets whether the sort order is ascending or descending.
        /// </summary>
        [JsonIgnore]
        public PortalQuerySortOrder SortOrder { get; private set; }

        /// <summary>
        /// Gets whether a group is view only.
        /// </summary>
        [DataMember(Name = "isViewOnly")]
        [JsonInclude]
        public bool IsViewOnly { get; internal set; }

        /// <summary>
        /// Gets the phone number for a group.
        /// </summary>
        [DataMember(Name = "phone")]
        [JsonInclude]
        public string Phone { get; internal set; }

        /// <summary>
        /// Gets the error that occurred while the group was loading.
        /// </summary>
        [JsonIgnore]
        public Exception LoadError { get; private set; }

        /// <summary>
        /// Gets the status of this group.
        /// </summary>
        /// <seealso cref="LoadAsync"/>
        public LoadStatus LoadStatus
        {
            get { return _loadStatus; }
            private set
            {
                // The check outside the lock avoids locking when nothing changes; the second check
                // inside the lock stops two racing setters from both raising the event for the
                // same transition.
                if (_loadStatus != value)
                {
                    LoadStatus old = _loadStatus;

                    lock (_thisLock)
                    {
                        if (_loadStatus == value)
                        {
                            return;
                        }
                        _loadStatus = value;
                    }

                    // The event is raised outside the lock so handlers can call back into this
                    // group, for example LoadAsync, without deadlocking on _thisLock.
                    LoadStatusChanged?.Invoke(this, new LoadStatusEventArgs(_loadStatus, old));
                }
            }
        }

        /// <summary>
        /// Returns the users and their roles for the group specified in the current instance.
        /// </summary>
        /// <returns>Task for asynchronous operation. Result contains the admins and users for the group specified.</returns>
        /// <remarks>
        /// The GetGroupUsers method makes a ArcGIS REST API rest/portals request to get group users.
        /// </remarks>
        public Task<PortalGroupUsers> GetGroupUsersAsync()
        {
            return GetGroupUsersAsync(CancellationToken.None);
        }

        /// <summary>
        /// Returns the users and their roles for the group specified in the current instance.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation</param>
        /// <returns>Task for asynchronous operation. Result contains the admins and users for the group specified.</returns>
        /// <remarks>
        /// The GetGroupUsers method makes a ArcGIS REST API rest/portals request to get group users.
        /// </remarks>
        public Task<PortalGroupUsers> GetGroupUsersAsync(CancellationToken cancellationToken)
        {
            // The group id is inserted into the users path before the request is sent.
            string url = Portal.UrlAppend(UsersUrlPath, GroupId);
            return WebRequestJson.GetData(Esri.ArcGISRuntime.Portal.Utils.PortalDataSerializationContext.Default.PortalGroupUsers,
                Portal, url, cancellationToken, false).Finalize(result =>
                {
                    // The returned users are linked back to this group instance.
                    result.Group = this;
                    return result;
                });
        }

        /// <summary>
        /// Finds the items in this group that match the query specified by <see cref="PortalGroupContentSearchParameters"/>. The task result provides the <see cref="PortalGroupContentSearchResultSet"/> with the items.
        /// </summary>
        /// <param name="searchParams"><see cref="PortalGroupContentSearchParameters"/> that contain the user-defined search criteria that will be used to execute the group item search</param>
        /// <returns>A task to await from the calling code for the completion of the search.</returns>
        /// <remarks>If an exception occurs during execution, such as a failure to discover portal info or a GET exception for a portal result URL, the calling code should await the execution of the method to catch the exception.</remarks>
        public Task<PortalGroupContentSearchResultSet> FindItemsAsync(PortalGroupContentSearchParameters searchParams)
        {
            return FindItemsAsync(searchParams, CancellationToken.None);
        }

        /// <summary>
        /// Finds the items in this group that match the query specified by <see cref="PortalGroupContentSearchParameters"/>. The task result contains the <see cref="PortalGroupContentSearchResultSet"/> with the items.
        /// </summary>
        /// <param name="searchParams"><see cref="PortalGroupContentSearchParameters"/> that contain the user-defined search criteria that will be used to execute the group item search.</param>
        /// <param name="cancellationToken"><see cref="CancellationToken"/> that is used to cancel the asynchronous search group item operation.</param>
        /// <returns>A task to await from the calling code for the completion of the search.</returns>
        /// <remarks>If an exception occurs during execution, such as a failure to discover portal info or a GET exception for a portal result URL, the calling code should await the execution of the method to catch the exception.</remarks>
        public async Task<PortalGroupContentSearchResultSet> FindItemsAsync(PortalGroupContentSearchParameters searchParams, CancellationToken cancellationToken)
        {
            if (searchParams == null) throw new ArgumentNullException(nameof(searchParams));

            // Organization id is null when portal info has not been obtained; it is passed to the
            // query builder as it stands.
            var queryParams = searchParams.GetQueryParameters(Portal.PortalInfo?.OrganizationId);
            var url = Portal.UrlAppend(ContentSearchOperation, GroupId);
            var resultData = await WebRequestJson.GetData(Esri.ArcGISRuntime.Portal.Utils.PortalDataSerializationContext.Default.SearchResultInfoPortalItemPortalItemModel, 
                Portal, url, queryParams, cancellationToken, false).ConfigureAwait(false);
            
            // Portal items are built lazily from the models through this delegate, so it has to be
            // set before Results is enumerated.
            resultData.ObjectInit = mdl => mdl.ToPortalItem(Portal);

            PortalGroupContentSearchParameters nextSearchParams = null;
            // A NextStart of -1 marks the last page. In that case NextSearchParameters stays null,
            // and that is the signal callers use to stop paging.
            if (resultData.NextStart > -1)
                nextSearchParams = searchParams.WithStartIndex(resultData.NextStart);

            return new PortalGroupContentSearchResultSet(
                searchParams, nextSearchParams, resultData.TotalCount, resultData.Results ?? Enumerable.Empty<PortalItem>());
        }

        /// <summary>
        /// Reads the binary content of the group's thumbnail image.
        /// </summary>
        /// <returns>
        /// A task that is fulfilled when the thumbnail content becomes available.  If a group thumbnail exists,
        /// the result is its binary data as a <see cref="System.IO.Stream"/>.  If a group thumbnail does not exist,
        /// the result is <c>null</c>.
        /// </returns>
        public Task<Stream> GetThumbnailDataAsync()
        {
            return GetThumbnailDataAsync(CancellationToken.None);
        }

        /// <summary>
        /// Reads the binary content of the group's thumbnail image.
        /// </summary>
        /// <param name="cancellationToken"><see cref="CancellationToken"/> that is used to cancel the asynchronous request.</param>
        /// <returns>
        /// A task that is fulfilled when the thumbnail content becomes available.  If a group thumbnail exists,
        /// the result is its binary data as a <see cref="System.IO.Stream"/>.  If a group thumbnail does not exist,
        /// the result is <c>null</c>.
        /// </returns>
        public Task<Stream> GetThumbnailDataAsync(CancellationToken cancellationToken)
        {
            var uri = GetThumbnailUri();
            if (uri == null)
            {
                return Task.FromResult<Stream>(null);
            }
            else
            {
                // Get the url without any querystring attributes. Querystring is only used to allow us
                // to display a newer version of the image and should not be specified when downloading
                // the thumbnail.
                string url = uri.OriginalString.Split('?').First();
                // The download goes through the portal's request path, so it uses the same portal
                // connection as the other requests.
                return WebRequestJson.GetDataStream(Portal, url, cancellationToken, false);
            }
        }

        /// <summary>
        /// Occurs when the portal group has been loaded.
        /// </summary>
        /// <seealso cref="LoadAsync"/>
        public event EventHandler<EventArgs> Loaded;

        /// <summary>
        /// Occurs when the <see cref="LoadStatus"/> property changes.
        /// </summary>
        /// <seealso cref="LoadStatus"/>
        /// <seealso cref="LoadAsync"/>
        public event EventHandler<LoadStatusEventArgs> LoadStatusChanged;

        /// <summary>
        /// Cancels a currently running load operation.
        /// </summary>
        /// <seealso cref="LoadStatus"/>
        /// <seealso cref="LoadAsync"/>
        public void CancelLoad()
        {
            // Does nothing when no load has been started yet.
            _loadCts?.Cancel();
        }

        /// <summary>
        /// Begins loading this portal group, if it is not already loaded or actively loading.
        /// </summary>
        /// <returns>Task that represents the beginning of the load operation.</returns>
        /// <remarks>
        /// <para>
        /// This method returns a <see cref="Task"/> that represents the beginning of the asynchronous loading operation.  To obtain the result, call this method and
        /// use the <c>await</c> statement in C# or the <c>Await</c> function in Visual Basic.  After the <c>await</c> statement, the result is provided according to
        /// the following table.
        /// </para>
        /// <para>
        /// <list type="bullet">
        ///     <item><description><c>void</c> in C# or <c>Nothing</c> in Visual Basic return type.</description></item>
        /// </list>
        /// </para>
        /// </remarks>
        public Task LoadAsync()
        {
            // Concurrent callers share one load task, and after a load completes or fails every
            // later call returns that same finished task. Only RetryLoadAsync replaces it.
            lock (_thisLock)
            {
                return _loadTask ?? (_loadTask = LoadInternalAsync());
            }
        }

        /// <summary>
        /// Re-attempts an asynchronous operation to fetch the group and store it back in the appropriate
        /// fields, if no load was started or the last one was canceled or failed.
        /// </summary>
        /// <returns>A <see cref="System.Threading.Tasks.Task"/> that represents the retry operation.</returns>
        public Task RetryLoadAsync()
        {
            lock (_thisLock)
            {
                // A load that is still running or has succeeded is returned as it is; a new
                // attempt starts only when none exists or the last one was canceled or faulted.
                if (_loadTask == null || _loadTask.IsCanceled || _loadTask.IsFaulted)
                {
                    _loadTask = LoadInternalAsync();
                }
                return _loadTask;
            }
        }

        /// <summary>
        /// Each call makes a new token source and overwrites _loadCts, so CancelLoad only reaches
        /// the most recent load attempt. Status moves Loading, then Loaded or FailedToLoad, and the
        /// exception is rethrown so awaiters of LoadAsync or RetryLoadAsync observe it.
        /// </summary>
        private async Task LoadInternalAsync()
        {
            _loadCts = new CancellationTokenSource();
            var cancellationToken = _loadCts.Token;

            try
            {
                LoadStatus = LoadStatus.Loading;
                string url = Portal.UrlAppend("community/groups/{0}", GroupId);

                var group = await WebRequestJson.GetData(Esri.ArcGISRuntime.Portal.Utils.PortalDataSerializationContext.Default.PortalGroup, Portal, url, cancellationToken, false)
                    .ConfigureAwait(false);

                // The request may have completed before CancelLoad was called; this check makes a
                // late cancel discard the response instead of copying it in and reporting Loaded.
                cancellationToken.ThrowIfCancellationRequested();

                // Fields are copied one by one from a separate deserialized instance, so a new
                // serialized property must also be added here or it stays at its default after
                // LoadAsync. GroupId and Portal are kept from this instance.
                Title = group.Title;
                Owner = group.Owner;
                GroupDescription = group.GroupDescription;
                Snippet = group.Snippet;
                TagsInternal = group.TagsInternal;
                CreatedInternal = group.CreatedInternal;
                Created = group.Created;
                ModifiedInternal = group.ModifiedInternal;
                Modified = group.Modified;
                Access = group.Access;
                IsInvitationOnly = group.IsInvitationOnly;
                ThumbnailPath = group.ThumbnailPath;
                SortField = group.SortField;
                SortOrder = group.SortOrder;
                IsViewOnly = group.IsViewOnly;
                Phone = group.Phone;

                LoadStatus = LoadStatus.Loaded;
                Loaded?.Invoke(this, EventArgs.Empty);
            } catch (Exception e) {
                LoadError = e;
                LoadStatus = LoadStatus.FailedToLoad;
                throw;
            }
        }

        /// <summary>
        /// Runs after both DataContract and System.Text.Json deserialization and rebuilds the
        /// public typed values from the raw wire fields. A deserialized group counts as Loaded, so
        /// LoadAsync on such an instance would still issue a request but the status does not change
        /// back to Loading until then.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            Created = DateSerializer.Deserialize(CreatedInternal);
            Modified = DateSerializer.Deserialize(ModifiedInternal);
            Access = PortalAccessJsonConverter.FromString(AccessInternal);
            SortField = PortalGroupSortFieldJsonConverter.FromString(SortFieldInternal);
            SortOrder = PortalQuerySortOrderJsonConverter.FromString(SortOrderInternal);
            _loadStatus = LoadStatus.Loaded;
            // A fresh lock object is assigned here because deserialization can bypass field
            // initializers, which would leave _thisLock null and make every lock statement throw.
            _thisLock = new object();
        }

        /// <summary>
        /// The reverse of OnDeserialized: the raw fields are refreshed from the public typed values
        /// so that a serialized group carries any values set through the typed properties.
        /// </summary>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // DateSerializer.Serialize returns a value cast to long milliseconds since 1970; for
            // example 1970-01-01T00:00:01Z becomes 1000.
            CreatedInternal = (long)DateSerializer.Serialize(Created);
            ModifiedInternal = (long)DateSerializer.Serialize(Modified);
            AccessInternal = PortalAccessJsonConverter.ToString(Access);
            SortFieldInternal = PortalGroupSortFieldJsonConverter.ToString(SortField);
            SortOrderInternal = PortalQuerySortOrderJsonConverter.ToString(SortOrder);
        }

        void IJsonOnDeserialized.OnDeserialized() =>
            OnDeserialized(default(StreamingContext));

        void IJsonOnSerializing.OnSerializing() =>
            OnSerializing(default(StreamingContext));

        /// <summary>
        /// Finds a single group for a featured-content query. Throws InvalidOperationException when
        /// no group matches. The passed parameters are changed in place.
        /// </summary>
        internal static Task<PortalGroup> SearchGroupForFeaturedQuery(ArcGISPortal arcGISPortal,
            PortalQueryParameters queryParams, CancellationToken cancellationToken)
        {
            // Ensure that no more than 5 groups are returned when a group is not explicitly defined.
            queryParams.Limit = 5;

            return arcGISPortal.FindGroupsAsync(queryParams, cancellationToken).ContinueWith(task =>
            {
                // Reading task.Result rethrows a failure from FindGroupsAsync, wrapped in an
                // AggregateException.
                var groupResult = task.Result;
                if (groupResult == null || groupResult.Results == null || !groupResult.Results.Any())
                {
                    throw new InvalidOperationException(string.Format(Properties.Resources.GetString(Properties.ResourceKeys.Portal_NoGroupDriveContent)));
                }

                var resultGroups = groupResult.Results;

                string title = null;
                // With a single match there is nothing to choose between, so title parsing is
                // skipped.
                if (resultGroups.Count() > 1)
                {
                    // If more than one group was found, find the title if possible
                    // to try to find the closest matching group.
                    string query = queryParams.Query;
                    if (query != null)
                    {
                        // Try to parse out the title from the query term.
                        var titleIndex = query.IndexOf("title:\"", StringComparison.OrdinalIgnoreCase);
                        if (titleIndex >= 0)
                        {
                            // Takes the text after title:" up to the next quote. For the query
                            // title:"Parks" owner:x the title is Parks. If there is no closing
                            // quote, the rest of the query is used.
                            title = query.Substring(titleIndex + "title:\"".Length);
                            titleIndex = title.IndexOf("\"", StringComparison.OrdinalIgnoreCase);
                            if (titleIndex >= 0)
                            {
                                title = title.Substring(0, titleIndex);
                            }
                        }
                    }
                }

                // The match is exact and case-sensitive; when nothing matches, the first result
                // from the search is used.
                var group = !String.IsNullOrEmpty(title)
                    ? resultGroups.FirstOrDefault(g => g.Title == title)
                    : null;
                if (group == null)
                {
                    group = resultGroups.First();
                }
                return group;
            }, cancellationToken);
        }
    }
    
    public class PortalGroupContentSearchResultSet
    {
        /// <summary>The <see cref="PortalGroupContentSearchParameters"/> that were used to create this set of results.</summary>
        /// <remarks>This property represents the search parameters that were used to retrieve this portion of results. Users should utilize the <see cref="NextSearchParameters"/> to build a subsequent search parameters for retrieving the next set of results.</remarks>
        public PortalGroupContentSearchParameters SearchParameters { get; }

        /// <summary>The <see cref="PortalGroupContentSearchParameters"/> required to retrieve the next set of results from a successive search.</summary>
        /// <remarks>This property returns a fully configured <see cref="PortalGroupContentSearchParameters"/> that represents all of the search parameters necessary to properly retrieve the next set of results (if any) from a query. The object returned is controlled by the <see cref="PortalGroupContentSearchParameters"/> that are specified in the <see cref="PortalGroupContentSearchResultSet"/>'s <see cref="SearchParameters"/> property; if no more results are possible, as determined by a <see cref="PortalGroupContentSearchResultSet"/>'s <see cref="SearchParameters"/>, this property will be <c>null</c>.</remarks>
        public PortalGroupContentSearchParameters NextSearchParameters { get; }

        /// <summary>The total number of search results found by a query.</summary>
        /// <remarks>This property represents the total number of search results that was recognized by the ArcGIS server.</remarks>
        public int TotalResultsCount { get; }

        /// <summary>The search results retrieved by the portal query.</summary>
        public IEnumerable<PortalItem> Results { get; }

        internal PortalGroupContentSearchResultSet(PortalGroupContentSearchParameters searchParameters,
            PortalGroupContentSearchParameters nextSearchParameters, int totalResultsCount, IEnumerable<PortalItem> results)
        {
            // Only the next-page parameters may be null, and null means there are no more results.
            SearchParameters = searchParameters ?? throw new ArgumentNullException(nameof(searchParameters));
            NextSearchParameters = nextSearchParameters;
            TotalResultsCount = totalResultsCount;
            Results = results ?? throw new ArgumentNullException(nameof(results));
        }
    }
}
