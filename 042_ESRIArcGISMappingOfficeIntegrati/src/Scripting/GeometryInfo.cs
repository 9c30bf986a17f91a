/*
 * Serializable data contracts for a point geometry: GeometryInfo holds a type name and x/y
 * coordinates, and nests a SpatialReference that carries wkid and latestWkid integers.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    [DataContract]
    public class GeometryInfo
    {
        public GeometryInfo() { }

        [DataMember]
        public String type { get; set; }

        [DataMember]
        public double x { get; set; }

        [DataMember]
        public double y { get; set; }

        [DataMember]
        public SpatialReference spatialReference { get; set; }
    }

    /// <summary>
    /// Serialized as a nested object inside GeometryInfo; both integers are zero when never set.
    /// </summary>
    [DataContract]
    public class SpatialReference
    {
        public SpatialReference() { }

        [DataMember]
        public int wkid { get; set; }

        [DataMember]
        public int latestWkid { get; set; }
    }
}
