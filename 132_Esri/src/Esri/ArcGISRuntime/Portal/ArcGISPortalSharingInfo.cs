/*
 * Carries an item's sharing data as read by data contract serialization: the "access" text and the
 * list of group ids. The access text lands in AccessInternal and is converted to the PortalAccess
 * enum after deserializing, then converted back to text before serializing. Access is therefore
 * the property callers read and set.
 */
using System.Collections.Generic;
using Esri.ArcGISRuntime.Portal.Utils;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
    public sealed class ArcGISPortalSharingInfo
    {
        internal ArcGISPortalSharingInfo() { }

        /// <summary>
        /// Gets the <see cref="ArcGISPortalItem"/> object for the item.
        /// </summary>
        public ArcGISPortalItem ArcGISPortalItem { get; internal set; }

        [DataMember(Name = "access")]
        internal string AccessInternal { get; set; }

        [DataMember(Name = "groups")]
        public IEnumerable<string> GroupIds { get; internal set; }

        /// <summary>
        /// Access member where you can get an item's sharing information.
        /// </summary>
        public PortalAccess Access { get; internal set; }

        #region Internal members

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            Access = EnumSerializer<PortalAccess>.Deserialize(AccessInternal);
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // This overwrites AccessInternal, so changes made through Access are what get written
            // out.
            AccessInternal = EnumSerializer<PortalAccess>.Serialize(Access);
        }

        #endregion Internal members
    }
}
