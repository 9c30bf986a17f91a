using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Portal.DataContracts;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// A folder within an <see cref="ArcGISPortal">ArcGIS portal</see> account, used to organize <see cref="PortalItem">portal items</see>.
    /// </summary>
    /// <seealso cref="ArcGISPortal"/>
    [DataContract]
    public sealed class PortalFolder : IJsonOnSerializing, IJsonOnDeserialized
    {
        /// <summary>
        /// The folder info and folder items requests use the same path pattern: user name, then
        /// folder id.
        /// </summary>
        private const string FolderUrlPath = @"content/users/{0}/{1}";
        private const string ItemsUrlPath = @"content/users/{0}/{1}";
        internal const string AddItemUrlPath = @"content/users/{0}/{1}/addItem";

        [JsonConstructor]
        internal PortalFolder() { }

        internal static Task<PortalFolder> CreateAsync(PortalUser portalUser, string folderId,
            CancellationToken cancellationToken)
        {
            if (portalUser == null) throw new ArgumentNullException("portalUser");
            // An empty folder id is rejected here. GetItemsAsync, by contrast, uses whatever
            // FolderId is set.
            if (string.IsNullOrEmpty(folderId)) throw new ArgumentNullException("folderId");

            var pf = new PortalFolder
            {
                Owner = portalUser,
                FolderId = folderId
            };
            // The returned task gives this same instance once the folder info has been fetched and
            // copied in.
            return pf.InitializeAsync(cancellationToken);
        }

        private Task<PortalFolder> InitializeAsync(CancellationToken cancellationToken)
        {
            // Owner must be set before this call. CreateAsync does that in its initializer.
            var path = Owner.Portal.UrlAppend(FolderUrlPath, Owner.UserName, FolderId);

            var task = WebRequestJson.GetData(PortalDataSerializationContext.Default.FolderInfo, Owner.Portal, path, cancellationToken);
            return task.FinalizeNewResult(result =>
            {
                // If the response has no folder, the instance is returned with only Owner and
                // FolderId set. Portal stays unset and Title keeps its default.
                if (result.Folder != null)
                {
                    // Only Created and Title are copied from the response. FolderId is kept as
                    // requested.
                    InitFrom(result.Folder);
                    Init(Owner);
                }
                return this;
            });
        }

        /// <summary>
        /// Re-initializes the <see cref="PortalFolder"/> instance with the context of the <see cref="PortalUser"/> in
        /// which the folder belongs.
        /// </summary>
        /// <param name="portalUser">
        /// The <see cref="PortalUser">portal user</see> to which the folder belongs.
        /// </param>
        /// <returns>
        /// The <c>this</c> instance, re-initialized.
        /// </returns>
        internal PortalFolder Init(PortalUser portalUser)
        {
            Owner = portalUser;
            Portal = portalUser.Portal;
            return this;
        }

        /// <summary>
        /// Gets the portal.
        /// </summary>
        /// <value>
        /// The portal.
        /// </value>
        public ArcGISPortal Portal { get; set; }

        /// <summary>
        /// The unique ID of the folder. This ID is set by the server; the client has no control over it.
        /// </summary>
        /// <value>
        /// A <see cref="String" /> containing the unique ID of the folder.
        /// </value>
        [DataMember(IsRequired = true, Name = "id")]
        [JsonPropertyName("id")]
        [JsonInclude]
        public string FolderId { get; internal set; }

        internal PortalUser Owner { get; set; }

        /// <summary>
        /// The title of the folder.
        /// </summary>
        /// <value>
        /// A user-friendly title for the folder.
        /// </value>
        [DataMember(Name = "title")]
        [JsonInclude]
        public string Title { get; internal set; }

        /// <summary>
        /// Gets the UTC date and time that the folder was created.
        /// </summary>
        /// <returns>Returns the DateTime the folder was created.</returns>
        [DataMember(IsRequired = false, Name = "created")]
        [JsonPropertyName("created")]
        [JsonInclude]
        internal long CreatedInternal { get; set; }

        /// <summary>
        /// Gets the UTC date and time that the folder was created.
        /// </summary>
        /// <returns>Returns the DateTime the folder was created.</returns>
        [System.Text.Json.Serialization.JsonIgnore]
        public DateTimeOffset Created { get; internal set; }

        /// <summary>
        /// Gets the items of this folder of this user asynchronously.
        /// </summary>
        internal async Task<IEnumerable<PortalItem>> GetItemsAsync(CancellationToken cancellationToken)
        {
            // A folder built by JSON deserialization has no Owner until Init is called, so this
            // guard catches that case.
            if (Owner == null)
                throw new InvalidOperationException("Owner is null.");

            // if FolderId is null, get items at root level folder
            var path = Owner.Portal.UrlAppend(ItemsUrlPath, Owner.UserName, FolderId);
            // The response's Items may be null, in which case this method returns null rather than
            // an empty sequence.
            var folderItems = (await WebRequestJson.GetData(PortalDataSerializationContext.Default.EnumOfItems, Owner.Portal, path, cancellationToken)
                .ConfigureAwait(false)).Items;

            // Deferred: each PortalItem is created anew each time the result is enumerated.
            return folderItems?.Select(model => model.ToPortalItem(Owner.Portal));
        }

        /// <summary>
        /// Normalizes the created timestamp.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // The raw "created" number is converted to a DateTimeOffset. When the field is absent,
            // the value is 0.
            this.Created = DateSerializer.Deserialize(this.CreatedInternal);
        }

        /// <summary>
        /// Denormalizes the created timestamp.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // This is the reverse of the conversion in OnDeserialized, so "created" is written
            // back in the same raw numeric form.
            this.CreatedInternal = (long)DateSerializer.Serialize(this.Created);
        }


        /// <summary>
        /// Normalizes the created timestamp.
        /// </summary>
        void IJsonOnDeserialized.OnDeserialized()
        {
            // The System.Text.Json hook forwards to the DataContract callback, so both serializers
            // convert the date the same way.
            OnDeserialized(default);
        }

        /// <summary>
        /// Denormalizes the created timestamp.
        /// </summary>
        void IJsonOnSerializing.OnSerializing()
        {
            OnSerializing(default);
        }

        /// <summary>
        /// Uses the given <c>from</c> instance to reset the fields in the <c>this</c> instance.
        /// </summary>
        /// <param name="from"></param>
        private void InitFrom(PortalFolder from)
        {
            this.Created = from.Created;
            this.Title = from.Title;
        }
    }
}
