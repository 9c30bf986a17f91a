using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Portal.DataContracts;
using ESRI.ArcGIS.Client.Portal.Utils;

namespace ESRI.ArcGIS.Client.Portal
{
    /// <summary>
    /// An ArcGIS Portal group.
    ///</summary>
    [DataContract]
    public sealed class ArcGISPortalGroup
    {
        private const string GroupUrlPath = "community/groups/{0}";
        internal const string SearchOperation = "community/groups";
        private const string UsersUrlPath = "community/groups/{0}/users";
        private const string ItemsUrlPath = "content/groups/{0}";
        private const string UserMemberShipUrlPath = "community/groups/{0}";
        private const string ThumbnailUrlPath = "community/groups/{0}/info/{1}";

        private string _id;

        /// <summary>
        /// Constructs an ArcGISPortalGroup object.
        /// </summary>
        public ArcGISPortalGroup(ArcGISPortal arcGISPortal)
        {
            if (arcGISPortal == null)
                throw new ArgumentNullException("arcGISPortal");

            ArcGISPortal = arcGISPortal;
        }

        /// <summary>
        /// Reference to the containing <see cref="ArcGISPortal"/>.
        /// </summary>
        public ArcGISPortal ArcGISPortal { get; private set; }

        /// <summary>
        /// Gets the details of a group.
        /// </summary>
        public Task<ArcGISPortalGroup> InitializeTaskAsync(string id = null)
        {
            // A null id keeps the current Id, so a group whose Id is already set can be reloaded
            // by passing nothing. Passing a different id clears earlier loaded data first, through
            // the Id setter.
            if (id != null)
                Id = id; // note, set the Id, this may resets the initialization

            var url = ArcGISPortal.UrlAppend(GroupUrlPath, Id);
            return
                WebRequestJson<ArcGISPortalGroup>.GetData(ArcGISPortal, url)
                .Finalize((result) =>
                {
                    if (result != null)
                    {
                        // The fetched group is a separate instance built by the deserializer; its
                        // fields are copied into this one so callers holding this reference see
                        // the loaded details. Init then marks it initialized.
                        InitFrom(result);
                        Init(ArcGISPortal);
                    }

                    // This instance is always returned, even when the request produced no result,
                    // in which case it stays uninitialized.
                    return this; // return self
                });
        }

        /// <summary>
        /// Gets the details of a group.
        /// </summary>
        public void InitializeAsync(string id, Action<ArcGISPortalGroup, Exception> callback)
        {
            if (id != null)
                Id = id; // note, set the Id, this may resets the initialization

            var wr = new WebRequestJson<ArcGISPortalGroup>();
            var url = ArcGISPortal.UrlAppend(GroupUrlPath, Id);
            wr.GetData(ArcGISPortal, url, (result, error) =>
            {
                    if (result != null)
                    {
                        InitFrom(result);
                        Init(ArcGISPortal);
                    }

                    // The callback gets this instance together with any error; when the result was
                    // null the instance is left unchanged.
                    if (callback != null) callback(this, error);
            });
        }

        internal void Init(ArcGISPortal arcGISPortal)
        {
            ArcGISPortal = arcGISPortal;
            IsInitialized = true;
        }

        /// <summary>
        /// Gets if the ArcGISPortalGroup has been inited.
        /// </summary>
        public bool IsInitialized { get; internal set; }

        private void ResetInitialize()
        {
            // Only an initialized group is cleared, so setting Id on a group that was never loaded
            // keeps whatever other values it already holds.
            if (IsInitialized)
            {
                // A new group built on the same portal has default values everywhere, so copying
                // it over this instance clears all previously loaded details while keeping
                // ArcGISPortal.
                InitFrom(new ArcGISPortalGroup(ArcGISPortal));
                IsInitialized = false;
            }
        }

        /// <summary>
        /// The unique identifier of this group.
        /// </summary>
        [DataMember(Name = "id", IsRequired = true)]
        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The reset has to run before _id is assigned: ResetInitialize copies a fresh
                    // group over every field, including _id, so assigning first would have the new
                    // id wiped back to null.
                    ResetInitialize();
                    _id = value;
                }
            }
        }

        /// <summary>
        /// The name of this group.
        /// </summary>
        [DataMember(Name = "title", IsRequired = true)]
        public string Title { get; internal set; }

        /// <summary>
        /// Indicates whether this group is by invitation only.
        /// </summary>
        [DataMember(Name = "isInvitationOnly")]
        public bool IsInvitationOnly { get; internal set; }

        /// <summary>
        /// The user account that owns this group, i.e. created the group.
        /// </summary>
        [DataMember(Name = "owner")]
        public string Owner { get; internal set; }

        /// <summary>
        /// The description of this group.
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; internal set; }

        /// <summary>
        /// Snippet of description for this group.
        /// </summary>
        [DataMember(Name = "snippet")]
        public string Snippet { get; internal set; }

        /// <summary>
        /// Tags to attribute to the group.
        /// </summary>
        [DataMember(Name = "tags")]
        public IEnumerable<string> Tags { get; internal set; }

        /// <summary>
        /// Indicates whether the group is view only.
        /// </summary>
        [DataMember(Name = "isViewOnly")]
        public bool IsViewOnly { get; internal set; }

        /// <summary>
        /// Gets the name of the field used to sort the content.
        /// </summary>
        [DataMember(Name = "sortField")]
        public string SortField { get; internal set; }

        /// <summary>
        /// Gets the sort order.
        /// </summary>
        [DataMember(Name = "sortOrder")]
        internal string SortOrderInternal { get; set; }

        /// <summary>
        /// Email address or telephone number for users to contact group owners.
        /// </summary>
        [DataMember(Name = "phone")]
        public string Phone { get; internal set; }

        /// <summary>
        /// The path to the thumbnail image.
        /// </summary>
        [DataMember(Name = "thumbnail")]
        internal string ThumbnailPath { get; set; }

        /// <summary>
        /// Gets the creation time.
        /// </summary>
        [DataMember(Name = "created")]
        internal long Created { get; set; }

        /// <summary>
        /// Gets the last modification time.
        /// </summary>
        [DataMember(Name = "modified")]
        internal long Modified { get; set; }

        /// <summary>
        /// Determines the level of access to groups.
        /// </summary>
        [DataMember(Name = "access")]
        internal string AccessInternal { get; set; }

        /// <summary>
        /// Gets the user member ship for the group.
        /// </summary>
        [DataMember(Name = "userMembership", IsRequired = false)]
        internal UserMembership UserMemberShipInternal { get; set; }

        /// <summary>
        /// Indicates if the group is a favorite of the user.
        /// </summary>
        [DataMember(Name = "isFav", IsRequired = false)]
        public bool IsFavorites { get; internal set; }

        /// <summary>
        /// Gets the creation date.
        /// </summary>
        public DateTime CreationDate { get; internal set; }

        /// <summary>
        /// Gets the modification date.
        /// </summary>
        public DateTime ModificationDate { get; internal set; }

        /// <summary>
        /// Gets the URI to the group's thumbnail image.
        /// </summary>
        public Uri ThumbnailUri
        {
            get
            {
                // An empty or missing thumbnail path gives a null Uri rather than an address
                // ending in an empty file name. For example Id "abc" and path "t.png" produce
                // community/groups/abc/info/t.png appended to the portal address.
                return string.IsNullOrEmpty(ThumbnailPath) ?
                    null :
                    ArcGISPortal.CreateImageUri(ArcGISPortal.UrlAppend(ThumbnailUrlPath, Id, ThumbnailPath));
            }
        }

        /// <summary>
        /// Gets the level of access.
        /// </summary>
        public PortalAccess? Access { get; internal set; }

        /// <summary>
        /// Gets the sorting order.
        /// </summary>
        public QuerySortOrder SortOrder { get; internal set; }

        /// <summary>
        /// Request the users in a group and their membership
        /// </summary>
        public Task<ArcGISPortalGroupUsers> GetGroupUsersTaskAsync()
        {
            var url = ArcGISPortal.UrlAppend(UsersUrlPath, Id);
            return
                WebRequestJson<ArcGISPortalGroupUsers>.GetData(ArcGISPortal, url)
                .Finalize((result) =>
                {
                    // Links the users list back to this group so callers can reach the group from
                    // the result.
                    if (result != null)
                        result.ArcGISPortalGroup = this;
                    return result;
                });
        }

        /// <summary>
        /// Request the users in a group and their membership
        /// </summary>
        public void GetGroupUsersAsync(Action<ArcGISPortalGroupUsers, Exception> callback)
        {
            // The callback is required here and in the other callback-based requests, unlike
            // InitializeAsync, which accepts a null callback.
            if (callback == null) throw new ArgumentNullException("callback");

            var wr = new WebRequestJson<ArcGISPortalGroupUsers>();
            var url = ArcGISPortal.UrlAppend(UsersUrlPath, Id);
            wr.GetData(ArcGISPortal, url, (result, error) =>
                {
                    if (result != null)
                        result.ArcGISPortalGroup = this;
                    callback(result, error);
                });
        }

        /// <summary>
        /// Request the items in a group
        /// </summary>
        public Task<IEnumerable<ArcGISPortalItem>> GetItemsTaskAsync()
        {
            var url = ArcGISPortal.UrlAppend(ItemsUrlPath, Id);
            return
                WebRequestJson<EnumOfItems>.GetData(ArcGISPortal, url)
                .FinalizeNewResult((result) =>
                {
                    // A null response or a response without items both give a null sequence rather
                    // than an empty one. Each item gets the portal reference before it is handed
                    // out.
                    var te = result == null ? null : result.Items;
                    if (te != null)
                    {
                        foreach (var item in te)
                            item.Init(ArcGISPortal);
                    }
                    return te;
                });
        }

        /// <summary>
        /// Request the items in a group
        /// </summary>
        public void GetItemsAsync(Action<IEnumerable<ArcGISPortalItem>, Exception> callback)
        {
            if (callback == null) throw new ArgumentNullException("callback");

            var wr = new WebRequestJson<EnumOfItems>();
            var url = ArcGISPortal.UrlAppend(ItemsUrlPath, Id);
            wr.GetData(ArcGISPortal, url, (result, error) =>
                {
                    var te = result == null ? null : result.Items;
                    if (te != null)
                    {
                        foreach (var item in te)
                            item.Init(ArcGISPortal);
                    }
                    callback(te, error);
                });
        }

        /// <summary>
        /// Gets the UserMemberShip for the current group.
        /// </summary>
        public Task<UserMembership> GetUserMemberShipTaskAsync()
        {
            var url = ArcGISPortal.UrlAppend(UserMemberShipUrlPath, Id);
            return
                WebRequestJson<ArcGISPortalGroup>.GetData(ArcGISPortal, url, false)
                .FinalizeNewResult((result) =>
                {
                    if (result != null)
                        return result.UserMemberShipInternal;
                    return null;
                });
        }

        /// <summary>
        /// Gets the UserMemberShip for the current group.
        /// </summary>
        public void GetUserMemberShipAsync(Action<UserMembership, Exception> callback)
        {
            if (callback == null) throw new ArgumentNullException("callback");

            var wr = new WebRequestJson<ArcGISPortalGroup>();
            var url = ArcGISPortal.UrlAppend(UserMemberShipUrlPath, Id);
            wr.GetData(ArcGISPortal, url, (result, error) =>
                {
                    var r = result == null ? null : result.UserMemberShipInternal;
                    callback(r, error);
                });
        }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // Created and Modified arrive as numeric timestamps and access and sortOrder as
            // strings; the public DateTime and enum properties are filled here because they carry
            // no DataMember attribute.
            CreationDate = DateSerializer.Deserialize(Created);
            ModificationDate = DateSerializer.Deserialize(Modified);
            Access = EnumSerializer<PortalAccess?>.Deserialize(AccessInternal);
            SortOrder = EnumSerializer<QuerySortOrder>.Deserialize(SortOrderInternal);
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // Mirrors OnDeserialized so the public properties are written back into the raw
            // members before they are serialized.
            Created = (long)DateSerializer.Serialize(CreationDate);
            Modified = (long)DateSerializer.Serialize(ModificationDate);
            AccessInternal = EnumSerializer<PortalAccess?>.Serialize(Access);
            SortOrderInternal = EnumSerializer<QuerySortOrder>.Serialize(SortOrder);
        }

        private void InitFrom(ArcGISPortalGroup from)
        {
            ReflectionInitFrom(from);
        }

        private void ReflectionInitFrom(ArcGISPortalGroup from)
        {
            // get only the instance fields, since the group is inits it may contains user defined field that must be preserved
            var fields = from.GetType().GetFields(
                BindingFlags.NonPublic |
                BindingFlags.Public |
                BindingFlags.Instance
                );

            foreach (var field in fields
                .Where(fi => fi.FieldType != typeof(ArcGISPortal) && !fi.Name.Equals("_isinitialized", StringComparison.OrdinalIgnoreCase))
                )
            {
                // Copies every instance field, including compiler-generated backing fields of
                // auto-properties, so all data members and the converted CreationDate,
                // ModificationDate, Access and SortOrder move over together. Fields of type
                // ArcGISPortal are skipped so the target keeps its own portal reference. Fields
                // named _isinitialized in any casing are also skipped.
                field.SetValue(this, field.GetValue(from));
            }
        }

        internal static Task<ArcGISPortalGroup> SearchGroupForFeaturedQuery(ArcGISPortal arcGISPortal, SearchParameters searchParameters)
        {
            // to find the featured group, take the first result from display group
            searchParameters.Limit = 5; // to expediate the query fetch the first 5 matches only

            return
                arcGISPortal.SearchGroupsTaskAsync(searchParameters)
                .ContinueWith((task) =>
                {
                    SearchResultInfo<ArcGISPortalGroup> result = task.Result;
                    // An empty or missing result turns into a thrown exception, which faults the
                    // returned task. A failed search also faults it, since reading task.Result
                    // rethrows the error wrapped in an AggregateException.
                    if (result == null || result.Results == null || !result.Results.Any())
                    {
                        throw new Exception("There is no group that drives the featured content.");
                    }

                    var groups = result.Results;

                    // when several groups match, prefer the one whose title is in the query string
                    string title = null;
                    // The title is only extracted when more than one group matched; a single match
                    // is returned directly. For example, the query string title:"Featured Maps"
                    // AND owner:x gives the title Featured Maps. If there is no closing quote, the
                    // rest of the string becomes the title.
                    if (groups.Count() > 1)
                    {
                        var qs = searchParameters.QueryString;
                        var i = qs.IndexOf(@"title:""", StringComparison.InvariantCulture);
                        if (i >= 0)
                        {
                            title = qs.Substring(i + @"title:""".Length);
                            i = title.IndexOf(@"""", StringComparison.InvariantCulture);
                            if (i >= 0)
                            {
                                title = title.Substring(0, i);
                            }
                        }
                    }

                    // The comparison is exact and case-sensitive; when no title matches, the first
                    // search result is used.
                    var groupId  = string.IsNullOrEmpty(title) ? null : groups.FirstOrDefault(g => g.Title == title);
                    return groupId ?? groups.First();
                });
        }

        internal static void SearchGroupForFeaturedQuery(ArcGISPortal arcGISPortal, SearchParameters searchParameters, Action<ArcGISPortalGroup, Exception> callback)
        {
            // to find the featured group, take the first result from display group
            searchParameters.Limit = 5; // to expediate the query fetch the first 5 matches only

            arcGISPortal.SearchGroupsAsync(searchParameters, (result, error) =>
                {
                    // With no error but an empty result, the callback still receives an exception,
                    // so callers always see either a group or an error.
                    if (error != null || result == null || result.Results == null || !result.Results.Any())
                    {
                        // The callback gets a null group together with either the search error or
                        // a new exception that has no message.
                        callback(null, error ?? new Exception());
                        return;
                    }

                    var groups = result.Results;

                    // when several groups match, prefer the one whose title is in the query string
                    string title = null;
                    if (groups.Count() > 1)
                    {
                        var qs = searchParameters.QueryString;
                        var i = qs.IndexOf(@"title:""", StringComparison.InvariantCulture);
                        if (i >= 0)
                        {
                            title = qs.Substring(i + @"title:""".Length);
                            i = title.IndexOf(@"""", StringComparison.InvariantCulture);
                            if (i >= 0)
                            {
                                title = title.Substring(0, i);
                            }
                        }
                    }

                    var groupId  = string.IsNullOrEmpty(title) ? null : groups.FirstOrDefault(g => g.Title == title);
                    groupId = groupId ?? groups.First();
                    callback(groupId, null);
                });
        }
    }

    /// <summary>
    /// An ArcGISPortal Group to retrieve the <see cref="ArcGISPortalGroupUsers"/>.
    /// </summary>
    [DataContract]
    public sealed class ArcGISPortalGroupUsers
    {
        internal ArcGISPortalGroupUsers() {}

        /// <summary>
        /// The parent <see cref="ArcGISPortalGroup"/>.
        /// </summary>
        public ArcGISPortalGroup ArcGISPortalGroup { get; internal set; }

        /// <summary>
        /// Owner of the group.
        /// </summary>
        [DataMember(Name = "owner")]
        public string Owner { get; internal set; }

        /// <summary>
        /// The group administrators.
        /// </summary>
        [DataMember(Name = "admins")]
        public IEnumerable<string> Admins { get; internal set; }

        /// <summary>
        /// The group members.
        /// </summary>
        [DataMember(Name = "users")]
        public IEnumerable<string> Users { get; internal set; }
    }
}
