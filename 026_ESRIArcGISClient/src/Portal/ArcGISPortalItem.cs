using System;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Portal.Utils;

namespace ESRI.ArcGIS.Client.Portal
{
    /// <summary>
    /// An item of a portal (a web map, a service, a file ...), as the portal's item lists and
    /// searches give it.
    /// </summary>
    [DataContract]
    public sealed class ArcGISPortalItem
    {
        /// <summary>
        /// Gets the portal the item belongs to.
        /// </summary>
        public ArcGISPortalItem()
        {
        }

        /// <summary>
        /// An item of the portal known by its id.
        /// </summary>
        public ArcGISPortalItem(ArcGISPortal arcGISPortal)
        {
            ArcGISPortal = arcGISPortal;
        }

        public ArcGISPortal ArcGISPortal { get; private set; }

        /// <summary>Gets the item id.</summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>Gets the item title.</summary>
        [DataMember(Name = "title", IsRequired = false)]
        public string Title { get; internal set; }

        /// <summary>Gets the user name of the item's owner.</summary>
        [DataMember(Name = "owner", IsRequired = false)]
        public string Owner { get; internal set; }

        /// <summary>Gets the item type as the portal names it (for example "Web Map").</summary>
        [DataMember(Name = "type", IsRequired = false)]
        public string TypeName { get; internal set; }

        [DataMember(Name = "created", IsRequired = false)]
        internal double Created { get; set; }

        /// <summary>Gets the date the item was created.</summary>
        public DateTime CreationDate { get; internal set; }

        /// <summary>
        /// Binds the item, read from a portal response, to the portal it came from.
        /// </summary>
        internal void Init(ArcGISPortal arcGISPortal)
        {
            ArcGISPortal = arcGISPortal;
        }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            CreationDate = DateSerializer.Deserialize(Created);
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            Created = DateSerializer.Serialize(CreationDate);
        }
    }
}
