using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Portal.DataContracts;
using Esri.ArcGISRuntime.Portal.Utils;
using System.Runtime.Serialization;
using System.Linq;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Class that represents the ArcGIS Portal role object, which contains all information about a portal role.
    /// </summary>
    [DataContract]
    public sealed class ArcGISPortalRole
    {
        /// <summary>
        /// The {0} placeholder receives the role Id and the result is appended to the portal URL,
        /// so the Id goes into the path exactly as given.
        /// </summary>
        private const string RoleUrlSubPath = "/roles/{0}";
        private const string PrivilegesUrlSubPath = "/roles/{0}/privileges";

        /// <summary>
        /// Also used by the JSON reader, which fills Id and Name without setting ArcGISPortalInfo;
        /// such instances need Init before the privilege call can build a URL.
        /// </summary>
        internal ArcGISPortalRole() { }

        /// <summary>
        /// Creates new instances of the <see cref="ArcGISPortalRole"/> class.
        /// </summary>
        /// <param name="arcGISPortalInfo">The <see cref="ArcGISPortalInfo"/> object where the <see cref="ArcGISPortalRole"/> object is created from.</param>
        /// <param name="roleId">The requested role Id.</param>
        /// <returns>An instance of an <see cref="ArcGISPortalRole"/> class.</returns>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="arcGISPortalInfo"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Thrown when <paramref name="roleId"/> is <c>null</c> or empty.</exception>
        public static Task<ArcGISPortalRole> CreateAsync(ArcGISPortalInfo arcGISPortalInfo, string roleId)
        {
            return CreateAsync(arcGISPortalInfo, roleId, CancellationToken.None);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ArcGISPortalRole"/> class.
        /// </summary>
        /// <param name="arcGISPortalInfo">The <see cref="ArcGISPortalInfo"/> object where the <see cref="ArcGISPortalRole"/> object is created from.</param>
        /// <param name="roleId">The requested role Id.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> used to notify that the operation gets cancelled.</param>
        /// <returns>An instance of an <see cref="ArcGISPortalRole"/> class.</returns>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="arcGISPortalInfo"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Thrown when <paramref name="roleId"/> is <c>null</c> or empty.</exception>
        public static Task<ArcGISPortalRole> CreateAsync(ArcGISPortalInfo arcGISPortalInfo, string roleId, CancellationToken cancellationToken)
        {
            if (arcGISPortalInfo == null)
            {
                // Both checks run before any request is sent, so bad arguments fail at once
                // instead of inside the returned task.
                throw new ArgumentNullException("arcGISPortalInfo");
            }
            if (string.IsNullOrEmpty(roleId))
            {
                // Null and empty roleId both end here and raise ArgumentNullException, the
                // subclass of the documented ArgumentException.
                throw new ArgumentNullException("roleId");
            }
            var arcGISPortalRole = new ArcGISPortalRole()
            {
                ArcGISPortalInfo = arcGISPortalInfo,
                Id = roleId
            };

            // The returned task completes with this same instance after the role has been fetched,
            // not with a separate deserialized object.
            return arcGISPortalRole.InitializeAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the <see cref="ArcGISPortalInfo"/> object which is user for network operations.
        /// </summary>
        public ArcGISPortalInfo ArcGISPortalInfo { get; private set; }

        private Task<ArcGISPortalRole> InitializeAsync(CancellationToken cancellationToken)
        {
            // ArcGISPortalInfo and Id must be set before this runs, which CreateAsync ensures.
            var uriString = ArcGISPortalInfo.GetURl() + string.Format(RoleUrlSubPath, Id);

            return WebRequestJson<ArcGISPortalRole>.GetData(ArcGISPortalInfo.ArcGISPortal, uriString, cancellationToken, false).Finalize(result =>
                {
                    // With a null response the instance is still returned, holding only the Id and
                    // portal info it was created with.
                    if (result != null)
                    {
                        // Copies the fetched fields into this object so the caller keeps one
                        // reference; Id is left unchanged and keeps the requested value.
                        InitFrom(result);
                    }
                    return this;
                });
        }

        /// <summary>
        /// Attaches portal info to instances made by deserialization, where ArcGISPortalInfo is
        /// otherwise null.
        /// </summary>
        internal void Init(ArcGISPortalInfo arcGISPortalInfo)
        {
            ArcGISPortalInfo = arcGISPortalInfo;
        }

        /// <summary>
        /// Gets the unique id of the role.
        /// </summary>
        [DataMember(Name = "id", IsRequired = true)]
        public string Id { get; internal set; }

        /// <summary>
        /// Gets the name of the role.
        /// </summary>
        [DataMember(Name = "name", IsRequired = true)]
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the description of the role.
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; internal set; }

        [DataMember(Name = "created")]
        internal long Created { get; set; }

        [DataMember(Name = "modified")]
        internal long Modified { get; set; }

        /// <summary>
        /// Gets the date/time of the portal role creation.
        /// </summary>
        public DateTime CreationDate { get; internal set; }

        /// <summary>
        /// Gets the date/time of the portal role modification.
        /// </summary>
        public DateTime ModificationDate { get; internal set; }

        /// <summary>
        /// Returns the privilege names of this role, using no cancellation.
        /// </summary>
        public Task<IEnumerable<string>> GetPrivilegesAsync()
        {
            return GetPrivilegesAsync(CancellationToken.None);
        }

        /// <summary>
        /// Needs ArcGISPortalInfo to be set, either by CreateAsync or by Init; Id supplies the path
        /// segment.
        /// </summary>
        public Task<IEnumerable<string>> GetPrivilegesAsync(CancellationToken cancellationToken)
        {
            var uriString = ArcGISPortalInfo.GetURl() + string.Format(PrivilegesUrlSubPath, Id);

            return WebRequestJson<EnumOfPrivileges>.GetData(ArcGISPortalInfo.ArcGISPortal, uriString, cancellationToken, false).FinalizeNewResult(result =>
                {
                    // A missing response or a missing privilege list gives an empty sequence,
                    // never null.
                    return (result == null || result.Privileges == null) ? Enumerable.Empty<string>() : result.Privileges;
                });
        }

        #region Internal members

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // Runs after all data members are read, so the raw numbers are present before they are
            // turned into dates.
            CreationDate = DateSerializer.Deserialize(Created);
            ModificationDate = DateSerializer.Deserialize(Modified);
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // The dates are written back to the raw numbers so that changes made to the DateTime
            // properties are what get serialized.
            Created = (long)DateSerializer.Serialize(CreationDate);
            Modified = (long)DateSerializer.Serialize(ModificationDate);
        }

        private void InitFrom(ArcGISPortalRole from)
        {
            // Both the DateTime and the raw forms are copied so the two representations stay in
            // step without deserializing again.
            CreationDate = from.CreationDate;
            Created = from.Created;
            ModificationDate = from.ModificationDate;
            Modified = from.Modified;
            Name = from.Name;
            Description = from.Description;
        }
        #endregion Internal members
    }
}
