namespace Esri.ArcGISRuntime.Portal
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using System.Threading;
  using System.Threading.Tasks;
  using System.Runtime.Serialization;

  using ResDictionary = Properties.Resources;

  using Utils;

  /// <summary>
  /// The Group resource represents an ArcGIS Online or ArcGIS Portal membership group. 
  /// Group owners and administrators and users have the ability to manage (that is, edit, or update) the group. 
  /// </summary>
  [DataContract]
  public sealed class ArcGISPortalGroup
  {
    private const String GroupUrlPath = "community/groups/{0}";

    internal const String SearchOperation = "community/groups";

    private const String UsersUrlPath = "community/groups/{0}/users";
    private const String ItemsUrlPath = "content/groups/{0}";
    /// <summary>
    /// This is the same path as GroupUrlPath; the membership comes from the full group response.
    /// </summary>
    private const String UserMemberShipUrlPath = "community/groups/{0}";
    private const String ThumbnailUrlPath = "community/groups/{0}/info/{1}";

    internal ArcGISPortalGroup()
    {
    }

    /// <summary>
    /// Async returns a ArcGISPortalGroup initialized with a specified identifier.
    /// </summary>
    /// <param name="arcGISPortal">A ArcGISPortal used to access portal</param>
    /// <param name="groupId">The groupId who's properties where retrieved to initialize the returned PortalCommunitiesGroup</param>
    /// <returns>
    /// The task result contains the new PortalCommunitiesGroup object.
    /// </returns>
    public static Task<ArcGISPortalGroup> CreateAsync(ArcGISPortal arcGISPortal, String groupId)
    {
      return CreateAsync(arcGISPortal, groupId, CancellationToken.None);
    }

    /// <summary>
    /// Async returns a ArcGISPortalGroup initialized with a specified identifier.
    /// </summary>
    /// <param name="arcGISPortal">A ArcGISPortal used to access portal</param>
    /// <param name="groupId">The groupId who's properties where retrieved to initialize the returned PortalCommunitiesGroup</param>
    /// <param name="cancellationToken">A cancellation token to observe while waiting for the task to complete.</param>
    /// <returns>
    /// The task result contains the new PortalCommunitiesGroup object.
    /// </returns>
    public static Task<ArcGISPortalGroup> CreateAsync(ArcGISPortal arcGISPortal, String groupId, CancellationToken cancellationToken)
    {
      // check parameters
      if (arcGISPortal == null)
        throw new ArgumentNullException("arcGISPortal");

      // An empty id also throws ArgumentNullException, not ArgumentException.
      if (String.IsNullOrEmpty(groupId))
        throw new ArgumentNullException("groupId");

      var itemReq = new ArcGISPortalGroup()
      {
        ArcGISPortal = arcGISPortal,
        Id = groupId,
      };

      // The instance returned is the one built here, populated after the request completes.
      return itemReq.InitializeAsync(cancellationToken);
    }

    /// <summary>
    /// ArcGISPortal for which this item is defined
    /// </summary>
    public ArcGISPortal ArcGISPortal { get; private set; }

    /// <summary>
    /// Fills this instance in place from the group resource and completes with the same instance.
    /// </summary>
    private Task<ArcGISPortalGroup> InitializeAsync(CancellationToken cancellationToken)
    {
      // build the url
      var url = this.ArcGISPortal.UrlAppend(GroupUrlPath, Id);

      // make a request
      return WebRequestJson<ArcGISPortalGroup>
                .GetData(this.ArcGISPortal, url, cancellationToken)
                .Finalize((result) =>
                {
                  // A null response leaves this object with only Id and ArcGISPortal set and still
                  // returns it, so callers cannot tell from the result that nothing was loaded.
                  if (result != null)
                  {
                    // initialize this from the result
                    InitFrom(result);
                    // initialize other un- (de)serializable member variables
                    Init(this.ArcGISPortal);
                  }

                  // indicate the object is initialized
                  return this;
                });
    }

    /// <summary>
    /// Sets the non-serialized portal reference. It must be called on any group that is
    /// deserialized directly, before ThumbnailUri or the Get methods are used.
    /// </summary>
    internal void Init(ArcGISPortal arcGISPortal)
    {
      this.ArcGISPortal = arcGISPortal;
    }
      
    /// <summary>
    /// The unique identifier of the group.
    /// </summary>
    [DataMember(Name = "id", IsRequired = true)]
    public String Id { get; internal set; }

    /// <summary>
    /// The name that represents the group. 
    /// This name is visible in search results.
    /// </summary>
    [DataMember(Name = "title", IsRequired = true)]
    public String Title { get; internal set; }

    /// <summary>
    /// An indicator for whether to invite users to the group.
    /// </summary>
    [DataMember(Name = "isInvitationOnly")]
    public Boolean IsInvitationOnly { get; internal set; }

    /// <summary>
    /// user name of the user who owns the group.
    /// </summary>
    [DataMember(Name = "owner")]
    public String Owner { get; internal set; }

    /// <summary>
    /// Detailed text description that describes the group. This description is visible in group information. 
    /// </summary>
    [DataMember(Name = "description")]
    public String Description { get; internal set; }

    /// <summary>
    /// Brief snippet that describes the group. 
    /// This snippet is visible in search results and under the group icon in Group Gallery and Group Home.
    /// </summary>
    [DataMember(Name = "snippet")]
    public String Snippet { get; internal set; }

    /// <summary>
    /// One or more words associated with the group.
    /// </summary>
    [DataMember(Name = "tags")]
    public IEnumerable<String> Tags { get; internal set; }

    /// <summary>
    /// An indicator for whether the group is only for viewing.
    /// </summary>
    [DataMember(Name = "isViewOnly")]
    public Boolean IsViewOnly { get; internal set; }

    /// <summary>
    /// The primary sort field for items in the group.
    /// </summary>
    [DataMember(Name = "sortField")]
    public String SortField { get; internal set; }

    /// <summary>
    /// The primary sort order for items in the group.
    /// </summary>
    [DataMember(Name = "sortOrder")]
    internal String SortOrderInternal { get; set; }

    /// <summary>
    /// The contact phone number for the group.
    /// </summary>
    [DataMember(Name = "phone")]
    public String Phone { get; internal set; }

    /// <summary>
    /// The file name of the thumbnail image that represents the group.
    /// </summary>
    [DataMember(Name = "thumbnail")]
    internal String ThumbnailPath { get; set; }

    /// <summary>
    /// Gets the URI of the file used as thumbnail for this group
    /// </summary>
    public Uri ThumbnailUri
    {
      get
      {
        // Needs ArcGISPortal to be set. A group built without Init throws here whenever
        // ThumbnailPath is non-empty.
        return String.IsNullOrEmpty(ThumbnailPath) ? null : 
          this.ArcGISPortal.CreateImageUri(this.ArcGISPortal.UrlAppend(ThumbnailUrlPath, Id, ThumbnailPath));
      }
    }

    /// <summary>
    /// value indicating when the group was created. 
    /// Time is measured as the number of milliseconds since the Unix epoch of 1/1/1970.
    /// </summary>
    [DataMember(Name = "created")]
    internal Int64 Created { get; set; }

    /// <summary>
    /// The value indicating when the group was last modified. 
    /// Time is measured as the number of milliseconds since the Unix epoch of 1/1/1970.
    /// </summary>
    [DataMember(Name = "modified")]
    internal Int64 Modified { get; set; }

    /// <summary>
    /// An indicator of the access level for the group.
    /// </summary>
    [DataMember(Name = "access")]
    internal String AccessInternal { get; set; }

    /// <summary>
    /// Information about the user's relationship to the group.
    /// </summary>
    [DataMember(Name = "userMembership", IsRequired = false)]
    internal UserMembership UserMemberShipInternal { get; set; }


    /// <summary>
    /// Indicates whether the group is user's default Favorites group.
    /// </summary>
    [DataMember(Name = "isFav", IsRequired = false)]
    public Boolean IsFavorites { get; internal set; }

    /// <summary>
    /// The date the group was created (UTC).
    /// </summary>
    public DateTime CreationDate { get; internal set; }

    /// <summary>
    /// The date the group was last modified (UTC).
    /// </summary>
    public DateTime ModificationDate { get; internal set; }

    /// <summary>
    /// An indicator of the access level for the group.
    /// </summary>
    public PortalAccess? Access { get; internal set; }

    /// <summary>
    /// The item sorting order.
    /// </summary>
    public QuerySortOrder SortOrder { get; internal set; }

    /// <summary>
    /// Gets the users in the specified group. It is accessible only to the group owner and 
    /// administrators. Only public items are returned by this function.
    /// </summary>
    /// <returns>Returns the users in the group</returns>
    public Task<ArcGISPortalGroupUsers> GetGroupUsersAsync()
    {
      return GetGroupUsersAsync(CancellationToken.None);
    }

    /// <summary>
    /// Gets the users in the specified group. It is accessible only to the group owner and 
    /// administrators. Only public items are returned by this function.
    /// </summary>
    /// <param name="cancellationToken">A cancellation token to observe while waiting fot the task to complete.</param>
    /// <returns>Returns the users in the group</returns>
    public Task<ArcGISPortalGroupUsers> GetGroupUsersAsync(CancellationToken cancellationToken)
    {
      // build the url
      var url = ArcGISPortal.UrlAppend(UsersUrlPath, Id);

      // make a request
      return WebRequestJson<ArcGISPortalGroupUsers>
                .GetData(this.ArcGISPortal, url, cancellationToken)
                .Finalize((result) =>
                {
                  // A null response passes straight through as a null result.
                  if (result != null)
                  {
                    // initialize this from the result
                    result.ArcGISPortalGroup = this;
                  }

                  // indicate the object was located
                  return result;
                });
    }

    /// <summary>
    /// Gets the items in the specified group. 
    /// If the request is issued by the owner or administrator of the group, both private and public items are returned. 
    /// Otherwise, only public items are returned.
    /// </summary>
    /// <returns>Returns the items in the group</returns>
    public Task<IEnumerable<ArcGISPortalItem>> GetItemsAsync()
    {
      return GetItemsAsync(CancellationToken.None);
    }

    /// <summary>
    /// Gets the items in the specified group. 
    /// If the request is issued by the owner or administrator of the group, both private and public items are returned. 
    /// Otherwise, only public items are returned.
    /// </summary>
    /// <param name="cancellationToken">A cancellation token to observe while waiting fot the task to complete.</param>
    /// <returns>Returns the items in the group</returns>
    public Task<IEnumerable<ArcGISPortalItem>> GetItemsAsync(CancellationToken cancellationToken)
    {
      // build the url
      var url = ArcGISPortal.UrlAppend(ItemsUrlPath, Id);

      // make a request
      return WebRequestJson<DataContracts.EnumOfItems>
                .GetData(this.ArcGISPortal, url, cancellationToken)
                .FinalizeNewResult((result) =>
                {
                  // A null response or a null item list both give null, not an empty sequence.
                  // Each item is given the portal because it is not part of the serialized data.
                  var items = result != null ? result.Items : null;
                  if (items != null)
                    foreach (var item in items)
                      item.Init(this.ArcGISPortal);
                  return items;
                });
    }

    /// <summary>
    /// Gets user's membership in the group.
    /// </summary>
    /// <returns>Returns the user's mamebership</returns>
    public Task<UserMembership> GetUserMemberShipAsync()
    {
      return GetUserMemberShipAsync(CancellationToken.None);
    }

    /// <summary>
    /// Gets the user's membership in the specified group.
    /// </summary>
    /// <param name="cancellationToken">A cancellation token to observe while waiting fot the task to complete.</param>
    /// <returns>Returns the user's mamebership</returns>
    public Task<UserMembership> GetUserMemberShipAsync(CancellationToken cancellationToken)
    {
      // build the url
      var url = ArcGISPortal.UrlAppend(UserMemberShipUrlPath, Id);

      // make a request
      return WebRequestJson<ArcGISPortalGroup>
                .GetData(this.ArcGISPortal, url, cancellationToken)
                .FinalizeNewResult((result) =>
                {
                  // Uses the same group resource as the details request and keeps only the
                  // userMembership part. It is null when the response omits it.
                  return result != null ? result.UserMemberShipInternal : null;
                });
    }

    //// =========================== methods that need to be invoked to convert from DataContracts to local member variables at serialize and deserialize

    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      // convert from raw data to other variables
      this.CreationDate = DateSerializer.Deserialize(this.Created);
      this.ModificationDate = DateSerializer.Deserialize(this.Modified);
      // Access is nullable, so a missing or unknown access string can be kept as no value.
      this.Access = EnumSerializer<PortalAccess?>.Deserialize(this.AccessInternal);
      this.SortOrder = EnumSerializer<QuerySortOrder>.Deserialize(this.SortOrderInternal);
    }

    /// <summary>
    /// The raw fields are rebuilt from the public properties before writing, so changes made only
    /// to Created, Modified or the internal strings are lost.
    /// </summary>
    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      // convert from other variables to raw data
      this.Created = (Int64)DateSerializer.Serialize(this.CreationDate);
      this.Modified = (Int64)DateSerializer.Serialize(this.ModificationDate);
      this.AccessInternal = EnumSerializer<PortalAccess?>.Serialize(this.Access);
      this.SortOrderInternal = EnumSerializer<QuerySortOrder>.Serialize(this.SortOrder);
    }

    private void InitFrom(ArcGISPortalGroup from)
    {
      // copy the member variable by reflection
      ReflectionInitFrom(from);
    }

    /// <summary>
    /// Copies every declared instance field from the fetched group onto this one, including the
    /// compiler backing fields of the auto-properties. Fields of type ArcGISPortal are skipped so
    /// the portal set by CreateAsync survives. Static and const fields are skipped because they
    /// cannot or need not be copied per instance.
    /// </summary>
    private void ReflectionInitFrom(ArcGISPortalGroup from)
    {
      // all the field that are declared, not inherited
      var fields = from.GetType().GetTypeInfo().DeclaredFields;
      // filter to select which fields we want to work on
      foreach (var fi in fields.Where(fi =>
      {
        // A field named "_isinitialized" in any letter case is also left alone. The name test is
        // ordinal, so renaming that field would make it be overwritten.
        return
        // don't want to copy over the host
            fi.FieldType != typeof(ArcGISPortal) &&
        // don't want to flip the intialized flag
            !fi.Name.Equals("_isinitialized", StringComparison.OrdinalIgnoreCase);
      }))
      {
        // do not work on static and literal fields
        if (!fi.IsStatic && !fi.IsLiteral)
          // copy fields from other to this
          fi.SetValue(this, fi.GetValue(from));
      }
    }

    /// <summary>
    /// Always overwrites the caller's Limit with 5, so the SearchParameters object passed in is
    /// changed after the call. The continuation runs even if the search faulted, and task.Result
    /// then rethrows that fault wrapped in an AggregateException.
    /// </summary>
    internal static Task<ArcGISPortalGroup> SearchGroupForFeaturedQuery(ArcGISPortal arcGISPortal, SearchParameters searchParameters, CancellationToken cancellationToken)
    {
      // update the search parameters - the caller is unaware of the murky business of search, lets get the first 5 items and find the one that matches search criteria
      searchParameters.Limit = 5;
      return arcGISPortal.SearchGroupsAsync(searchParameters, cancellationToken).ContinueWith<ArcGISPortalGroup>((task) =>
      {
        var result = task.Result;
        // if invalid then inform the caller
        if (result == null || result.Results == null || !result.Results.Any())
          throw new InvalidOperationException(String.Format(ResDictionary.GetString("Portal_NoGroupDriveContent")));
        // get the search results
        var searchResults = result.Results;
        // filter out what ever we need to filter out
        string title = null;
        // A title is only looked for when there is more than one result; a single result is
        // returned as is.
        if (searchResults.Count() > 1)
        {
          // Takes the text after the first title:" and up to the next quote. For the query owner:x
          // title:"Maps" the title is Maps. If there is no closing quote, the rest of the string
          // is used. A null QueryString throws here.
          var qstring = searchParameters.QueryString;
          var index = qstring.IndexOf("title:\"", StringComparison.OrdinalIgnoreCase);
          if (index >= 0)
          {
            title = qstring.Substring(index + "title:\"".Length);
            index = title.IndexOf("\"", StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
              title = title.Substring(0, index);
          }
        }
        // The title match is exact and case-sensitive. When nothing matches, or no title was
        // found, the first search result is used.
        var itemInfo = String.IsNullOrEmpty(title) ? null : searchResults.FirstOrDefault((item) => item.Title == title);
        return itemInfo ?? searchResults.First();
      }, cancellationToken);
    }
  }
}
