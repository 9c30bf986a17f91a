// Written from its callers.
using System.Globalization;
using System.Xml;

namespace ESRI.ArcGIS.Mapping.PlaceNameLookup
{
    /// <summary>
    /// How the rows of a data layer are placed: by coordinates, by addresses, by a lookup. A layer keeps it with
    /// its geometry generator and writes it into the layer's XAML.
    /// </summary>
    public abstract class LocationProviderInfo
    {
        protected LocationProviderInfo()
        {
            SpatialReferenceWKID = 4326;
        }

        public string GeocoderUrl { get; set; }

        /// <summary>The provider's id (the location type it stands for).</summary>
        public string Id { get; set; }

        /// <summary>A provider the user defined (not one of the built-in location types).</summary>
        public bool IsCustom { get; set; }

        /// <summary>The spatial reference the located geometries are in (WGS84 unless set).</summary>
        public int SpatialReferenceWKID { get; set; }

        /// <summary>Writes the provider as an element named after its type, its settings as attributes.</summary>
        public virtual void Serialize(XmlWriter writer, string xmlns)
        {
            writer.WriteStartElement(GetType().Name, xmlns);
            if (!string.IsNullOrEmpty(Id))
                writer.WriteAttributeString("Id", Id);
            if (IsCustom)
                writer.WriteAttributeString("IsCustom", "True");
            writer.WriteAttributeString("SpatialReferenceWKID", SpatialReferenceWKID.ToString(CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(GeocoderUrl))
                writer.WriteAttributeString("GeocoderUrl", GeocoderUrl);
            WriteAttributes(writer);
            writer.WriteEndElement();
        }

        /// <summary>The settings a kind of provider adds.</summary>
        protected virtual void WriteAttributes(XmlWriter writer)
        {
        }
    }
}
