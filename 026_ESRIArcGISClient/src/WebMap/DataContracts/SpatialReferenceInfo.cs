/*
 * Carries a spatial reference through data-contract serialization as a bare ID. After
 * deserializing, a positive ID becomes a SpatialReference object; before serializing, the ID is
 * read back from that object, or is 0 when there is none.
 */
using ESRI.ArcGIS.Client.Geometry;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.WebMap.DataContracts
{
    [DataContract]
    internal class SpatialReferenceInfo : WebMapObject
    {
        [DataMember(Name = "wkid")]
        internal int WKID { get; set; }

        public SpatialReference SpatialReference { get; set; }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            if (WKID > 0)
                SpatialReference = new SpatialReference(WKID);
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            WKID = SpatialReference == null ? 0 : SpatialReference.WKID;
        }

        /// <summary>
        /// The parameterless overrides let callers run the same hooks directly, passing an empty
        /// StreamingContext.
        /// </summary>
        internal override void OnDeserialized() { this.OnDeserialized(new StreamingContext()); }

        internal override void OnSerializing() { this.OnSerializing(new StreamingContext()); }
    }
}
