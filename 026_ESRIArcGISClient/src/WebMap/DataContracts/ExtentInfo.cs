using ESRI.ArcGIS.Client.Geometry;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.WebMap.DataContracts
{
    /// <summary>
    /// The Json form of an extent: xmin, ymin, xmax, ymax and its spatial reference.
    /// </summary>
    [DataContract]
    internal class ExtentInfo : WebMapObject
    {
        [DataMember(Name = "spatialReference")]
        internal SpatialReferenceInfo SpatialReferenceInfo { get; set; }

        [DataMember(Name = "xmax")]
        internal double XMax { get; set; }

        [DataMember(Name = "xmin")]
        internal double XMin { get; set; }

        [DataMember(Name = "ymax")]
        internal double YMax { get; set; }

        [DataMember(Name = "ymin")]
        internal double YMin { get; set; }

        public Envelope Envelope { get; set; }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // The spatial reference info builds its SpatialReference in its own callback, which
            // the data contract serializer may not have run yet, so the wkid is read here too.
            SpatialReference sref = null;
            if (SpatialReferenceInfo != null)
                sref = SpatialReferenceInfo.SpatialReference ?? (SpatialReferenceInfo.WKID > 0 ? new SpatialReference(SpatialReferenceInfo.WKID) : null);
            Envelope = new Envelope(XMin, YMin, XMax, YMax) { SpatialReference = sref };
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            if (Envelope == null)
            {
                XMax = YMax = XMin = YMin = 0;
                SpatialReferenceInfo = null;
                return;
            }

            XMin = Envelope.XMin;
            XMax = Envelope.XMax;
            YMin = Envelope.YMin;
            YMax = Envelope.YMax;
            SpatialReferenceInfo = new SpatialReferenceInfo() { SpatialReference = Envelope.SpatialReference };
        }

        internal override void OnDeserialized() { this.OnDeserialized(new StreamingContext()); }

        internal override void OnSerializing() { this.OnSerializing(new StreamingContext()); }
    }
}
