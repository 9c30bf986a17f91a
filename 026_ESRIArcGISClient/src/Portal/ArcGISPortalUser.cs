/*
 * Represents a portal user account that is filled from the portal's user JSON and can fetch that
 * user's items, groups, tags and folders. Each fetch builds a URL from the owning ArcGISPortal and
 * the current UserName, sends a JSON request, and either returns a Task or reports to a callback.
 * Initialization deserializes a fresh user object and copies its fields into this instance by
 * reflection, keeping this instance's ArcGISPortal, and then marks it initialized. Changing
 * UserName on an initialized instance wipes the copied data, so the profile fields are stale until
 * it is initialized again. Serialization hooks convert between the raw JSON values and the typed
 * dates and enums.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using ESRI.ArcGIS.Client.Portal.DataContracts;
    using ESRI.ArcGIS.Client.Portal.Utils;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Threading.Tasks;

    /// <summary>
    /// Only members marked DataMember are read from or written to JSON, so the typed date, enum and
    /// thumbnail properties are derived in the serialization callbacks.
    /// </summary>
    [DataContract]
    public sealed class ArcGISPortalUser
    {
        /// <summary>
        /// UrlAppend fills these format strings with the user name. When the name is null or empty
        /// at initialization, SelfUserUrlPath is used instead, and it takes no name.
        /// </summary>
        private const string UserUrlPath = "community/users/{0}";
        internal const string SearchOperation = "community/users";
        internal const string SelfUserUrlPath = "community/self";

        private const string ItemsUrlPath = "content/users/{0}";

        /// <summary>
        /// This is the same path as ItemsUrlPath. GetFolders reads the response as EnumOfFolders,
        /// while GetItems reads it as EnumOfItems.
        /// </summary>
        private const string FoldersUrlPath = "content/users/{0}";

        /// <summary>
        /// This is the same path as UserUrlPath; the group list is read from the user resource as
        /// EnumOfGroups.
        /// </summary>
        private const string GroupsUrlPath = "community/users/{0}";

        private const string TagsUrlPath = "community/users/{0}/tags";

        private const string ThumbnailUrlPath = "community/users/{0}/info/{1}";

        internal const string AddItemUrlPath = "content/users/{0}/addItem";

        /// <summary>
        /// The setter needs this backing field to detect a real change and reset loaded data before
        /// storing the new name.
        /// </summary>
        private string _userName;

        /// <summary>
        /// Every URL below is built through the portal, so a null portal throws
        /// ArgumentNullException here rather than failing on the first request.
        /// </summary>
        public ArcGISPortalUser(ArcGISPortal arcGISPortal)
        {
            if (arcGISPortal == null)
            {
                throw new ArgumentNullException("arcGISPortal");
            }

            ArcGISPortal = arcGISPortal;
        }

        public ArcGISPortal ArcGISPortal { get; private set; }

        /// <summary>
        /// Passing null keeps the current UserName, while passing a different name resets any
        /// loaded profile through the setter. If the name is still null or empty, the request goes
        /// to community/self; otherwise it goes to community/users/{name}. The task yields this
        /// same instance, not the deserialized copy, and yields it even when the response is null;
        /// in that case no fields are copied and IsInitialized is left as it was.
        /// </summary>
        public Task<ArcGISPortalUser> InitializeTaskAsync(string userName = null)
        {
            if (userName != null)
            {
                UserName = userName;
            }

            var uri = string.IsNullOrEmpty(UserName)
                ? ArcGISPortal.UrlAppend(SelfUserUrlPath)
                : ArcGISPortal.UrlAppend(UserUrlPath, UserName);

            return WebRequestJson<ArcGISPortalUser>.GetData(ArcGISPortal, uri).Finalize(result =>
                {
                    if (result != null)
                    {
                        // Init runs after the field copy so that IsInitialized and ArcGISPortal
                        // end up set by this call and not by the copied object.
                        InitFrom(result);
                        Init(ArcGISPortal);
                    }

                    return this;
                });
        }

        /// <summary>
        /// Callback form of InitializeTaskAsync, with the same URL choice and field copy. The
        /// callback is optional here; it receives this instance and the request's error, even when
        /// no result came back and nothing was copied.
        /// </summary>
        public void InitializeAsync(string userName, Action<ArcGISPortalUser, Exception> callback)
        {
            if (userName != null)
            {
                UserName = userName;
            }

            var req = new WebRequestJson<ArcGISPortalUser>();
            var uri = string.IsNullOrEmpty(UserName)
                ? ArcGISPortal.UrlAppend(SelfUserUrlPath)
                : ArcGISPortal.UrlAppend(UserUrlPath,
                    UserName);
            req.GetData(
                ArcGISPortal,
                uri,
                (result, error) =>
                {
                    if (result != null)
                    {
                        InitFrom(result);
                        Init(ArcGISPortal);
                    }

                    if (callback != null)
                    {
                        callback(this, error);
                    }
                });
        }

        /// <summary>
        /// Sets the portal used for later URLs and marks the user as loaded; in this class it is
        /// only called after InitFrom.
        /// </summary>
        internal void Init(ArcGISPortal arcGISPortal)
        {
            ArcGISPortal = arcGISPortal;

            IsInitialized = true;
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Does nothing unless the user is loaded. It copies a blank user that shares the same
        /// portal over every field, clearing the profile and the user name, and then clears the
        /// flag.
        /// </summary>
        private void ResetInitialize()
        {
            if (IsInitialized)
            {
                InitFrom(new ArcGISPortalUser(ArcGISPortal));

                IsInitialized = false;
            }
        }

        /// <summary>
        /// Because IsRequired is set, deserializing JSON that has no username member fails with a
        /// SerializationException instead of producing a user with no name.
        /// </summary>
        [DataMember(Name = "username", IsRequired = true)]
        public string UserName
        {
            get
            {
                return _userName;
            }

            set
            {
                // Assigning the same value does nothing and keeps the loaded data.
                if (_userName != value)
                {
                    // The reset has to come before the assignment, because the blank copy also
                    // sets _userName to null; assigning first would lose the new name.
                    ResetInitialize();

                    _userName = value;
                }
            }
        }

        [DataMember(Name = "fullName")]
        public string FullName { get; internal set; }

        [DataMember(Name = "preferredView", IsRequired = false)]
        public string PreferredView { get; internal set; }

        [DataMember(Name = "description")]
        public string Description { get; internal set; }

        [DataMember(Name = "email")]
        public string Email { get; internal set; }

        [DataMember(Name = "access")]
        internal string AccessInternal { get; set; }

        [DataMember(Name = "storageQuota", IsRequired = false)]
        public double StorageQuota { get; internal set; }

        [DataMember(Name = "storageUsage", IsRequired = false)]
        public double StorageUsage { get; internal set; }

        [DataMember(Name = "orgId", IsRequired = false)]
        public string OrgId { get; internal set; }

        [DataMember(Name = "role")]
        internal string RoleInternal { get; set; }

        [DataMember(Name = "tags")]
        public IEnumerable<string> Tags { get; internal set; }

        [DataMember(Name = "culture", IsRequired = false)]
        public string Culture { get; internal set; }

        [DataMember(Name = "region", IsRequired = false)]
        public string Region { get; internal set; }

        [DataMember(Name = "idpUsername", IsRequired = false)]
        public string IdpUsername { get; internal set; }

        [DataMember(Name = "disabled", IsRequired = false)]
        public bool IsDisabled { get; internal set; }

        [DataMember(Name = "units", IsRequired = false)]
        internal string UnitsInternal { get; set; }

        [DataMember(Name = "favGroupId", IsRequired = false)]
        public string FavoritesGroupId { get; internal set; }

        [DataMember(Name = "thumbnail")]
        internal string ThumbnailPath { get; set; }

        /// <summary>
        /// These are raw timestamp numbers from JSON. OnDeserialized computes the DateTime
        /// properties below from them, and OnSerializing writes them back.
        /// </summary>
        [DataMember(Name = "created")]
        internal double Created { get; set; }

        [DataMember(Name = "modified")]
        internal double Modified { get; set; }

        [DataMember(Name = "lastLogin")]
        internal double LastLogin { get; set; }

        public DateTime CreationDate { get; internal set; }

        public DateTime ModificationDate { get; internal set; }

        public DateTime LastLoginDate { get; internal set; }

        /// <summary>
        /// Returns null when the JSON had no thumbnail. Otherwise
        /// community/users/{UserName}/info/{ThumbnailPath} is appended to the portal URL and passed
        /// to CreateImageUri. The value is computed on each get, so a changed UserName changes the
        /// result.
        /// </summary>
        public Uri ThumbnailUri
        {
            get
            {
                if (string.IsNullOrEmpty(ThumbnailPath))
                {
                    return null;
                }

                var uri = ArcGISPortal.UrlAppend(ThumbnailUrlPath, UserName, ThumbnailPath);

                return ArcGISPortal.CreateImageUri(uri);
            }
        }

        public PortalAccess? Access { get; internal set; }

        public UserRole? Role { get; internal set; }

        /// <summary>
        /// Unlike Access and Role this is not nullable; an empty or missing units string becomes
        /// PortalUnits.Unknown.
        /// </summary>
        public PortalUnits Units { get; internal set; }

        /// <summary>
        /// Requests the user's content listing and calls Init with the owning portal on each
        /// returned item before returning the list. A null response, or a response with no items,
        /// yields null rather than an empty list.
        /// </summary>
        public Task<IEnumerable<ArcGISPortalItem>> GetItemsTaskAsync()
        {
            var uri = ArcGISPortal.UrlAppend(ItemsUrlPath, UserName);
         
            return WebRequestJson<EnumOfItems>.GetData(ArcGISPortal, uri).FinalizeNewResult(result =>
                    {
                        var arcgisPortalItems = result == null ? null : result.Items;
                        if (arcgisPortalItems != null)
                        {
                            foreach (var arcGISPortalItem in arcgisPortalItems)
                            {
                                arcGISPortalItem.Init(ArcGISPortal);
                            }
                        }

                        return arcgisPortalItems;
                    });
        }

        /// <summary>
        /// Callback form of GetItemsTaskAsync. Unlike InitializeAsync, the callback is required,
        /// and a null callback throws before any request is sent.
        /// </summary>
        public void GetItemsAsync(Action<IEnumerable<ArcGISPortalItem>, Exception> callback)
        {
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            var req = new WebRequestJson<EnumOfItems>();
            var uri = ArcGISPortal.UrlAppend(ItemsUrlPath, UserName);
            req.GetData(ArcGISPortal, uri, (result, error) =>
                {
                    var arcgisPortalItems = result == null ? null : result.Items;
                    if (arcgisPortalItems != null)
                    {
                        foreach (var arcGISPortalItem in arcgisPortalItems)
                        {
                            arcGISPortalItem.Init(ArcGISPortal);
                        }
                    }

                    callback(arcgisPortalItems, error);
                });
        }

        /// <summary>
        /// Reads the group list from the user resource and calls Init with the portal on each
        /// group; a missing list yields null.
        /// </summary>
        public Task<IEnumerable<ArcGISPortalGroup>> GetGroupsTaskAsync()
        {
            var uri = ArcGISPortal.UrlAppend(GroupsUrlPath, UserName);
            return WebRequestJson<EnumOfGroups>.GetData(ArcGISPortal, uri).FinalizeNewResult(result =>
                    {
                        var arcgisPortalGroups = result == null ? null : result.Groups;
                        if (arcgisPortalGroups != null)
                        {
                            foreach (var arcGISPortalGroup in arcgisPortalGroups)
                            {
                                arcGISPortalGroup.Init(ArcGISPortal);
                            }
                        }

                        return arcgisPortalGroups;
                    });
        }

        public void GetGroupsAsync(Action<IEnumerable<ArcGISPortalGroup>, Exception> callback)
        {
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            var req = new WebRequestJson<EnumOfGroups>();
            var uri = ArcGISPortal.UrlAppend(GroupsUrlPath, UserName);
            req.GetData(ArcGISPortal, uri, (result, error) =>
                {
                    var arcgisPortalGroups = result == null ? null : result.Groups;

                    if (arcgisPortalGroups != null)
                    {
                        foreach (var arcGISPortalGroup in arcgisPortalGroups)
                        {
                            arcGISPortalGroup.Init(ArcGISPortal);
                        }
                    }

                    callback(arcgisPortalGroups, error);
                });
        }

        /// <summary>
        /// Tags are returned as deserialized; no Init call is made on them, so they are not given
        /// the portal.
        /// </summary>
        public Task<IEnumerable<ArcGISPortalUserTag>> GetUserTagsTaskAsync()
        {
            var uri = ArcGISPortal.UrlAppend(TagsUrlPath, UserName);
  
            return WebRequestJson<EnumOfTags>.GetData(ArcGISPortal, uri).FinalizeNewResult(result =>
                    {
                        return result != null ? result.Tags : null;
                    });
        }

        public void GetUserTagsAsync(Action<IEnumerable<ArcGISPortalUserTag>, Exception> callback)
        {
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            var req = new WebRequestJson<EnumOfTags>();
            var uri = ArcGISPortal.UrlAppend(TagsUrlPath, UserName);
            req.GetData(ArcGISPortal, uri, (result, error) =>
                {
                    var arcgisPortalGroups = result == null ? null : result.Tags;

                    callback(arcgisPortalGroups, error);
                });
        }

        /// <summary>
        /// Folders receive this user through Init(this) instead of the portal, unlike items and
        /// groups; a missing list yields null.
        /// </summary>
        public Task<IEnumerable<ArcGISPortalFolder>> GetFoldersTaskAsync()
        {
            var uri = ArcGISPortal.UrlAppend(FoldersUrlPath, UserName);

            return WebRequestJson<EnumOfFolders>.GetData(ArcGISPortal, uri).FinalizeNewResult(result =>
                    {
                        var arcgisPortalFolders = result == null ? null : result.Folders;

                        if (arcgisPortalFolders != null)
                        {
                            foreach (var arcGISPortalFolder in arcgisPortalFolders)
                            {
                                arcGISPortalFolder.Init(this);
                            }
                        }

                        return arcgisPortalFolders;
                    });
        }

        public void GetFoldersAsync(Action<IEnumerable<ArcGISPortalFolder>, Exception> callback)
        {
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            var req = new WebRequestJson<EnumOfFolders>();
            var uri = ArcGISPortal.UrlAppend(FoldersUrlPath, UserName);
            req.GetData(ArcGISPortal, uri, (result, error) =>
                {
                    var arcgisPortalFolders = result == null ? null : result.Folders;

                    if (arcgisPortalFolders != null)
                    {
                        foreach (var arcGISPortalFolder in arcgisPortalFolders)
                        {
                            arcGISPortalFolder.Init(this);
                        }
                    }

                    callback(arcgisPortalFolders, error);
                });
        }

        /// <summary>
        /// Runs after the serializer fills the DataMember properties and turns the raw numbers and
        /// strings into the typed public properties. For example, a missing or empty units value
        /// gives PortalUnits.Unknown without calling EnumSerializer.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            CreationDate = DateSerializer.Deserialize(Created);
            ModificationDate = DateSerializer.Deserialize(Modified);
            LastLoginDate = DateSerializer.Deserialize(LastLogin);

            Access = EnumSerializer<PortalAccess?>.Deserialize(AccessInternal);
            Role = EnumSerializer<UserRole?>.Deserialize(RoleInternal);
            Units = string.IsNullOrEmpty(UnitsInternal) ? PortalUnits.Unknown : EnumSerializer<PortalUnits>.Deserialize(UnitsInternal);
        }

        /// <summary>
        /// Reverse of OnDeserialized. It runs before JSON is written so the raw members match the
        /// current typed values, and a Units value of Unknown is written as null, matching the
        /// empty-to-Unknown rule used when reading.
        /// </summary>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            Created = DateSerializer.Serialize(CreationDate);
            Modified = DateSerializer.Serialize(ModificationDate);
            LastLogin = DateSerializer.Serialize(LastLoginDate);

            AccessInternal = EnumSerializer<PortalAccess?>.Serialize(Access);
            RoleInternal = EnumSerializer<UserRole?>.Serialize(Role);
            UnitsInternal = Units == PortalUnits.Unknown ? null : EnumSerializer<PortalUnits>.Serialize(Units);
        }

        private void InitFrom(ArcGISPortalUser from)
        {
            ReflectionInitFrom(from);
        }

        /// <summary>
        /// Makes a shallow copy of every instance field, public or not, from another user. Fields
        /// of type ArcGISPortal are skipped so this instance keeps its own portal, and so is any
        /// field whose name is _isinitialized, ignoring case. Reference fields such as Tags end up
        /// shared with the source object.
        /// </summary>
        private void ReflectionInitFrom(ArcGISPortalUser from)
        {
            var fields = from.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (var fi in fields.Where(fi => fi.FieldType != typeof(ArcGISPortal) && !fi.Name.Equals("_isinitialized", StringComparison.OrdinalIgnoreCase)))
            {
                fi.SetValue(this, fi.GetValue(from));
            }
        }
    }
}
