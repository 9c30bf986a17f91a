// Written from its callers.
using System.Collections.Generic;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A graphic as a layer's data set keeps it: the geometry as JSON and the attributes.
    /// </summary>
    [DataContract]
    public class PersistedGraphic
    {
        /// <summary>
        /// The lowercase member names fix the keys of the serialized form, so renaming the
        /// properties leaves stored data readable.
        /// </summary>
        [DataMember(Name = "geometry")]
        public string Geometry { get; set; }

        [DataMember(Name = "attributes")]
        public Dictionary<string, object> Attributes { get; set; }

        public static PersistedGraphic FromGraphic(Graphic graphic)
        {
            // Attributes always starts as an empty dictionary, so a graphic without attributes
            // gives {} rather than null.
            var persisted = new PersistedGraphic { Attributes = new Dictionary<string, object>() };
            // A graphic without geometry leaves Geometry null, which ToGraphic reads back as no
            // geometry.
            if (graphic.Geometry != null)
                persisted.Geometry = graphic.Geometry.ToJson();
            foreach (KeyValuePair<string, object> attribute in graphic.Attributes)
                persisted.Attributes[attribute.Key] = attribute.Value;
            return persisted;
        }

        public Graphic ToGraphic()
        {
            var graphic = new Graphic();
            // Null and empty text both give a graphic with no geometry.
            if (!string.IsNullOrEmpty(Geometry))
                graphic.Geometry = ESRI.ArcGIS.Client.Geometry.Geometry.FromJson(Geometry);
            // Attributes is null after deserialization when the member is absent from the data, so
            // the copy is skipped.
            if (Attributes != null)
            {
                foreach (KeyValuePair<string, object> attribute in Attributes)
                    graphic.Attributes[attribute.Key] = attribute.Value;
            }
            return graphic;
        }
    }
}
