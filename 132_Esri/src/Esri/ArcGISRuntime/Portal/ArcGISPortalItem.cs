using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Portal.DataContracts;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Portal.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Represents a holder of some ArcGIS contents
    /// </summary>
    [DataContract]
    public sealed class ArcGISPortalItem : INotifyPropertyChanged
    {
        #region Private fields

        private const string ItemUrlPath = "content/items/{0}";
        private const string UserItemUrlPath = "content/users/{0}/items/{1}";
        private const string UserItemWithFolderUrlPath = "content/users/{0}/{1}/items/{2}";
        internal const string SearchOperation = "search";
        private const string CommentsUrlPath = "content/items/{0}/comments";
        private const string AddCommentUrlPath = "content/items/{0}/addComment";
        private const string RatingUrlPath = "content/items/{0}/rating";
        private const string AddRatingUrlPath = "content/items/{0}/addRating";
        private const string DeleteRatingUrlPath = "content/items/{0}/deleteRating";
        private const string GroupsUrlPath = "content/items/{0}/groups";
        private const string ThumbnailUrlPath = "content/items/{0}/info/{1}";
        private const string DataUrlPath = "content/items/{0}/data";
        private const string RelatedItemsUrlPath = "content/items/{0}/relatedItems";
        private const string ShareItemUrlPath = "content/items/{0}/share";
        private const string UnshareItemUrlPath = "content/items/{0}/unshare";
        /// <summary>
        /// The owner-path templates take a complete user item path as {0} rather than an item id.
        /// </summary>
        private const string ShareOwnedItemUrlPath = "{0}/share";
        private const string UnshareOwnedItemUrlPath = "{0}/unshare";
        private const string UpdateItemUrlPath = "{0}/update";
        private const string DeleteItemUrlPath = "{0}/delete";

        private ItemType _type;
        private string _typeName;
        private string _title;
        private string _description;
        private string _accessInformation;
        private string _licenseInfo;
        private IEnumerable<string> _tags;
        private string _snippet;
        private string _url;
        private string _culture;
        private IEnumerable<string> _typeKeywords;
        private Envelope _extent;
        private string _spatialReferenceName;

        #endregion

        #region Public constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="arcGISPortal">The Portal</param>
        /// <param name="itemType">Type of this Item</param>
        /// <param name="title">Title of this Item</param>
        public ArcGISPortalItem(ArcGISPortal arcGISPortal, ItemType itemType, string title)
            : this()
        {
            // A portal is required. The title may be null.
            if (arcGISPortal == null) throw new ArgumentNullException("arcGISPortal");
            ArcGISPortal = arcGISPortal;
            Type = itemType;
            Title = title;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal ArcGISPortalItem()
        { }

        #endregion

        #region Public static methods

        /// <summary>
        /// Retrieves the specified item from a server 
        /// </summary>
        /// <param name="arcGISPortal">The Portal instance</param>
        /// <param name="itemId">Id of the item to fetch</param>
        /// <returns>The ArcGISPortalItem instance</returns>
        public static Task<ArcGISPortalItem> CreateAsync(ArcGISPortal arcGISPortal, string itemId)
        {
            return CreateAsync(arcGISPortal, itemId, CancellationToken.None);
        }

        /// <summary>
        /// Retrieves the specified item from a server 
        /// </summary>
        /// <param name="arcGISPortal">The Portal instance</param>
        /// <param name="itemId">Id of the item to fetch</param>
        /// <param name="cancellationToken">The token to cancel the operation</param>
        /// <returns>The ArcGISPortalItem instance</returns>
        public static Task<ArcGISPortalItem> CreateAsync(ArcGISPortal arcGISPortal, string itemId, CancellationToken cancellationToken)
        {
            if (arcGISPortal == null) throw new ArgumentNullException("arcGISPortal");
            if (string.IsNullOrEmpty(itemId)) throw new ArgumentNullException("itemId");
            // The instance starts with only Id and portal. InitializeAsync fills in the rest from
            // the server. An empty id is rejected the same way as a null one.
            var taskSource = new ArcGISPortalItem { Id = itemId, ArcGISPortal = arcGISPortal };
            return taskSource.InitializeAsync(cancellationToken);
        }

        #endregion

        #region Other public methods

        /// <summary>
        /// The Portal that provides this item
        /// </summary>
        public ArcGISPortal ArcGISPortal { get; set; }

        /// <summary>
        /// Initialize this
        /// </summary>
        private Task<ArcGISPortalItem> InitializeAsync(CancellationToken cancellationToken)
        {
            var url = ArcGISPortal.UrlAppend(ItemUrlPath, this.Id);
            return WebRequestJson<ArcGISPortalItem>.GetData(ArcGISPortal, url, cancellationToken).Finalize(result =>
            {
                if (result != null)
                {
                    // Fields are copied first. The portal is then set again because the copy skips
                    // fields typed as ArcGISPortal.
                    InitFrom(result);
                    Init(ArcGISPortal);
                }

                // Always returns this instance, never the fetched copy. When nothing was fetched,
                // the item keeps only its Id and portal.
                return this;
            });
        }

        internal void Init(ArcGISPortal arcGISPortal)
        {
            ArcGISPortal = arcGISPortal;
        }

        #endregion
        #region Public properties

        /// <summary>
        /// An identifier for the item
        /// </summary>
        [DataMember(Name = "id", IsRequired = false)]
        public string Id { get; internal set; }

        /// <summary>
        /// An identifier that is a more "readable" form of id()
        /// </summary>
        [DataMember(Name = "name", IsRequired = false)]
        public string Name { get; internal set; }

        /// <summary>
        /// The username of the owner of the item
        /// </summary>
        [DataMember(Name = "owner")]
        public string Owner { get; internal set; }

        /// <summary>
        /// The creation date of the item
        /// </summary>
        [DataMember(Name = "created", IsRequired = false)]
        internal double Created { get; set; }

        /// <summary>
        /// The upload date of the item
        /// </summary>
        [DataMember(Name = "uploaded", IsRequired = false)]
        internal double Uploaded { get; set; }

        /// <summary>
        /// The last modification date of the item
        /// </summary>
        [DataMember(Name = "modified", IsRequired = false)]
        internal double Modified { get; set; }

        /// <summary>
        /// An identifier for the item defined by the source file from which it came (e.g. Portal, ArcGIS.com, or dataFiles
        /// </summary>
        [DataMember(Name = "guid")]
        public string Guid { get; internal set; }

        /// <summary>
        /// A title of the item portal 
        /// </summary>
        [DataMember(Name = "title", IsRequired = true)]
        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// The type of the item as a string
        /// </summary>
        /// <seealso cref="Type"/>
        [DataMember(Name = "type")]
        public string TypeName
        {
            get { return _typeName; }
            set
            {
                if (_typeName != value)
                {
                    _typeName = value;
                    // Updates the _type field directly rather than through Type, so the two
                    // setters do not call each other. Both notifications are raised.
                    _type = EnumSerializer<ItemType>.Deserialize(_typeName);
                    OnPropertyChanged("TypeName"); OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// The keywords associated with the item
        /// </summary>
        [DataMember(Name = "typeKeywords", IsRequired = false)]
        public IEnumerable<string> TypeKeywords
        {
            get { return _typeKeywords; }
            set
            {
                // Compared by reference. Changing the same collection in place and assigning it
                // again raises no notification.
                if (ReferenceEquals(_typeKeywords, value)) return;
                _typeKeywords = value;
                OnPropertyChanged("TypeKeywords");
            }
        }

        /// <summary>
        /// The description of the item
        /// </summary>
        [DataMember(Name = "description", IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// The keywords that highlight the subject of the item
        /// </summary>
        [DataMember(Name = "tags", IsRequired = false)]
        public IEnumerable<string> Tags
        {
            get { return _tags; }
            set
            {
                // Compared by reference, as with TypeKeywords.
                if (ReferenceEquals(_tags, value)) return;
                _tags = value;
                OnPropertyChanged("Tags");
            }
        }

        /// <summary>
        /// The summary of the item
        /// </summary>
        [DataMember(Name = "snippet", IsRequired = false)]
        public string Snippet
        {
            get { return _snippet; }
            set
            {
                if (_snippet != value)
                {
                    _snippet = value;
                    OnPropertyChanged("Snippet");
                }
            }
        }

        /// <summary>
        /// The path to the large thumbnail relative to InfoUrlPath
        /// </summary>
        [DataMember(Name = "largeThumbnail", IsRequired = false)]
        internal string LargeThumbnailPath { get; set; }

        /// <summary>
        /// The path to the banner relative to InfoUrlPath
        /// </summary>
        [DataMember(Name = "banner", IsRequired = false)]
        internal string BannerPath { get; set; }

        /// <summary>
        /// The path to the screenshots relative to InfoUrlPath
        /// </summary>
        [DataMember(Name = "screenshots", IsRequired = false)]
        internal string[] ScreenShotsPaths { get; set; }

        /// <summary>
        /// The path to the thumbnail relative to InfoUrlPath
        /// </summary>
        [DataMember(Name = "thumbnail", IsRequired = false)]
        internal string ThumbnailPath { get; set; }

        /// <summary>
        /// The extent of the item
        /// </summary>
        [DataMember(Name = "extent", IsRequired = false)]
        internal double[][] ExtentInternal { get; set; }

        /// <summary>
        /// The spatial reference system of the item
        /// </summary>
        [DataMember(Name = "spatialReference", IsRequired = false)]
        public string SpatialReferenceName
        {
            get { return _spatialReferenceName; }
            set
            {
                if (_spatialReferenceName != value)
                {
                    _spatialReferenceName = value;
                    OnPropertyChanged("SpatialReferenceName");
                }
            }
        }

        /// <summary>
        /// Information on the source(s) of the item (e.g. author, vendor, etc.)
        /// </summary>
        [DataMember(Name = "accessInformation", IsRequired = false)]
        public string AccessInformation
        {
            get { return _accessInformation; }
            set
            {
                if (_accessInformation != value)
                {
                    _accessInformation = value;
                    OnPropertyChanged("AccessInformation");
                }
            }
        }

        /// <summary>
        /// Any license information or restrictions regarding the item's contents
        /// </summary>
        [DataMember(Name = "licenseInfo", IsRequired = false)]
        public string LicenseInfo
        {
            get { return _licenseInfo; }
            set
            {
                if (_licenseInfo != value)
                {
                    _licenseInfo = value;
                    OnPropertyChanged("LicenseInfo");
                }
            }
        }

        [DataMember(Name = "url", IsRequired = false)]
        public string Url
        {
            get { return _url; }
            set
            {
                if (_url != value)
                {
                    _url = value;
                    OnPropertyChanged("Url");
                }
            }
        }

        [DataMember(Name = "culture", IsRequired = false)]
        public string Culture
        {
            get { return _culture; }
            set
            {
                if (_culture != value)
                {
                    _culture = value;
                    OnPropertyChanged("Culture");
                }
            }
        }

        /// <summary>
        /// The access level to this item of the user currently authenticated
        /// </summary>
        [DataMember(Name = "access", IsRequired = false)]
        internal string AccessInternal { get; set; }

        /// <summary>
        /// The size in bytes of the item's data within the portal
        /// </summary>
        [DataMember(Name = "size", IsRequired = false)]
        public long Size { get; internal set; }

        /// <summary>
        /// The number of comments made on the item
        /// </summary>
        [DataMember(Name = "numComments", IsRequired = false)]
        public int NumComments { get; internal set; }

        /// <summary>
        /// The number of ratings that have been registered for this item
        /// </summary>
        [DataMember(Name = "numRatings", IsRequired = false)]
        public int NumRatings { get; internal set; }

        /// <summary>
        /// The total cumulative views that the item has received in the portal
        /// </summary>
        [DataMember(Name = "numViews", IsRequired = false)]
        public int NumViews { get; internal set; }

        [DataMember(Name = "avgRating", IsRequired = false)]
        public double AvgRating { get; internal set; }

        /// <summary>
        /// Whether comments are allowed on the item
        /// </summary>
        [DataMember(Name = "commentsEnabled", IsRequired = false)]
        public bool IsCommentsEnabled { get; internal set; }

        /// <summary>
        /// Whether the item will be included in listings on the portal home page
        /// </summary>
        [DataMember(Name = "listed", IsRequired = false)]
        public bool IsListed { get; internal set; }

        /// <summary>
        /// Whether the item is protected from accidental deletion.
        /// </summary>
        [DataMember(Name = "protected", IsRequired = false)]
        public bool IsProtected { get; internal set; }

        /// <summary>
        /// Industries of the item
        /// </summary>
        [DataMember(Name = "industries", IsRequired = false)]
        public string[] Industries { get; internal set; }

        [DataMember(Name = "languages", IsRequired = false)]
        public string[] Languages { get; internal set; }

        [DataMember(Name = "ownerFolder", IsRequired = false)]
        public string OwnerFolderId { get; internal set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public DateTime CreationDate { get; internal set; }

        /// <summary>
        /// Modification date
        /// </summary>
        public DateTime ModificationDate { get; internal set; }

        /// <summary>
        /// Gets a complete Uri to the large thumbnail
        /// </summary>
        public Uri LargeThumbnailUri
        {
            // Null when there is no path. Otherwise the relative path is appended under
            // content/items/{Id}/info/, which requires ArcGISPortal to be set.
            get { return string.IsNullOrEmpty(LargeThumbnailPath) ? null : ArcGISPortal.CreateImageUri(ArcGISPortal.UrlAppend(ThumbnailUrlPath, Id, LargeThumbnailPath)); }
        }

        /// <summary>
        /// Gets the banner uri.
        /// </summary>
        /// <value>The banner uri.</value>
        public Uri BannerUri
        {
            get { return string.IsNullOrEmpty(BannerPath) ? null : ArcGISPortal.CreateImageUri(ArcGISPortal.UrlAppend(ThumbnailUrlPath, Id, BannerPath)); }
        }

        /// <summary>
        /// Gets a complete Uri to for screenshots
        /// </summary>
        public IEnumerable<Uri> ScreenshotsUris
        {
            get
            {
                if (ScreenShotsPaths != null)
                    return ScreenShotsPaths.Where(sp => !string.IsNullOrEmpty(sp)).Select(sp => ArcGISPortal.CreateImageUri(ArcGISPortal.UrlAppend(ThumbnailUrlPath, Id, sp))).ToArray();
                // A missing screenshot list yields an empty sequence, never null.
                return Enumerable.Empty<Uri>();
            }
        }

        /// <summary>
        /// Gets a complete Uri to the thumbnail
        /// </summary>
        public Uri ThumbnailUri
        {
            get { return string.IsNullOrEmpty(ThumbnailPath) ? null : ArcGISPortal.CreateImageUri(ArcGISPortal.UrlAppend(ThumbnailUrlPath, Id, ThumbnailPath)); }
        }

        /// <summary>
        /// Access level to this item of the user currently authenticated
        /// </summary>
        public PortalAccess Access { get; internal set; }

        /// <summary>
        /// The type of the item
        /// </summary>
        /// <seealso cref="TypeName"/>
        public ItemType Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    // Keeps TypeName in step with Type by writing _typeName directly. Both
                    // notifications are raised.
                    _typeName = EnumSerializer<ItemType>.Serialize(_type);
                    OnPropertyChanged("Type"); OnPropertyChanged("TypeName");
                }
            }
        }

        /// <summary>
        /// The extent of the item
        /// </summary>
        public Envelope Extent
        {
            get { return _extent; }
            set
            {
                // Compared by reference. An Envelope with equal coordinates but a different
                // instance still raises a notification.
                if (ReferenceEquals(_extent, value)) return;
                _extent = value;
                OnPropertyChanged("Extent");
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Gets the related items for this item.
        /// </summary>
        /// <param name="relationshipType">The type of relationship between items</param>
        /// <param name="relationshipDirection">The direction of the relationship</param>
        /// <returns>The list of related items</returns>
        public Task<IEnumerable<ArcGISPortalItem>> GetRelatedItemsAsync(RelationshipType relationshipType, RelationshipDirection? relationshipDirection)
        {
            return GetRelatedItemsAsync(relationshipType, relationshipDirection, CancellationToken.None);
        }

        /// <summary>
        /// Gets the related items for this item.
        /// </summary>
        /// <param name="relationshipType">The type of relationship between items</param>
        /// <param name="relationshipDirection">The direction of the relationship</param>
        /// <param name="cancellationToken">The token to cancel the operation</param>
        /// <returns>The list of related items</returns>
        public Task<IEnumerable<ArcGISPortalItem>> GetRelatedItemsAsync(
            RelationshipType relationshipType, RelationshipDirection? relationshipDirection,
            CancellationToken cancellationToken)
        {
            var parameters = new Dictionary<string, string>
            { 
              { "relationshipType", EnumSerializer<RelationshipType>.Serialize(relationshipType) }
            };
            // Direction is sent only when given. Otherwise the parameter is omitted.
            if (relationshipDirection.HasValue)
                parameters.Add("direction", EnumSerializer<RelationshipDirection?>.Serialize(relationshipDirection));
            var url = ArcGISPortal.UrlAppend(RelatedItemsUrlPath, Id);
            return WebRequestJson<Relateditems>.GetData(ArcGISPortal, url, parameters, cancellationToken).FinalizeNewResult(result =>
            {
                // A missing response or item list yields null rather than an empty sequence.
                var relatedItems = result == null ? null : result.Items;
                if (relatedItems != null)
                {
                    foreach (var item in relatedItems)
                        item.Init(ArcGISPortal);
                }
                return relatedItems;
            });
        }

        /// <summary>
        /// Gets a stream of data from a data item
        /// </summary>
        /// <param name="outputFormat">The output format</param>
        /// <returns>A stream of data</returns>
        public Task<Stream> GetItemDataAsync(string outputFormat = null)
        {
            return GetItemDataAsync(CancellationToken.None, outputFormat);
        }

        /// <summary>
        /// Gets a stream of data from a data item
        /// </summary>
        /// <param name="outputFormat">The output format</param>
        /// <param name="cancellationToken">The token to cancel the operation</param>
        /// <returns>A stream of data</returns>
        public Task<Stream> GetItemDataAsync(CancellationToken cancellationToken, string outputFormat = null)
        {
            var parameters = new Dictionary<string, string>
            { 
              { "f", outputFormat ?? string.Empty }
            };
            var url = ArcGISPortal.UrlAppend(DataUrlPath, Id);
            return WebRequestJson<Stream>.GetData(ArcGISPortal, url, parameters, cancellationToken);
        }

        /// <summary>
        /// Gets a list of comments associated with an item
        /// </summary>
        public Task<IEnumerable<ArcGISPortalComment>> GetCommentsAsync()
        {
            return GetCommentsAsync(CancellationToken.None);
        }

        /// <summary>
        /// Gets a list of comments associated with an item
        /// </summary>
        public Task<IEnumerable<ArcGISPortalComment>> GetCommentsAsync(CancellationToken cancellationToken)
        {
            var url = ArcGISPortal.UrlAppend(CommentsUrlPath, Id);
            return WebRequestJson<ItemComments>.GetData(ArcGISPortal, url, cancellationToken).FinalizeNewResult(item =>
                {
                    // A missing response or comment list yields null. Each returned comment is
                    // linked back to this item.
                    var result = item == null ? null : item.Comments;
                    if (result != null)
                    {
                        foreach (var comment in result)
                            comment.Init(this);
                    }
                    return result;
                });
        }

        /// <summary>
        /// Adds a comment for an item
        /// </summary>
        public Task<ArcGISPortalComment> AddCommentAsync(string comment)
        {
            return AddCommentAsync(comment, CancellationToken.None);
        }

        /// <summary>
        /// Adds a comment for an item
        /// </summary>
        public async Task<ArcGISPortalComment> AddCommentAsync(string comment, CancellationToken cancellationToken)
        {
            var parameters = new Dictionary<string, string>
            { 
              { "comment", comment }
            };
            var url = ArcGISPortal.UrlAppend(AddCommentUrlPath, Id);
            // Sent as a write request, as with the other modifying calls here.
            var result = await WebRequestJson<CommentOperationResult>.GetData(ArcGISPortal, url, parameters, cancellationToken, true).ConfigureAwait(false);
            if (!result.Success)
                throw new UnsuccessfulOperationException();
            // The add call returns only an id, so the full comment is fetched with a second
            // request.
            var portalComment = await ArcGISPortalComment.CreateAsync(this, result.CommentId, cancellationToken).ConfigureAwait(false);
            return portalComment;
        }

        /// <summary>
        /// Gets the sharing information of this item
        /// </summary>
        public Task<ArcGISPortalSharingInfo> GetSharingInfoAsync()
        {
            return GetSharingInfoAsync(CancellationToken.None);
        }

        /// <summary>
        /// Gets the sharing information of this item
        /// </summary>
        public Task<ArcGISPortalSharingInfo> GetSharingInfoAsync(CancellationToken cancellationToken)
        {
            // Uses the owner's item path directly, without first checking that it resolves.
            var url = GetUserItemUrlPath();
            return WebRequestJson<UserItem>.GetData(ArcGISPortal, url, cancellationToken).FinalizeNewResult(result =>
                {
                    var sharingInfo = result == null ? null : result.SharingInfo;
                    if (sharingInfo != null)
                    {
                        // Links the sharing info back to this item so it can act on it.
                        sharingInfo.ArcGISPortalItem = this;
                    }
                    return sharingInfo;
                });
        }

        /// <summary>
        /// Gets the rating of the current user about this item
        /// </summary>
        public Task<ArcGISPortalRating> GetRatingAsync()
        {
            return GetRatingAsync(CancellationToken.None);
        }

        /// <summary>
        /// Gets the rating of the current user about this item
        /// </summary>
        public Task<ArcGISPortalRating> GetRatingAsync(CancellationToken cancellationToken)
        {
            var url = ArcGISPortal.UrlAppend(RatingUrlPath, Id);
            return WebRequestJson<ArcGISPortalRating>.GetData(ArcGISPortal, url, cancellationToken).Finalize(result =>
                {
                    if (result != null)
                    {
                        // Links the rating back to this item.
                        result.ArcGISPortalItem = this;
                    }
                    return result;
                });
        }

        /// <summary>
        /// Adds a rating for this item
        /// </summary>
        public Task<ArcGISPortalRating> AddRatingAsync(double rating)
        {
            return AddRatingAsync(rating, CancellationToken.None);
        }

        /// <summary>
        /// Adds a rating for this item
        /// </summary>
        public async Task<ArcGISPortalRating> AddRatingAsync(double rating, CancellationToken cancellationToken)
        {
            var parameters = new Dictionary<string, string>
            { 
              { "rating", rating.ToString(CultureInfo.InvariantCulture) }
            };
            var url = ArcGISPortal.UrlAppend(AddRatingUrlPath, Id);
            var result = await WebRequestJson<OperationResult>.GetData(ArcGISPortal, url, parameters, cancellationToken, true).ConfigureAwait(false);
            if (!result.Success)
                throw new UnsuccessfulOperationException();
            // The add call returns only success, so the stored rating is read back with a second
            // request.
            return await GetRatingAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes the rating of this item
        /// </summary>
        public Task DeleteRatingAsync()
        {
            return DeleteRatingAsync(CancellationToken.None);
        }

        /// <summary>
        /// Deletes the rating of this item
        /// </summary>
        public async Task DeleteRatingAsync(CancellationToken cancellationToken)
        {
            var url = ArcGISPortal.UrlAppend(DeleteRatingUrlPath, Id);
            var result = await WebRequestJson<OperationResult>.GetData(ArcGISPortal, url, cancellationToken, true).ConfigureAwait(false);
            if (!result.Success)
                throw new UnsuccessfulOperationException();
        }

        /// <summary>
        /// Gets the groups that this item belongs to
        /// </summary>
        public Task<ArcGISPortalItemGroups> GetGroupsAsync()
        {
            return GetGroupsAsync(CancellationToken.None);
        }

        /// <summary>
        /// Gets the groups that this item belongs to
        /// </summary>
        public Task<ArcGISPortalItemGroups> GetGroupsAsync(CancellationToken cancellationToken)
        {
            var url = ArcGISPortal.UrlAppend(GroupsUrlPath, Id);
            return WebRequestJson<ArcGISPortalItemGroups>.GetData(ArcGISPortal, url, cancellationToken).Finalize(result =>
                {
                    if (result != null)
                    {
                        // Each group list may be missing independently. Groups that are present
                        // are attached to this item's portal.
                        result.ArcGISPortalItem = this;
                        if (result.Admins != null)
                        {
                            foreach (var group in result.Admins)
                                group.Init(ArcGISPortal);
                        }
                        if (result.Members != null)
                        {
                            foreach (var group in result.Members)
                                group.Init(ArcGISPortal);
                        }
                        if (result.Others != null)
                        {
                            foreach (var group in result.Others)
                                group.Init(ArcGISPortal);
                        }
                    }
                    return result;
                });
        }

        /// <summary>
        /// Shares this item with specific groups
        /// </summary>
        public Task<ShareItemResult> ShareAsync(IEnumerable<string> groupIds)
        {
            return ShareAsync(groupIds, CancellationToken.None);
        }

        /// <summary>
        /// Shares this item with specific groups
        /// </summary>
        public Task<ShareItemResult> ShareAsync(IEnumerable<string> groupIds, CancellationToken cancellationToken)
        {
            return GetUserItemUrlPathAsync(cancellationToken).ContinueWith(
                task =>
                {
                    // A failed lookup of the user item is not reported here. It only makes
                    // userItemUrl null, which selects the general share endpoint.
                    var userItemUrl = task.Exception == null ? task.Result : null;
                    // When the owner's item path could be resolved, sharing goes through the
                    // owner's share endpoint. Otherwise it goes through the general item share
                    // endpoint.
                    var url = string.IsNullOrEmpty(userItemUrl) ? ArcGISPortal.UrlAppend(ShareItemUrlPath, Id) : string.Format(ShareOwnedItemUrlPath, userItemUrl);
                    var parameters = new Dictionary<string, string>
                    { 
                      { "groups", groupIds == null ? null : string.Join(",", groupIds) }
                    };
                    return WebRequestJson<ShareItemResult>.GetData(ArcGISPortal, url, parameters, cancellationToken, true).ContinueWith(
                        t =>
                        {
                            var result = t.Exception == null ? t.Result : null;
                            Exception excep = t.Exception;
                            if (excep == null)
                            {
                                if (result == null || !result.Success)
                                    excep = new UnsuccessfulOperationException();
                            }
                            // If the owner endpoint faulted or reported no success, the share is
                            // retried once through the general item endpoint. A second
                            // unsuccessful result throws UnsuccessfulOperationException. A faulted
                            // retry rethrows when its Result is read.
                            if (excep != null && !string.IsNullOrEmpty(userItemUrl))
                            {
                                var shareItemUrl = ArcGISPortal.UrlAppend(ShareItemUrlPath, Id);
                                return WebRequestJson<ShareItemResult>.GetData(ArcGISPortal, shareItemUrl, parameters, cancellationToken, true).ContinueWith(
                                    t2 =>
                                    {
                                        var result2 = t2.Result;
                                        if (result2 == null || !result2.Success)
                                            throw new UnsuccessfulOperationException();
                                        return result2;
                                    }, cancellationToken);
                            }
                            // No retry applies here, either because the general endpoint was
                            // already used or because the call succeeded. The outcome is passed
                            // through unchanged as a completed or faulted task.
                            var tcs = new TaskCompletionSource<ShareItemResult>();
                            if (excep != null)
                                tcs.SetException(excep);
                            else
                                tcs.SetResult(result);
                            return tcs.Task;
                        }, cancellationToken).Unwrap();
                }, cancellationToken).Unwrap().FinalizeError();
        }

        /// <summary>
        /// Shares this item with specific groups
        /// </summary>
        /// <param name="groupIds">
        /// The group ids that the item should be shared with on the specified organization. 
        /// The current user must be a member of all groups being shared with to be able to set a group. 
        /// </param>
        /// <param name="withEveryone">
        /// Defines whether to share the item with everyone in the organization, 
        /// indirectly the Internet if sharing of the organization is public, otherwise to members in the organization. 
        /// The verb will only execute if the user has privileges to share the item publicly.
        /// </param>
        /// <param name="withOrganization">
        /// Defines whether to share the item with members of the same organization as the user. 
        /// This gives all users in the organization access to the item along with any applied level of sharing.
        /// </param>
        public Task<ShareItemResult> ShareAsync(IEnumerable<string> groupIds, bool? withEveryone, bool? withOrganization)
        {
            return ShareAsync(groupIds, withEveryone, withOrganization, CancellationToken.None);
        }

        /// <summary>
        /// Shares this item with specific groups
        /// </summary>
        /// <param name="groupIds">
        /// The group ids that the item should be shared with on the specified organization. 
        /// The current user must be a member of all groups being shared with to be able to set a group. 
        /// </param>
        /// <param name="withEveryone">
        /// Defines whether to share the item with everyone in the organization, 
        /// indirectly the Internet if sharing of the organization is public, otherwise to members in the organization. 
        /// The verb will only execute if the user has privileges to share the item publicly.
        /// </param>
        /// <param name="withOrganization">
        /// Defines whether to share the item with members of the same organization as the user. 
        /// This gives all users in the organization access to the item along with any applied level of sharing.
        /// </param>
        /// <param name="cancellationToken">The token to cancel the operation</param>
        public Task<ShareItemResult> ShareAsync(IEnumerable<string> groupIds, bool? withEveryone, bool? withOrganization, CancellationToken cancellationToken)
        {
            return GetUserItemUrlPathAsync(cancellationToken).ContinueWith(
                task =>
                {
                    var userItemUrl = task.Exception == null ? task.Result : null;
                    // Unlike the groups-only overload, this one has no general-endpoint fallback.
                    // It needs the owner path and fails with the lookup's exception, or with
                    // UnauthorizedAccessException when no path was obtained.
                    if (string.IsNullOrEmpty(userItemUrl)) return Esri.ArcGISRuntime.Portal.Utils.TaskHelper.FromError<ShareItemResult>((Exception)task.Exception ?? new UnauthorizedAccessException());
                    var url = string.Format(ShareOwnedItemUrlPath, userItemUrl);
                    var parameters = new Dictionary<string, string>
                    { 
                      { "groups", groupIds == null ? null : string.Join(",", groupIds) },
                      { "everyone", withEveryone.ToString() },
                      { "account", withOrganization.ToString() }
                    };
                    return WebRequestJson<ShareItemResult>.GetData(ArcGISPortal, url, parameters, cancellationToken, true).ContinueWith(
                        t =>
                        {
                            var result = t.Result;
                            if (result == null || !result.Success)
                                throw new UnsuccessfulOperationException();
                            return result;
                        }, cancellationToken);
                }, cancellationToken).Unwrap().FinalizeError();
        }

        /// <summary>
        /// Unshares this item with specific groups
        /// </summary>
        public Task<UnshareItemResult> UnshareAsync(IEnumerable<string> groupIds)
        {
            return UnshareAsync(groupIds, CancellationToken.None);
        }

        /// <summary>
        /// Unshares this item with specific groups
        /// </summary>
        public Task<UnshareItemResult> UnshareAsync(IEnumerable<string> groupIds, CancellationToken cancellationToken)
        {
            return GetUserItemUrlPathAsync(cancellationToken).ContinueWith(
                task =>
                {
                    // Same resolution as sharing: the owner unshare endpoint when the owner path
                    // is known, otherwise the general item unshare endpoint.
                    var userItemUrl = task.Exception == null ? task.Result : null;
                    var url = string.IsNullOrEmpty(userItemUrl) ? ArcGISPortal.UrlAppend(UnshareItemUrlPath, Id) : string.Format(UnshareOwnedItemUrlPath, userItemUrl);
                    var parameters = new Dictionary<string, string>
                    { 
                      { "groups", groupIds == null ? null : string.Join(",", groupIds) }
                    };
                    return WebRequestJson<UnshareItemResult>.GetData(ArcGISPortal, url, parameters, cancellationToken, true).ContinueWith(
                        t =>
                        {
                            var result = t.Exception == null ? t.Result : null;
                            Exception excep = t.Exception;
                            if (excep == null)
                            {
                                if (result == null || !result.Success)
                                    excep = new UnsuccessfulOperationException();
                            }
                            // If the owner endpoint failed, unsharing is retried once through the
                            // general item endpoint. A second unsuccessful result throws
                            // UnsuccessfulOperationException.
                            if (excep != null && !string.IsNullOrEmpty(userItemUrl))
                            {
                                var unshareItemUrl = ArcGISPortal.UrlAppend(UnshareItemUrlPath, Id);
                                return WebRequestJson<UnshareItemResult>.GetData(ArcGISPortal, unshareItemUrl, parameters, cancellationToken, true).ContinueWith(
                                    t2 =>
                                    {
                                        var result2 = t2.Result;
                                        if (result2 == null || !result2.Success)
                                            throw new UnsuccessfulOperationException();
                                        return result2;
                                    }, cancellationToken);
                            }
                            var tcs = new TaskCompletionSource<UnshareItemResult>();
                            if (excep != null)
                                tcs.SetException(excep);
                            else
                                tcs.SetResult(result);
                            return tcs.Task;
                        }, cancellationToken).Unwrap();
                }, cancellationToken).Unwrap().FinalizeError();
        }

        /// <summary>
        /// Deletes this item
        /// </summary>
        public Task DeleteAsync()
        {
            return DeleteAsync(CancellationToken.None);
        }

        /// <summary>
        /// Deletes this item
        /// </summary>
        public async Task DeleteAsync(CancellationToken cancellationToken)
        {
            // Deleting requires the owner's item path. If it cannot be resolved,
            // UnauthorizedAccessException is thrown before any delete request is made.
            var userItemUrl = await GetUserItemUrlPathAsync(cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrEmpty(userItemUrl))
                throw new UnauthorizedAccessException();
            var url = string.Format(DeleteItemUrlPath, userItemUrl);
            var result = await WebRequestJson<ItemOperationResult>.GetData(ArcGISPortal, url, cancellationToken, true).ConfigureAwait(false);
            if (!result.Success)
                throw new UnsuccessfulOperationException();
            // Clears Id so later calls no longer build urls for the deleted item.
            Id = null;
        }

        /// <summary>
        /// Updates the item meta data
        /// </summary>
        public Task UpdateAsync()
        {
            return UpdateAsync(null, CancellationToken.None);
        }

        /// <summary>
        /// Updates the item meta data and/or content
        /// </summary>
        /// <param name="portalItemContent">The content to update</param>
        public Task UpdateAsync(ArcGISPortalItemContent portalItemContent)
        {
            return UpdateAsync(portalItemContent, CancellationToken.None);
        }

        /// <summary>
        /// Updates the item meta data and/or content
        /// </summary>
        /// <param name="portalItemContent">The content to update</param>
        /// <param name="cancellationToken">The token to cancel the operation</param>
        public async Task UpdateAsync(ArcGISPortalItemContent portalItemContent, CancellationToken cancellationToken)
        {
            // Updating requires the owner's item path, as deleting does.
            var userItemUrl = await GetUserItemUrlPathAsync(cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrEmpty(userItemUrl))
                throw new UnauthorizedAccessException();
            var url = string.Format(UpdateItemUrlPath, userItemUrl);
            await UpdateItemAsyncInternal(url, portalItemContent, cancellationToken).ConfigureAwait(false);
        }

        private async Task UpdateItemAsyncInternal(string url, ArcGISPortalItemContent portalItemContent, CancellationToken cancellationToken)
        {
            // Update mode makes every metadata field part of the request, so fields left empty
            // locally are sent as empty.
            var parameters = RequestParameters(true);
            var streams = new List<StreamContent>();
            if (portalItemContent != null)
            {
                if (portalItemContent.TextContent != null)
                    parameters.Add("text", portalItemContent.TextContent);
                if (portalItemContent.Thumbnail != null)
                    streams.Add(new StreamContent { Name = "thumbnail", Filename = "thumbnail.png", ContentType = new MediaTypeHeaderValue("image/png"), Stream = portalItemContent.Thumbnail });
                if (portalItemContent.FileContent != null)
                    streams.Add(new StreamContent { Name = "file", Filename = portalItemContent.FileName, ContentType = portalItemContent.ContentType, Stream = portalItemContent.FileContent });
            }
            // Posted as multipart even when no streams were added.
            var result = await WebRequestJson<ItemOperationResult>.PostMultipartData(ArcGISPortal, url, parameters, streams, cancellationToken).ConfigureAwait(false);
            if (!result.Success)
                throw new UnsuccessfulOperationException();
            // The item is addressed by the Id the server returns, so an update without one is
            // treated as an error.
            if (string.IsNullOrEmpty(result.Id))
                throw new InvalidOperationException(string.Format(Resources.GetString("Generic_0IsNullOrEmpty"), "ItemId"));
            // Adopts the returned Id before reloading, because InitializeAsync builds its url from
            // Id.
            Id = result.Id;
            // Reloads the whole item from the portal, replacing local values with what the server
            // now holds.
            await InitializeAsync(cancellationToken).ConfigureAwait(false);
        }

        #endregion

        #region " INotifyPropertyChanged "
        /// <summary>
        /// Event that is raised when a property of this object is changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raise the PropertyChanged event for a particular property
        /// </summary>
        /// <param name="propertyName">The name of the changed property</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Raised only when there is at least one subscriber.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region overloaded methods 
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // An item without a positive creation time takes its creation date from the upload
            // time instead.
            CreationDate = DateSerializer.Deserialize(Created > 0 ? Created : Uploaded);
            ModificationDate = DateSerializer.Deserialize(Modified);
            Access = EnumSerializer<PortalAccess>.Deserialize(AccessInternal);
            // Derives Type from the deserialized TypeName so both stay consistent. When they
            // already agree, the Type setter raises no event.
            Type = EnumSerializer<ItemType>.Deserialize(TypeName);
            // An extent is built only when at least two coordinate pairs are present. Pair 0 is
            // the minimum corner and pair 1 the maximum, always in WGS84. For example, [[-10, 20],
            // [30, 40]] gives XMin -10, YMin 20, XMax 30, YMax 40.
            Extent = ExtentInternal != null && ExtentInternal.GetLength(0) >= 2 ? new Envelope(ExtentInternal[0][0], ExtentInternal[0][1], ExtentInternal[1][0], ExtentInternal[1][1], SpatialReferences.Wgs84) : null;
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // The cast to long drops any fractional part of the serialized creation time before it
            // is stored back as a double.
            Created = (long)DateSerializer.Serialize(CreationDate);
            Modified = DateSerializer.Serialize(ModificationDate);
            AccessInternal = EnumSerializer<PortalAccess>.Serialize(Access);
            // Writes the same two-pair shape that OnDeserialized reads back: [[XMin, YMin], [XMax,
            // YMax]].
            ExtentInternal = Extent == null ? null : new[] { new[] { Extent.XMin, Extent.YMin }, new[] { Extent.XMax, Extent.YMax } };
        }

        /// <summary>
        /// In create mode, only non-empty values are sent. In update mode, every field is sent even
        /// when null or empty, together with clearEmptyFields. Type is always sent.
        /// </summary>
        internal Dictionary<string, string> RequestParameters(bool updateMode)
        {
            // Refreshes the serialized backing values from the public properties before the
            // request is built.
            OnSerializing(new StreamingContext());
            var parameters = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(Title) || updateMode)
                parameters.Add("title", Title);
            parameters.Add("type", TypeName);
            if (!string.IsNullOrEmpty(Description) || updateMode)
                parameters.Add("description", Description);
            if (!string.IsNullOrEmpty(Snippet) || updateMode)
                parameters.Add("snippet", Snippet);
            if (!string.IsNullOrEmpty(AccessInformation) || updateMode)
                parameters.Add("accessInformation", AccessInformation);
            if (!string.IsNullOrEmpty(LicenseInfo) || updateMode)
                parameters.Add("licenseInfo", LicenseInfo);
            if (!string.IsNullOrEmpty(Url) || updateMode)
                parameters.Add("url", Url);
            // An empty keyword list is sent as null, not as an empty string. Keywords are
            // comma-joined, so ["a", "b"] becomes "a,b".
            if ((TypeKeywords != null && TypeKeywords.Any()) || updateMode)
                parameters.Add("typekeywords", TypeKeywords == null || !TypeKeywords.Any() ? null : string.Join(",", TypeKeywords));
            if ((Tags != null && Tags.Any()) || updateMode)
                parameters.Add("tags", Tags == null || !Tags.Any() ? null : string.Join(",", Tags));
            if (Extent != null || updateMode)
            {
                // Formatted with the invariant culture so the decimal separator is always a point
                // and cannot clash with the commas between values. For example, XMin -10.5, YMin
                // 20, XMax 30, YMax 40 becomes "-10.5,20,30,40".
                var extent = Extent == null ? null : Extent.XMin.ToString(CultureInfo.InvariantCulture) + "," + Extent.YMin.ToString(CultureInfo.InvariantCulture) + "," + Extent.XMax.ToString(CultureInfo.InvariantCulture) + "," + Extent.YMax.ToString(CultureInfo.InvariantCulture);
                parameters.Add("extent", extent);
            }
            if (!string.IsNullOrEmpty(SpatialReferenceName) || updateMode)
                parameters.Add("spatialReference", SpatialReferenceName);
            // Only null is tested here, not empty. An empty Culture string is therefore sent even
            // in create mode.
            if (Culture != null || updateMode)
                parameters.Add("culture", Culture);
            // Sent only in update mode, where empty values are included on purpose.
            if (updateMode)
                parameters.Add("clearEmptyFields", "true");
            return parameters;
        }

        private void InitFrom(ArcGISPortalItem from)
        {
            ReflectionInitFrom(from);
            return;
        }

        private void ReflectionInitFrom(ArcGISPortalItem from)
        {
            var fields = from.GetType().GetTypeInfo().DeclaredFields;
            // Copies every declared field from the freshly loaded instance, including the hidden
            // backing fields of auto-properties. Fields typed as ArcGISPortal or
            // PropertyChangedEventHandler are skipped, so this instance keeps its own portal and
            // its event subscribers. Constants are skipped on the next line because
            // SetValue cannot write a literal field. Values are written straight into fields, so
            // no property setter runs and no change notification is raised.
            foreach (var field in fields.Where(fi => fi.FieldType != typeof(ArcGISPortal) && fi.FieldType != typeof(PropertyChangedEventHandler) && !fi.Name.Equals("_isinitialized", StringComparison.OrdinalIgnoreCase)))
            {
                if (field.IsLiteral) continue;
                field.SetValue(this, field.GetValue(from));
            }
        }

        private string GetUserItemUrlPath()
        {
            // Includes the folder segment only when OwnerFolderId is set. For example, Owner "u",
            // folder "f" and Id "i" give content/users/u/f/items/i, and with no folder they give
            // content/users/u/items/i.
            return string.IsNullOrEmpty(OwnerFolderId) ? ArcGISPortal.UrlAppend(UserItemUrlPath, Owner, Id) : ArcGISPortal.UrlAppend(UserItemWithFolderUrlPath, Owner, OwnerFolderId, Id);
        }

        private Task<string> GetUserItemUrlPathAsync(CancellationToken cancellationToken)
        {
            // The fetched user item is used only to confirm the owner path can be read. The
            // returned path is rebuilt from the local Owner, OwnerFolderId and Id, so a failed
            // request surfaces as a faulted task rather than a different path.
            return GetUserItemAsync(cancellationToken).FinalizeNewResult(userItem => GetUserItemUrlPath());
        }

        private Task<UserItem> GetUserItemAsync(CancellationToken cancellationToken)
        {
            var url = GetUserItemUrlPath();
            return WebRequestJson<UserItem>.GetData(ArcGISPortal, url, cancellationToken);
        }

        #endregion
    }
}
