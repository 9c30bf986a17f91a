/*
 * Holds a portal user's items and folders as read from JSON, and hands them out as public objects
 * tied to the owning user's portal. The raw arrays are filled by deserialization, and PortalUser
 * must be set before Items or Folders is enumerated. Both public properties are iterators, so
 * nothing is converted until enumeration, and each pass builds fresh objects.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Portal.DataContracts;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
    public sealed class PortalUserContent
    {
        // Deserialization constructor.
        [JsonConstructor, SuppressMessage("Style", "IDE0052:Private member has a private accessor but the member itself is never accessed.", Justification = "This constructor is used internally for deserialization.")]
        internal PortalUserContent() { }

        /// <summary>
        /// Owner used to attach portal context, and checked each time Items or Folders is
        /// enumerated rather than when the property is read.
        /// </summary>
        internal PortalUser? PortalUser { get; set; }

        /// <summary>
        /// Raw item records exactly as deserialized; Items wraps them on demand.
        /// </summary>
        [JsonPropertyName("items")]
        [JsonInclude]
        [DataMember(Name = "items", IsRequired = true)]
        internal PortalItemModel[]? ItemsInternal { get; set; }

        [JsonIgnore]
        public IEnumerable<PortalItem>? Items
        {
            get
            {
                // If either the array or the owner is missing, the iterator yields nothing, so
                // callers get an empty sequence rather than null.
                if (ItemsInternal != null && PortalUser != null)
                {
                    foreach (var item in ItemsInternal)
                    {
                        // Each pass calls ToPortalItem again, so enumerating twice gives two sets
                        // of PortalItem objects.
                        yield return item.ToPortalItem(PortalUser.Portal);
                    }
                }
            }
        }

        [JsonPropertyName("folders")]
        [JsonInclude]
        [DataMember(Name = "folders", IsRequired = true)]
        internal PortalFolder[]? FoldersInternal { get; set; }

        [JsonIgnore]
        public IEnumerable<PortalFolder>? Folders
        {
            get
            {
                if (FoldersInternal != null && PortalUser != null)
                {
                    foreach (var item in FoldersInternal)
                    {
                        // Yields whatever Init returns after the folder is given its owning user.
                        yield return item.Init(PortalUser);
                    }
                }
            }
        }
    }
}
