/*
 * Data contracts that map ArcGIS JSON onto objects for a DataContract serializer.
 * GenerateFeatureResults models a generated feature collection, nesting FeatureCollection,
 * LayerDefinition, FeatureSet and Feature down to each feature's Geometry and FID attribute.
 * AnalyzeResult wraps the PublishParameters that an analyze step yields and a generate step takes.
 * Geometry reuses GeocodeLocation for point coordinates, and SpatialReference and AddressFields
 * serve both halves. Only keys named in DataMember attributes are mapped, and IsEmpty is the one
 * computed member, reading nothing but the deserialized tree.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract]
    public class GenerateFeatureResults
    {
        [DataMember( Name = "featureCollection" )]
        public FeatureCollection Collection
        {
            get;
            set;
        }

        /// <summary>
        /// Reports whether the collection holds any feature arrays: true when Collection or Layers
        /// is null, when Layers has no entries, or when every layer lacks a FeatureSet or a
        /// Features array. A layer whose Features is an empty array still counts, so two layers,
        /// one with FeatureSet null and one with Features of length 0, give false.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // All three checks must pass before All is reached, since calling Any or All on a
                // null Layers array would throw.
                if( Collection != null &&
                    Collection.Layers != null &&
                    Collection.Layers.Any( ) )
                {
                    return Collection.Layers.All(
                        l => ( l.FeatureSet == null ||
                        l.FeatureSet.Features == null ) );
                }
                return true;
            }
        }

        [DataContract]
        public class FeatureCollection
        {
            [DataMember( Name = "layers" )]
            public LayerDefinition[] Layers
            {
                get;
                set;
            }
        }

        [DataContract]
        public class LayerDefinition
        {
            [DataMember( Name = "type" )]
            public string Type
            {
                get;
                set;
            }

            [DataMember( Name = "geometryType" )]
            public string GeometryType
            {
                get;
                set;
            }

            [DataMember( Name = "objectIdField" )]
            public string ObjectIdField
            {
                get;
                set;
            }

            [DataMember( Name = "featureSet" )]
            public FeatureSet FeatureSet
            {
                get;
                set;
            }

        }

        [DataContract]
        public class FeatureSet
        {
            [DataMember( Name = "features" )]
            public Feature[] Features
            {
                get;
                set;
            }

            [DataMember( Name = "geomtryType" )]
            public string GeometryType
            {
                get;
                set;
            }
        }

        [DataContract]
        public class Feature
        {
            [DataMember( Name = "attributes" )]
            public Attributes Attributes
            {
                get;
                set;
            }

            [DataMember( Name = "geometry" )]
            public Geometry Geometry
            {
                get;
                set;
            }

        }

        /// <summary>
        /// Points are read through the inherited x and y, polylines through Paths and polygons
        /// through Rings; members absent from the JSON stay at their defaults.
        /// </summary>
        [DataContract]
        public class Geometry : GeocodeLocation
        {
            /// <summary>
            /// Each entry is one path, a sequence of points, and each point is a coordinate array
            /// such as [x, y]; a null value is left out of the output because EmitDefaultValue is
            /// false.
            /// </summary>
            [DataMember( Name = "paths", EmitDefaultValue = false )]
            public double[][][] Paths
            {
                get;
                set;
            }

            [DataMember( Name = "rings", EmitDefaultValue = false )]
            public double[][][] Rings
            {
                get;
                set;
            }

            [DataMember( Name = "spatialReference" )]
            public SpatialReference SpatialReference
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Only the FID attribute is mapped, as an int; a missing FID reads as 0.
        /// </summary>
        [DataContract]
        public class Attributes
        {
            [DataMember( Name = "FID" )]
            public int ObjectId
            {
                get;
                set;
            }
        }
    }

    /// <summary>
    /// Longitude is serialized as x and Latitude as y; with EmitDefaultValue false, a coordinate of
    /// exactly 0.0 is omitted on output, and a missing key reads back as 0.0.
    /// </summary>
    [DataContract]
    public class GeocodeLocation
    {
        [DataMember( Name = "x", EmitDefaultValue = false )]
        public double Longitude
        {
            get;
            set;
        }

        [DataMember( Name = "y", EmitDefaultValue = false )]
        public double Latitude
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Top-level wrapper whose only mapped key is publishParameters, matching the JSON that
    /// Publisher.Analyze passes to its callback, whether returned by the server or assembled for
    /// lookup files.
    /// </summary>
    [DataContract]
    public class AnalyzeResult
    {
        [DataMember( Name = "publishParameters" )]
        public PublishParameters PublishParameters
        {
            get;
            set;
        }
    }

    [DataContract]
    public class PublishParameters
    {
        [DataMember( Name = "type" )]
        public string Type
        {
            get;
            set;
        }

        [DataMember( Name = "name" )]
        public string Name
        {
            get;
            set;
        }

        [DataMember( Name = "locationType" )]
        public string LocationType
        {
            get;
            set;
        }

        /// <summary>
        /// The optional keys from here on are omitted when null or false, so an address-based
        /// result carries no lookup settings.
        /// </summary>
        [DataMember( Name = "lookupType", EmitDefaultValue = false )]
        public string LookupType
        {
            get;
            set;
        }

        [DataMember( Name = "allowLookupLocationType", EmitDefaultValue = false )]
        public bool AllowLookupLocationType
        {
            get;
            set;
        }

        [DataMember( Name = "lookupfields", EmitDefaultValue = false )]
        public string[] LookupFields
        {
            get;
            set;
        }

        [DataMember( Name = "sourceCountry", EmitDefaultValue = false )]
        public string SourceCountry
        {
            get;
            set;
        }

        [DataMember( Name = "sourceLocale" )]
        public string SourceLocale
        {
            get;
            set;
        }

        [DataMember( Name = "addressFields" )]
        public AddressFields AddressFields
        {
            get;
            set;
        }

        /// <summary>
        /// The same AddressFields type serves both the addressFields mapping and the
        /// standardizedFieldNames entry.
        /// </summary>
        [DataMember( Name = "standardizedFieldNames" )]
        public AddressFields StandardizedFieldNames
        {
            get;
            set;
        }

        [DataMember( Name = "columnDelimiter")]
        public string ColumnDelimiter
        {
            get;
            set;
        }

        [DataMember( Name = "qualifier" )]
        public string Qualifier
        {
            get;
            set;
        }

        /// <summary>
        /// Target spatial reference for generated features; the lookup branch of Publisher.Analyze
        /// sets its wkid to 4326.
        /// </summary>
        [DataMember( Name = "targetSR" )]
        public SpatialReference TargetSpatialReference
        {
            get;
            set;
        }

        [DataMember(Name="layerInfo")]
        public LayerInfo LayerInfo
        {
            get;
            set;
        }

      }

    /// <summary>
    /// Each member holds the value for one address role; every key is emitted only when non-null,
    /// so unused roles are absent from the JSON.
    /// </summary>
    [DataContract]
    public class AddressFields
    {
        [DataMember( Name = "Address", EmitDefaultValue = false )]
        public string Address
        {
            get;
            set;
        }


        [DataMember( Name = "Neighborhood", EmitDefaultValue = false )]
        public string Neighborhood
        {
            get;
            set;
        }

        [DataMember( Name = "City", EmitDefaultValue = false )]
        public string City
        {
            get;
            set;
        }
        [DataMember( Name = "Subregion", EmitDefaultValue = false )]
        public string Subregion
        {
            get;
            set;
        }
        [DataMember( Name = "Region", EmitDefaultValue = false )]
        public string Region
        {
            get;
            set;
        }
        [DataMember( Name = "Postal", EmitDefaultValue = false )]
        public string Postal
        {
            get;
            set;
        }
        [DataMember( Name = "PostalExt", EmitDefaultValue = false )]
        public string PostalExt
        {
            get;
            set;
        }
        [DataMember( Name = "CountryCode", EmitDefaultValue = false )]
        public string CountryCode
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike Attributes.ObjectId, FID here is a string, so null rather than 0 is the default
        /// it omits.
        /// </summary>
        [DataMember( Name = "FID", EmitDefaultValue = false )]
        public string ObjectId
        {
            get;
            set;
        }

    }

    [DataContract]
    public class SpatialReference
    {
        [DataMember( Name = "wkid" )]
        public long WKID
        {
            get;
            set;
        }

        /// <summary>
        /// LatestWkid is dropped from output when 0, whereas WKID is always written, even as 0.
        /// </summary>
        [DataMember( Name = "latestWkid", EmitDefaultValue = false )]
        public long LatestWkid
        {
            get;
            set;
        }
    }
}
