/*
 * Holds a portal user read from JSON and converts between the portal's wire fields and the public
 * properties. The deserializer fills the *Internal properties and the plain string ones through
 * the parameterless constructor. Its after-read hook then derives Created, Modified, Access, Role
 * and Privileges, and the before-write hook copies those back, so a user written out goes through
 * the same wire fields. Portal stays null until a caller runs Init, and ThumbnailUri and Groups
 * read it on every access: before Init there is no thumbnail Uri, and Groups hands each group a
 * null portal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// A user of a portal, as the portal's community/users resource describes them.
    /// </summary>
    /// <remarks>
    /// Written from its callers (PortalFolder, PortalUserContent) and the property list the generated
    /// metadata of PortalDataSerializationContext gives for it: the wire values are read into the
    /// *Internal properties and turned into the public ones when deserialized, as PortalGroup does.
    /// </remarks>
    [DataContract]
    public sealed class PortalUser : IJsonOnSerializing, IJsonOnDeserialized
    {
        /// <summary>
        /// Relative path of the thumbnail image. ThumbnailUri passes UserName as the first argument
        /// and ThumbnailPath as the second to Portal.UrlAppend.
        /// </summary>
        private const string ThumbnailUrlPath = "community/users/{0}/info/{1}";

        /// <summary>
        /// The deserializer creates the object through this constructor. The object has no portal
        /// and no derived values until OnDeserialized and Init have run.
        /// </summary>
        [JsonConstructor]
        internal PortalUser()
        {
        }

        /// <summary>
        /// Attaches the portal to a user created by the deserializer. Returns this instance.
        /// </summary>
        internal PortalUser Init(ArcGISPortal portal)
        {
            // Overwrites any portal set earlier. Returning the instance lets a caller attach the
            // portal inside the same expression that reads the user.
            Portal = portal;
            return this;
        }

        /// <summary>
        /// Gets the portal the user belongs to.
        /// </summary>
        [JsonIgnore]
        public ArcGISPortal Portal { get; private set; }

        [DataMember(Name = "username")]
        [JsonPropertyName("username")]
        [JsonInclude]
        public string UserName { get; internal set; }

        [DataMember(Name = "id")]
        [JsonPropertyName("id")]
        [JsonInclude]
        public string UserId { get; internal set; }

        [DataMember(Name = "access")]
        [JsonPropertyName("access")]
        [JsonInclude]
        internal string AccessInternal { get; set; }

        /// <summary>
        /// Derived from AccessInternal after a read and written back before a write, so only the
        /// string form goes on the wire; Role below works the same way.
        /// </summary>
        [JsonIgnore]
        public PortalAccess Access { get; internal set; }

        [DataMember(Name = "role")]
        [JsonPropertyName("role")]
        [JsonInclude]
        internal string RoleInternal { get; set; }

        [JsonIgnore]
        public PortalUserRole Role { get; internal set; }

        [DataMember(Name = "privileges")]
        [JsonPropertyName("privileges")]
        [JsonInclude]
        internal string[] PrivilegesInternal { get; set; }

        /// <summary>
        /// Null on an instance that was never read, since only OnDeserialized sets it. After a read
        /// it is a list, empty when the answer had no privileges.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<PortalPrivilege> Privileges { get; private set; }

        /// <summary>
        /// No JsonPropertyName here, nor on the other name, e-mail and culture fields.
        /// System.Text.Json ignores DataMember, so the JSON name comes from the property name and
        /// the serializer options.
        /// </summary>
        [DataMember(Name = "fullName")]
        [JsonInclude]
        public string FullName { get; internal set; }

        [DataMember(Name = "firstName")]
        [JsonInclude]
        public string FirstName { get; internal set; }

        [DataMember(Name = "lastName")]
        [JsonInclude]
        public string LastName { get; internal set; }

        [DataMember(Name = "description")]
        [JsonPropertyName("description")]
        [JsonInclude]
        public string UserDescription { get; internal set; }

        [DataMember(Name = "email")]
        [JsonInclude]
        public string Email { get; internal set; }

        [DataMember(Name = "orgId")]
        [JsonPropertyName("orgId")]
        [JsonInclude]
        public string OrganizationId { get; internal set; }

        [DataMember(Name = "tags")]
        [JsonPropertyName("tags")]
        [JsonInclude]
        internal string[] TagsInternal { get; set; }

        /// <summary>
        /// Each read returns a new copy, so a caller cannot change the stored array. It is empty
        /// rather than null when the answer had no tags.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<string> Tags => TagsInternal?.ToArray() ?? Enumerable.Empty<string>();

        [DataMember(Name = "groups")]
        [JsonPropertyName("groups")]
        [JsonInclude]
        internal PortalGroup[] GroupsInternal { get; set; }

        /// <summary>
        /// Gets the groups the user is a member of, each attached to the user's portal.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<PortalGroup> Groups => GroupsInternal?.Select(g => g.Init(Portal)).ToArray() ?? Enumerable.Empty<PortalGroup>();

        /// <summary>
        /// A missing field leaves zero here, and OnDeserialized still passes that zero to
        /// DateSerializer.
        /// </summary>
        [DataMember(Name = "created")]
        [JsonPropertyName("created")]
        [JsonInclude]
        internal double CreatedInternal { get; set; }

        [JsonIgnore]
        public DateTimeOffset Created { get; internal set; }

        [DataMember(Name = "modified")]
        [JsonPropertyName("modified")]
        [JsonInclude]
        internal double ModifiedInternal { get; set; }

        [JsonIgnore]
        public DateTimeOffset Modified { get; internal set; }

        [DataMember(Name = "favGroupId")]
        [JsonPropertyName("favGroupId")]
        [JsonInclude]
        public string FavoritesGroupId { get; internal set; }

        /// <summary>
        /// Kept as the raw string. UnitSystem compares it without regard to case, so "English" and
        /// "english" both give Imperial, while null or any other value gives Metric.
        /// </summary>
        [DataMember(Name = "units")]
        [JsonPropertyName("units")]
        [JsonInclude]
        internal string UnitsInternal { get; set; }

        /// <summary>
        /// Gets the units the user prefers; "english" reads as imperial, anything else as metric.
        /// </summary>
        [JsonIgnore]
        public UnitSystem UnitSystem => string.Equals(UnitsInternal, "english", StringComparison.OrdinalIgnoreCase) ? UnitSystem.Imperial : UnitSystem.Metric;

        /// <summary>
        /// A name relative to the user's info resource, not a full URL. ThumbnailUri builds the
        /// full Uri from it only once a portal is attached.
        /// </summary>
        [DataMember(Name = "thumbnail")]
        [JsonPropertyName("thumbnail")]
        [JsonInclude]
        internal string ThumbnailPath { get; set; }

        /// <summary>
        /// Gets the Uri of the user's thumbnail image, or null when the user has none.
        /// </summary>
        [JsonIgnore]
        public Uri ThumbnailUri =>
            string.IsNullOrEmpty(ThumbnailPath) || Portal == null
                ? null
                : Portal.CreateImageUri(Portal.UrlAppend(ThumbnailUrlPath, UserName, ThumbnailPath));

        [DataMember(Name = "culture")]
        [JsonInclude]
        public string Culture { get; internal set; }

        /// <summary>
        /// Nullable, so a user whose answer lacks the field keeps null instead of zero.
        /// </summary>
        [DataMember(Name = "availableCredits")]
        [JsonPropertyName("availableCredits")]
        [JsonInclude]
        public double? AvailableCredits { get; internal set; }

        [DataMember(Name = "categories")]
        [JsonPropertyName("categories")]
        [JsonInclude]
        internal string[] CategoriesInternal { get; set; }

        [JsonIgnore]
        public IEnumerable<string> Categories => CategoriesInternal?.ToArray() ?? Enumerable.Empty<string>();

        /// <summary>
        /// Runs after every field is filled. The order of the steps does not matter, because each
        /// step reads only its own wire field.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            Created = DateSerializer.Deserialize(CreatedInternal);
            Modified = DateSerializer.Deserialize(ModifiedInternal);
            Access = PortalAccessJsonConverter.FromString(AccessInternal);
            Role = PortalUserRoleJsonConverter.FromString(RoleInternal);
            // Each string becomes one PortalPrivilege. A missing array gives an empty list, so
            // Privileges is never null after a read.
            Privileges = PrivilegesInternal?.Select(p => new PortalPrivilege(p)).ToList() ?? new List<PortalPrivilege>();
        }

        /// <summary>
        /// Runs before a write and reverses OnDeserialized, so values set through the internal
        /// setters of Created, Modified, Access and Role reach the wire fields.
        /// </summary>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            CreatedInternal = DateSerializer.Serialize(Created);
            ModifiedInternal = DateSerializer.Serialize(Modified);
            AccessInternal = PortalAccessJsonConverter.ToString(Access);
            RoleInternal = PortalUserRoleJsonConverter.ToString(Role);
            // If Privileges is null, as on an instance that was never read, the wire array is left
            // null.
            PrivilegesInternal = Privileges?.Select(p => p.ToString()).ToArray();
        }

        /// <summary>
        /// System.Text.Json calls these interface hooks. They forward to the same methods the data
        /// contract serializer calls through the attributes, with a default context since neither
        /// method reads it.
        /// </summary>
        void IJsonOnDeserialized.OnDeserialized() => OnDeserialized(default(StreamingContext));

        void IJsonOnSerializing.OnSerializing() => OnSerializing(default(StreamingContext));
    }
}
