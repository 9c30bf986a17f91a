/*
 * Fetches a single comment on a portal item and maps the portal's JSON onto a comment object.
 * CreateAsync checks its arguments, builds an instance that holds only the id, then
 * InitializeAsync requests that comment and copies its created time, owner and text onto the
 * instance. The time is sent as a long in CreatedInternal, and serialization hooks for both
 * DataContract and System.Text.Json convert it to and from Created.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Represents a comment to a PortalItem.
    /// </summary>
    [DataContract]
    public sealed class PortalItemComment : IJsonOnSerializing, IJsonOnDeserialized
    {
        [JsonConstructor]
        internal PortalItemComment()
        {
        }

        internal static Task<PortalItemComment> CreateAsync(PortalItem portalItem, string id, CancellationToken cancellationToken)
        {
            if (portalItem == null) throw new ArgumentNullException(nameof(portalItem));
            // An empty id also throws ArgumentNullException, not ArgumentException.
            if (string.IsNullOrEmpty(id)) throw new ArgumentNullException(nameof(id));

            PortalItemComment ret = new PortalItemComment
            {
                CommentId = id
            };

            return ret.InitializeAsync(portalItem, cancellationToken);
        }

        private async Task<PortalItemComment> InitializeAsync(PortalItem item, CancellationToken cancellationToken)
        {
            // The item id and comment id fill {0} and {1} of CommentUrlPath; for example, item
            // "abc" and comment "7" give content/items/abc/comments/7.
            string url = item.Portal.UrlAppend(CommentUrlPath, item.ItemId, CommentId);
            // The response is read into a separate object whose OnDeserialized hook has already
            // set Created, so the copies below carry the converted time, while CommentId keeps the
            // requested id.
            var info = await WebRequestJson.GetData(PortalDataSerializationContext.Default.PortalItemComment, item.Portal, url, cancellationToken, false).ConfigureAwait(false);
            Created = info.Created;
            Owner = info.Owner;
            Comment = info.Comment;
            return this;
        }

        /// <summary>
        /// Gets the id of the comment on the item.
        /// </summary>
        [DataMember(Name = "id", IsRequired = true)]
        [JsonPropertyName("id")]
        [JsonInclude]
        public string CommentId { get; internal set; } = default!;

        /// <summary>
        /// Gets the username of the comment's owner.
        /// </summary>
        [DataMember(Name = "owner")]
        [JsonInclude]
        public string Owner { get; internal set; }

        /// <summary>
        /// Gets the timestamp for the comment.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset Created { get; internal set; } = default!;

        /// <summary>
        /// Gets the text of the comment.
        /// </summary>
        [DataMember(Name = "comment")]
        [JsonInclude]
        public string Comment { get; internal set; }

        /// <summary>
        /// Created is ignored by JSON, so this raw value is the only carrier of the time on the
        /// wire.
        /// </summary>
        [DataMember(Name = "created")]
        [JsonPropertyName("created")]
        [JsonInclude]
        internal long CreatedInternal { get; set; }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            Created = DateSerializer.Deserialize(CreatedInternal);
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            CreatedInternal = (long)DateSerializer.Serialize(Created);
        }

        /// <summary>
        /// Passing a default context lets System.Text.Json reuse the DataContract hook.
        /// </summary>
        void IJsonOnDeserialized.OnDeserialized()
        {
            OnDeserialized(default(StreamingContext));
        }

        void IJsonOnSerializing.OnSerializing()
        {
            OnSerializing(default(StreamingContext));
        }

        private const string CommentUrlPath = "content/items/{0}/comments/{1}";
    }
}
