using System;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Local.Properties;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Describes a field in a geocoding service that can be used as a attribute in a geocode request.
    /// </summary>
    public class GeocodeField
    {
        internal GeocodeField()
        {
            // A field counts as optional unless the service marks it required.
            this.IsRequired = false;
        }

        /// <summary>
        /// Gets the field name.
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the field alias.
        /// </summary>
        public string Alias { get; internal set; }

        /// <summary>
        /// Gets whether the field is required when specifying an attribute value in a geocode request.
        /// </summary>
        public bool IsRequired { get; internal set; }

        /// <summary>
        /// Gets the field type.
        /// </summary>
        public Field.FieldType Type { get; internal set; }
    }
}
