using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Portal.DataContracts;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Represents an information about a user in the portal.
    /// </summary>
    [DataContract]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Temporary suppress until URL encoding is sorted out.")]
    public sealed class ArcGISPortalUser
    {
        #region Paths
        /// <summary>
        /// The {0} placeholder is filled with UserName by UrlAppend.
        /// </summary>
        private const string UserUrlPath = "community/users/{0}";
        internal const string SearchOperation = "community/users";
        internal const string SelfUserUrlPath = "community/self";
        /// <summary>
        /// Items and folders use the same path. The two responses are read through different
        /// contracts, EnumOfItems and EnumOfFolders.
        /// </summary>
        private const string ItemsUrlPath = "content/users/{0}";
        private const string FoldersUrlPath = "content/users/{0}";
        private const string GroupsUrlPath = "community/users/{0}";
        private const string TagsUrlPath = "community/users/{0}/tags";
        /// <summary>
        /// {0} is the user name and {1} is the thumbnail path reported by the portal.
        /// </summary>
        private const string ThumbnailUrlPath = "community/users/{0}/info/{1}";
        internal const string AddItemUrlPath = "content/users/{0}/addItem";
        private const string UpdateUserUrlPath = "community/users/{0}/update";
        #endregion

        string _fullName;
        string _email;

        internal ArcGISPortalUser(ArcGISPortal arcGISPortal)
        {
            // Every request builds its URL from the portal, so a user without a portal cannot be
            // used.
            if (arcGISPortal == null)
                throw new ArgumentNullException("arcGISPortal");

            ArcGISPortal = arcGISPortal;
        }

        /// <summary>
        /// Creates an instance of <see cref="ArcGISPortalUser"/>.
        /// </summary>
        /// <param name="arcGISPortal">The <see cref="ArcGISPortal"/> instance.</param>
        /// <param name="userName">A portal user name.</param>
        /// <returns>
        /// Returns a task that resolves to instance of the <see cref="ArcGISPortalUser"/> class.
        /// </returns>
        public static Task<ArcGISPortalUser> CreateAsync(ArcGISPortal arcGISPortal, string userName)
        {
            return CreateAsync(arcGISPortal, userName, CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="CreateAsync(ArcGISPortal, string)"/> with cancellation support.
        /// </summary>
        /// <param name="arcGISPortal"></param>
        /// <param name="userName"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static Task<ArcGISPortalUser> CreateAsync(ArcGISPortal arcGISPortal, string userName, CancellationToken cancellationToken)
        {
            // The user name cannot be null or an empty string.
            if (string.IsNullOrEmpty(userName))
                throw new ArgumentNullException("userName");

            // UserName must be set before initializing, because it decides whether the named-user
            // path or the self path is used.
            var user = new ArcGISPortalUser(arcGISPortal) { UserName = userName };
            return user.InitializeAsync(cancellationToken);
        }

        /// <summary>
        /// The portal instance.
        /// </summary>
        public ArcGISPortal ArcGISPortal { get; internal set; }

        /// <summary>
        /// An empty UserName selects the signed-in user's own profile; otherwise the named user's
        /// profile is requested. The response is deserialized into a separate instance and then
        /// copied into this one, so references callers already hold stay valid. If the response is
        /// null, nothing is copied and this instance is returned unchanged.
        /// </summary>
        private Task<ArcGISPortalUser> InitializeAsync(CancellationToken cancellationToken)
        {
            var url = string.IsNullOrEmpty(UserName)
                ? ArcGISPortal.UrlAppend(SelfUserUrlPath)
                : ArcGISPortal.UrlAppend(UserUrlPath, UserName);
            
            return
                WebRequestJson<ArcGISPortalUser>.GetData(ArcGISPortal, url, cancellationToken).Finalize(result =>
                {
                    if (result != null)
                    {
                        // The reflection copy skips fields of type ArcGISPortal, so the portal is
                        // set again on the next line. This keeps the instance bound to the portal
                        // that issued the request.
                        InitFrom(result);
                        Init(ArcGISPortal);
                    }

                    return this;
                });
        }

        internal void Init(ArcGISPortal arcGISPortal)
        {
            ArcGISPortal = arcGISPortal;
        }

        #region Properties
        /// <summary>
        /// User name.
        /// </summary>
        [DataMember(Name = "username", IsRequired = true)]
        public string UserName { get; internal set; }

        /// <summary>
        /// User full name.
        /// To change the full name sett the property and call <see cref="UpdateAsync()"/>.
        /// </summary>
        [DataMember(Name = "fullName")]
        public string FullName
        {
            get
            {
                return _fullName;
            }
            set
            {
                // Null and empty values are both rejected with ArgumentNullException. Values
                // loaded from the portal bypass this check.
                if (String.IsNullOrEmpty(value))
                    throw new ArgumentNullException("FullName");

                _fullName = value;
            }
        }

        /// <summary>
        /// Preferred view in its serialized form.
        /// This information should not be used by Runtime consumer.
        /// Use <see cref="PreferredView"/> to set the preferred view.
        /// </summary>
        [DataMember(Name = "preferredView", IsRequired = false)]
        internal string PreferredViewInternal { get; set; }

        /// <summary>
        /// User description.
        /// To change the description sett the property and call <see cref="UpdateAsync()"/>.
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Returns email in its serialized form.
        /// Since there can be only one public access to the user,
        /// and the portal overrides this value for non-public access and non-public access user,
        /// the Runtime should not provide this to SDK consumers.
        /// For these reasons, this member is internal.
        /// Use <see cref="Email"/> instead to return email as defined by the user.
        /// </summary>
        [DataMember(Name = "email")]
        internal string EMailInternal { get; set; }

        /// <summary>
        /// Gets and sets the email of the user.
        /// To change the email sett the property and call <see cref="UpdateAsync()"/>.
        /// </summary>
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                // Null and empty values are rejected before the format check runs.
                if (String.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Email");

                var regex = new System.Text.RegularExpressions.Regex(@".+@.+\..+");
                if (!regex.IsMatch(value))
                    throw new ArgumentException(Esri.ArcGISRuntime.Properties.Resources.GetString("Generic_InvalidEmailAddress"));

                _email = value;
            }
        }

        /// <summary>
        /// User access in its serialized form.
        /// This information should not be used by Runtime consumer.
        /// Use <see cref="Access"/> to define user access.
        /// </summary>
        [DataMember(Name = "access")]
        internal string AccessInternal { get; set; }

        /// <summary>
        /// Gets the quota storage space in megabytes.
        /// </summary>
        [DataMember(Name = "storageQuota", IsRequired = false)]
        public double StorageQuota { get; internal set; }

        /// <summary>
        /// Gets the storage space that has been used up in megabytes.
        /// </summary>
        [DataMember(Name = "storageUsage", IsRequired = false)]
        public double StorageUsage { get; internal set; }

        /// <summary>
        /// Gets the ordanization id that the user belongs to.
        /// </summary>
        [DataMember(Name = "orgId", IsRequired = false)]
        public string OrgId { get; internal set; }

        /// <summary>
        /// Role in its serialized form.
        /// This information should not be used by Runtime consumer.
        /// Use <see cref="Role"/> to return user's role.
        /// </summary>
        [DataMember(Name = "role")]
        internal string RoleInternal { get; set; }

        /// <summary>
        /// Returns the role id of a user.
        /// </summary>
        [DataMember(Name = "roleId")]
        public string RoleId { get; set; }

        /// <summary>
        /// Gets user privileges in its serialized form.
        /// This information should not be used by Runtime consumer.
        /// Use <see cref="GetPrivilegesAsync()"/> to obtain user privileges.
        /// </summary>
        [DataMember(Name = "privileges")]
        internal IEnumerable<string> Privileges { get; set; }

        /// <summary>
        /// Get and set the tags for a user.
        /// A user may have zero or more tags. 
        /// Tags that are arbitrary and noncontrolled.
        /// Using this property the tags get changed in the user profile.
        /// </summary>
        [DataMember(Name = "tags")]
        public IEnumerable<string> Tags { get; set; }

        /// <summary>
        /// Sets and gets user preferred culture.
        /// Each user may have a preferred culture.
        /// This property may be changed, in which case, <see cref="UpdateAsync()"/> call is required to set the changes.
        /// </summary>
        [DataMember(Name = "culture")]
        public string Culture { get; set; }

        /// <summary>
        /// Gets and sets the region associated with a user.
        /// Each user may have a region value associated with them.
        /// The region setting is the ISO 3166 Alpha 2 country code for an administrative subdivision within a country.
        /// The region associated with a user doesn't affect other users within an orgnization or other aspects 
        /// of a tenant's community site.
        /// </summary>
        [DataMember(Name = "region")]
        public string Region { get; set; }

        /// <summary>
        /// Gets a user's identity provider username.
        /// For external users, returns the user name from the identity provider.
        /// Built-in users return an error message indicating that this information is inappropriate for non-external users.
        /// </summary>
        [DataMember(Name = "idpUsername")]
        public string IdpUsername { get; internal set; }

        /// <summary>
        /// Defines if the user is disabled.
        /// </summary>
        [DataMember(Name = "disabled")]
        public bool IsDisabled { get; internal set; }

        /// <summary>
        /// Units in its serialized form.
        /// This information should not be used by Runtime consumer.
        /// Use <see cref="Units"/> to return user's distance units.
        /// </summary>
        [DataMember(Name = "units")]
        internal string UnitsInternal { get; set; }

        /// <summary>
        /// Gets the Favorites group identifier if it exists.
        /// </summary>
        [DataMember(Name = "favGroupId")]
        public string FavoritesGroupId { get; internal set; }

        /// <summary>
        /// Gets the absolute path for a resource that represents user's thumbnail.
        /// For fully qualified URI use <see cref="ThumbnailUri"/>
        /// </summary>
        [DataMember(Name = "thumbnail")]
        internal string ThumbnailPath { get; set; }

        /// <summary>
        /// Returns the date the user was created (in milliseconds since UNIX epoch)
        /// </summary>
        [DataMember(Name = "created")]
        internal double Created { get; set; }

        /// <summary>
        /// Returns the date the user was last modified (in milliseconds since UNIX epoch)
        /// </summary>
        [DataMember(Name = "modified")]
        internal double Modified { get; set; }

        /// <summary>
        /// Returns the date the user last logged in the portal (in milliseconds since UNIX epoch)
        /// </summary>
        [DataMember(Name = "lastLogin")]
        internal double LastLogin { get; set; }

        /// <summary>
        /// Returns the date an item was created using <see cref="DateTime.Kind">DateTimeKind.Utc</see> semantics.
        /// </summary>
        public DateTime CreationDate { get; internal set; }

        /// <summary>
        /// Returns the date an item was modified using <see cref="DateTime.Kind">DateTimeKind.Utc</see> semantics.
        /// </summary>
        public DateTime ModificationDate { get; internal set; }

        /// <summary>
        /// Returns the date the user last logged in the portal using <see cref="DateTime.Kind">DateTimeKind.Utc</see> semantics.
        /// </summary>
        public DateTime LastLoginDate { get; internal set; }

        /// <summary>
        /// Returns the fully qualified URI for a resource that represents the user thumbnail.
        /// Returns <c>null</c> if user thumbnail cannot be determined.
        /// </summary>
        public Uri ThumbnailUri
        {
            get
            {
                // Returns null when the portal reports no thumbnail, instead of building a URL
                // that cannot resolve.
                if (string.IsNullOrEmpty(ThumbnailPath))
                    return null;
                // For UserName "jdoe" and ThumbnailPath "p.png", the relative path is
                // "community/users/jdoe/info/p.png".
                return ArcGISPortal.CreateImageUri(ArcGISPortal.UrlAppend(ThumbnailUrlPath, UserName, ThumbnailPath));
            }
        }

        /// <summary>
        /// User access to the resources within the portal.
        /// If this value is not set, the user has the private access to the portal.
        /// Use this property to set the user access to the resources within the portal.
        /// </summary>
        public PortalAccess? Access { get; set; }

        /// <summary>
        /// Gets the role of a user.
        /// </summary>
        public UserRole? Role { get; internal set; }

        /// <summary>
        /// Gets and sets the preferred distance measurement unit for a user.
        /// Use this property to set the distance measurement unit for a user.
        /// </summary>
        public PortalUnits Units { get; set; }

        /// <summary>
        /// Gets and sets the preferred view for a custom application URL that a user would use to sign in to access a
        /// Web application.
        /// Use this property to set the view for a specific user.
        /// </summary>
        public PreferredView PreferredView { get; set; }
        #endregion

        /// <summary>
        /// Gets the items of the user.
        /// </summary>
        /// <returns>
        /// A task that represents the asynchronous get operation. 
        /// The value of the TResult parameter contains user's items. If user has no items, the result will be an empty enumerable object.
        /// </returns>
        public Task<IEnumerable<ArcGISPortalItem>> GetItemsAsync()
        {
            return GetItemsAsync(CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="GetItemsAsync()"/> with cancellation support.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>
        /// A task that represents the asynchronous get operation. 
        /// The value of the TResult parameter contains user's items. If user has no items, the result will be an empty enumerable object.
        /// </returns>
        public Task<IEnumerable<ArcGISPortalItem>> GetItemsAsync(CancellationToken cancellationToken)
        {
            string url = ArcGISPortal.UrlAppend(ItemsUrlPath, UserName);
            return WebRequestJson<EnumOfItems>.GetData(ArcGISPortal, url, cancellationToken)
                .FinalizeNewResult(result =>
                {
                    // A null response or a missing "items" key yields null, not an empty sequence.
                    var items = result == null ? null : result.Items;
                    if (items != null)
                    {
                        // Each deserialized item is given the portal, because deserialization does
                        // not set it.
                        foreach (var item in items)
                            item.Init(this.ArcGISPortal);
                    }
                    return items;
                });
        }

        /// <summary>
        /// Gets the groups for a user.
        /// If the user doesn't have any group, it returns empty enumarable object.
        /// </summary>
        /// <returns>
        /// A task that represents the asynchronous get operation. 
        /// The value of the TResult parameter contains user's groups. If user has no groups, the result will be an empty enumerable object.
        /// </returns>
        public Task<IEnumerable<ArcGISPortalGroup>> GetGroupsAsync()
        {
            return GetGroupsAsync(CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="GetGroupsAsync()"/> with cancellation support.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>
        /// A task that represents the asynchronous get operation. 
        /// The value of the TResult parameter contains user's groups. If the user has no groups, the result will be an empty enumerable object.
        /// </returns>
        public Task<IEnumerable<ArcGISPortalGroup>> GetGroupsAsync(CancellationToken cancellationToken)
        {
            string url = ArcGISPortal.UrlAppend(GroupsUrlPath, UserName);
            return WebRequestJson<EnumOfGroups>.GetData(ArcGISPortal, url, cancellationToken)
                .FinalizeNewResult(result =>
                {
                    var groups = result == null ? null : result.Groups;
                    if (groups != null)
                    {
                        // Each group needs the portal for its own follow-up requests, because
                        // deserialization does not set it.
                        foreach (var group in groups)
                            group.Init(this.ArcGISPortal);
                    }
                    return groups;
                });
        }

        /// <summary>
        /// Gets a user tags.
        /// A user may have zero or more tags. 
        /// The tags are arbitrary and noncontrolled.
        /// </summary>
        /// <returns>
        /// A task that represents the asynchronous get operation. 
        /// The value of the TResult parameter contains user's tags. If the user has no tags, the result will be empty enumerable object.
        /// </returns>
        public Task<IEnumerable<ArcGISPortalUserTag>> GetUserTagsAsync()
        {
            return GetUserTagsAsync(CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="GetUserTagsAsync()"/> with cancellation support.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>
        /// A task that represents the asynchronous get operation. 
        /// The value of the TResult parameter contains user's tags. If the user has no tags, the result will be empty enumerable object.
        /// </returns>
        public Task<IEnumerable<ArcGISPortalUserTag>> GetUserTagsAsync(CancellationToken cancellationToken)
        {
            string url = ArcGISPortal.UrlAppend(TagsUrlPath, UserName);
            return WebRequestJson<EnumOfTags>.GetData(ArcGISPortal, url, cancellationToken)
                .FinalizeNewResult(result => result == null ? null : result.Tags);
        }

        /// <summary>
        /// Provides a list of folders for a user.
        /// </summary>
        /// <returns>
        /// A task that represents the asynchronous get operation. 
        /// The value of the TResult parameter contains list of folders for a user. If the user has no folders, the result will be empty enumerable object.
        /// </returns>
        public Task<IEnumerable<ArcGISPortalFolder>> GetFoldersAsync()
        {
            return GetFoldersAsync(CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="GetFoldersAsync()"/> with cancellation support.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>
        /// A task that represents the asynchronous get operation. 
        /// The value of the TResult parameter contains list of folders for a user. If the user has no folders, the result will be empty enumerable object.
        /// </returns>
        public Task<IEnumerable<ArcGISPortalFolder>> GetFoldersAsync(CancellationToken cancellationToken)
        {
            string url = ArcGISPortal.UrlAppend(FoldersUrlPath, UserName);
            return WebRequestJson<EnumOfFolders>.GetData(ArcGISPortal, url, cancellationToken)
                .FinalizeNewResult(result =>
                {
                    var folders = result == null ? null : result.Folders;
                    if (folders != null)
                    {
                        // Folders are given this user rather than the portal, unlike items and
                        // groups, so each folder can reach its owner.
                        foreach (var folder in folders)
                            folder.Init(this);
                    }
                    return folders;
                });
        }

        /// <summary>
        /// Updates a portal user.
        /// </summary>
        /// <returns>A task that represents the asynchronous update operation.</returns>
        public Task UpdateAsync()
        {
            return UpdateAsync(null, CancellationToken.None);
        }

        /// <summary>
        /// Updates the user properties with the content within the <paramref name="portalUserContent"/>.
        /// </summary>
        /// <param name="portalUserContent">A new user properties</param>
        /// <returns>A task that represents the asynchronous update operation.</returns>
        public Task UpdateAsync(ArcGISPortalUserContent portalUserContent)
        {
            return UpdateAsync(portalUserContent, CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="UpdateAsync()"/> with cancellation support.
        /// </summary>
        /// <param name="portalUserContent"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>A task that represents the asynchronous update operation.</returns>
        public async Task UpdateAsync(ArcGISPortalUserContent portalUserContent, CancellationToken cancellationToken)
        {
            var url = ArcGISPortal.UrlAppend(UpdateUserUrlPath, UserName);

            // Parameters are built from the current property values, so set the properties before
            // calling this method.
            var requestParameters = RequestParameters();
            
            // A thumbnail part is added only when content is supplied. This method never disposes
            // the stream; the caller keeps ownership of it.
            var content = new List<StreamContent>();
            if (portalUserContent != null)
            {
                content.Add
                (
                    new StreamContent
                    {
                        Name = "thumbnail",
                        Filename = portalUserContent.ThumbnailFileName,
                        ContentType = portalUserContent.ThumbnailContentType,
                        Stream = portalUserContent.Thumbnail
                    }
                );
            }
            var result =
                await WebRequestJson<ItemOperationResult>.PostMultipartData(ArcGISPortal, url, requestParameters, content, cancellationToken).ConfigureAwait(false);

            // The portal reports failure in the response body, so a completed request alone does
            // not mean the update succeeded.
            if (!result.Success)
                throw new UnsuccessfulOperationException();

            // The user is reloaded after a successful update so that fields the portal computes,
            // such as the modified date, are current.
            await InitializeAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns enumerable object with user's privileges.
        /// </summary>
        /// <returns>
        /// A task that represents the asynchronous query operation. 
        /// The value of the TResult parameter contains an enumerable object with user's privileges. If a user has no privileges, an enumerable object will not have any elements.
        /// </returns>
        public Task<IEnumerable<string>> GetPrivilegesAsync()
        {
            return GetPrivilegesAsync(CancellationToken.None);
        }

        /// <summary>
        /// Same as <see cref="GetPrivilegesAsync()"/> with cancellation support.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>
        /// A task that represents the asynchronous query operation. 
        /// The value of the TResult parameter contains an enumerable object with user's privileges. If a user has no privileges, an enumerable object will not have any elements.
        /// </returns>
        public async Task<IEnumerable<string>> GetPrivilegesAsync(CancellationToken cancellationToken)
        {
            // Role is filled only by deserialization. A null Role means the profile has not been
            // loaded or is not visible to the caller, so the profile is loaded once before giving
            // up.
            if (Role == null)
            {
                await InitializeAsync(cancellationToken);

                // If Role is still null after the reload, the caller is treated as lacking access
                // to this user's privileges.
                if (Role == null)
                    throw new UnauthorizedAccessException();
            }

            // ToArray returns a snapshot, so callers cannot change the stored list through the
            // result. A null list yields an empty sequence.
            return Privileges == null ? Enumerable.Empty<string>() : Privileges.ToArray();
        }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // The portal sends dates as epoch milliseconds; they are converted here to DateTime
            // values.
            CreationDate = DateSerializer.Deserialize(Created);
            ModificationDate = DateSerializer.Deserialize(Modified);
            LastLoginDate = DateSerializer.Deserialize(LastLogin);
            Access = EnumSerializer<PortalAccess?>.Deserialize(AccessInternal);
            Role = EnumSerializer<UserRole?>.Deserialize(RoleInternal);
            // A missing or empty "units" value maps to PortalUnits.Unknown, and Unknown is written
            // back as null. The value round-trips without failing on empty input.
            Units = string.IsNullOrEmpty(UnitsInternal) ? PortalUnits.Unknown : EnumSerializer<PortalUnits>.Deserialize(UnitsInternal);
            PreferredView = string.IsNullOrEmpty(PreferredViewInternal) ? PreferredView.Unknown : EnumSerializer<PreferredView>.Deserialize(PreferredViewInternal);
            // The value is assigned to the field, not through the Email setter, so a missing or
            // malformed email from the portal never throws during deserialization.
            _email = EMailInternal;
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // Dates are converted back to epoch milliseconds so the serialized form matches what
            // the portal sends.
            Created = DateSerializer.Serialize(CreationDate);
            Modified = DateSerializer.Serialize(ModificationDate);
            LastLogin = DateSerializer.Serialize(LastLoginDate);
            AccessInternal = EnumSerializer<PortalAccess?>.Serialize(Access);
            RoleInternal = EnumSerializer<UserRole?>.Serialize(Role);
            UnitsInternal = Units == PortalUnits.Unknown ? null : EnumSerializer<PortalUnits>.Serialize(Units);
            PreferredViewInternal = PreferredView == PreferredView.Unknown ? null : EnumSerializer<PreferredView>.Serialize(PreferredView);
            EMailInternal = Email;
        }

        internal Dictionary<string, string> RequestParameters()
        {
            // This runs first so the serialized string fields reflect the current public
            // properties. For example, Access, Units and PreferredView are converted into the
            // strings that are read below.
            OnSerializing(new StreamingContext());

            var parameters = new Dictionary<string, string>();
            parameters.Add("username", UserName);
            parameters.Add("description", Description);
            parameters.Add("fullname", FullName);
            parameters.Add("email", Email);
            // Access, units and preferredView are sent only when a value is set. Otherwise the
            // request leaves those keys out entirely instead of sending null.
            if (Access.HasValue)
                parameters.Add("access", AccessInternal);
            if (Units != PortalUnits.Unknown)
                parameters.Add("units", UnitsInternal);
            if (PreferredView != PreferredView.Unknown)
                parameters.Add("preferredView", PreferredViewInternal);
            // Tags are sent as one comma-joined string, so tags ["a","b"] become "a,b". A null or
            // empty tag list is sent as null rather than an empty string.
            parameters.Add("tags", (Tags == null || !Tags.Any()) ? null : String.Join(",", Tags));
            parameters.Add("culture", Culture);
            parameters.Add("region", Region);
            // This flag is sent with every update, together with any null-valued entries such as
            // description, culture or region.
            parameters.Add("clearEmptyFields", "true");
            return parameters;
        }

        void InitFrom(ArcGISPortalUser from)
        {
            ReflectionInitFrom(from);
        }

        void ReflectionInitFrom(ArcGISPortalUser from)
        {
            var fields = from.GetType().GetTypeInfo().DeclaredFields; 
            // DeclaredFields includes the compiler-generated backing fields of auto-properties, so
            // every property value is copied. Fields typed ArcGISPortal and any field named
            // "_isinitialized" (case-insensitive) are skipped, which leaves this instance's portal
            // binding in place.
            foreach (var field in fields.Where(fi => fi.FieldType != typeof(ArcGISPortal) && !fi.Name.Equals("_isinitialized", StringComparison.OrdinalIgnoreCase)))
            {
                // Static and const fields belong to the type, not to the instance, so they are not
                // copied.
                if (field.IsStatic || field.IsLiteral)
                    continue;
                // Values are written to fields directly, so the FullName and Email setter checks
                // never run. A copied null or empty name or email is accepted here.
                field.SetValue(this, field.GetValue(from));
            }
        }
    }

    /// <summary>
    /// Prepares user resources to be published to the server.
    /// </summary>
    public sealed class ArcGISPortalUserContent
    {
        /// <summary>
        /// Creates an instance of <see cref="ArcGISPortalUserContent"/>.
        /// </summary>
        /// <param name="thumbnail"><see cref="Stream"/> that represents a user thumbnail.</param>
        public ArcGISPortalUserContent(Stream thumbnail)
        {
            // Defaults assume a PNG image. Set ThumbnailFileName and ThumbnailContentType after
            // construction for other formats.
            Thumbnail = thumbnail;
            ThumbnailFileName = "thumbnail.png";
            ThumbnailContentType = new MediaTypeHeaderValue("image/png");
        }

        /// <summary>
        /// A user thumbnail expressed as <see cref="Stream"/>.
        /// </summary>
        /// <value>A <see cref="Stream"/> that represents a user thumbnail</value>
        public Stream Thumbnail { get; private set; }

        /// <summary>
        /// A user thumbnail filename that will be set to requests for update.
        /// Default value is "thumbnail.png".
        /// </summary>
        /// <value>A filename, such as "name.png", "name.jpg", "name.tga", etc.</value>
        public string ThumbnailFileName { get; set; }

        /// <summary>
        /// A user thumbnail content type expressed as <see cref="MediaTypeHeaderValue"/> that will be set to requests for update.
        /// Default value is "image/png".
        /// </summary>
        /// <value><see cref="MediaTypeHeaderValue"/> that represents a user thumbnail content type.</value>
        public MediaTypeHeaderValue ThumbnailContentType { get; set; }
    }

    /// <summary>
    /// Represents a portal user tag.
    /// </summary>
    [DataContract]
    public sealed class ArcGISPortalUserTag
    {
        /// <summary>
        /// The constructor is internal, so tags are created only by deserialization or within this
        /// assembly.
        /// </summary>
        internal ArcGISPortalUserTag() 
        {
        }

        /// <summary>
        /// The value of the users tag.
        /// </summary>
        [DataMember(Name = "tag")]
        public string Tag { get; internal set; }

        /// <summary>
        /// Number of users with the tag across the organization's members that are readable by the current user.
        /// </summary>
        [DataMember(Name = "count")]
        public int Count { get; internal set; }
    }
}
