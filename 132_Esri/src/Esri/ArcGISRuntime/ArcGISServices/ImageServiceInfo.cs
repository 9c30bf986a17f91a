/*
 * Holds the metadata of an image service as read from its JSON description through a data
 * contract, where each DataMember maps one JSON key. Raw arrays and comma-separated strings land
 * in internal properties, and public getters expose them as read-only lists, an envelope or an
 * enum. Most of these views are built on first read and cached in private fields, while
 * AllowMosaicMethods and RasterFunctionInfos build a new one on every read. After deserialization,
 * OnDeserialized brings the sort value to the sort field's declared type and takes the spatial
 * reference from the extent when none was given. CurrentVersion is inferred from which members are
 * present when the service does not state it.
 */
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents the metadata response to a Raster Layer (ImageService) resource query.
    /// </summary>
    /// <remarks>
    /// Inherits <see cref="MapServiceInfoBase"/>
    /// </remarks>
    [DataContract]
    public sealed class ImageServiceInfo : MapServiceInfoBase
    {
        /// <summary>
        /// Caches for the lazily built public views below. Each is set on the first read that finds
        /// its internal source non-null and is not rebuilt afterwards, so an internal array
        /// replaced after that read is not reflected. ReadOnlyCollection wraps the array rather
        /// than copying it, so changes to elements of that same array do show through.
        /// </summary>
        private Envelope m_Extent;
        private IReadOnlyList<double> m_MinValues;
        private IReadOnlyList<double> m_MaxValues;
        private IReadOnlyList<double> m_MeanValues;
        private IReadOnlyList<double> m_StdvValues;
        private IReadOnlyList<ImageField> m_Fields;
        private IReadOnlyList<RasterTypeInfo> m_RasterTypeInfos;
        private IReadOnlyList<string> m_MensurationCapabilities;

        internal ImageServiceInfo() { }

        /// <summary>
        /// Called once the members have been filled from JSON. The base class handling runs first,
        /// then two fix-ups that rely only on members set during deserialization.
        /// </summary>
        internal override void OnDeserialized(StreamingContext context)
        {
            base.OnDeserialized(context);
            // SortField resolves the sortField name against Fields, so it is null when the name or
            // the field list is missing or no field has that name; in those cases SortValue is
            // left as deserialized.
            ImageField sortField = SortField;
            if (sortField != null && sortField.Type != null && SortValue != null)
            {
                // SortValue is typed object, so its runtime type is whatever the JSON value
                // produced. Conversion is attempted only when that type differs from the one the
                // field declares, and a value already of that type is kept as is.
                if (sortField.Type != SortValue.GetType())
                {
                    // Utils.EnsureType receives the target type first and the current value
                    // second, and its result replaces SortValue.
                    SortValue = Utils.EnsureType(sortField.Type, SortValue);
                }
            }
            // When the response gave no spatial reference of its own but the extent carries one,
            // the extent's is copied over so SpatialReferenceInternal is not left null; an
            // explicit spatial reference is never overwritten.
            if (this.SpatialReferenceInternal == null && this.ExtentInternal != null &&
                this.ExtentInternal.SpatialReference != null)
            {
                this.SpatialReferenceInternal = this.ExtentInternal.SpatialReference;
            }
        }

        /// <remarks>
        /// Public inherited property
        /// 
        /// double CurrentVersion
        /// { get; }
        /// </remarks>
        public override double CurrentVersion
        {
            get
            {
                // An explicit version from the response is returned unchanged. Otherwise the
                // version is guessed from the members present: any of Fields, ObjectIdField or
                // TimeInfo gives 10, and none of them gives 9.3. For example, a response with a
                // fields array but no currentVersion reports 10.
                if (this.CurrentVersionInternal != null)
                {
                    return (double)this.CurrentVersionInternal;
                }
                else if (this.Fields != null || this.ObjectIdField != null || this.TimeInfo != null)
                {
                    return 10;
                }
                else
                {
                    return 9.3;
                }
            }
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// Envelope Extent
        /// { get; }
        /// </remarks>
        public Envelope Extent
        {
            get
            {
                // Converts the serialized extent once and keeps the result; while ExtentInternal
                // is null this returns null and tries the conversion again on the next read.
                if (m_Extent == null && this.ExtentInternal != null)
                {
                    m_Extent = ExtentInternal.AsEnvelope();
                }
                return m_Extent;
            }
        }
        
        /// <remarks>
        /// Internal property
        /// 
        /// EnvelopeWithSRObject ExtentInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "extent", EmitDefaultValue = false)]
        internal EnvelopeWithSRObject ExtentInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// Nullable<System.Double> PixelSizeX
        /// { get; }
        /// </remarks>
        [DataMember(Name = "pixelSizeX", EmitDefaultValue = false)]
        public double? PixelSizeX
        {
            get;
            internal set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// Nullable<System.Double> PixelSizeY
        /// { get; }
        /// </remarks>
        [DataMember(Name = "pixelSizeY", EmitDefaultValue = false)]
        public double? PixelSizeY
        {
            get;
            internal set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// Nullable<System.Int32> BandCount
        /// { get; }
        /// </remarks>
        [DataMember(Name = "bandCount", EmitDefaultValue = false)]
        public int? BandCount
        {
            get;
            internal set;
        }

        /// <summary>
        /// Represent the serivce datatype
        /// </summary>
        [DataMember(Name = "serviceDataType", EmitDefaultValue = false)]
        public string ServiceDataType
        {
            get;
            internal set;
        }

        /// <summary>
        /// Represent the Min PixelSize
        /// </summary>
        [DataMember(Name = "minPixelSize", EmitDefaultValue = false)]
        public double? MinPixelSize
        {
            get;
            internal set;
        }

        /// <summary>
        /// Represent the Max PixelSize
        /// </summary>
        [DataMember(Name = "maxPixelSize", EmitDefaultValue = false)]
        public double? MaxPixelSize
        {
            get;
            internal set;
        }

        /// <summary>
        /// Per-band statistics arrive as plain arrays. This array and the matching max, mean and
        /// standard deviation arrays are exposed through the cached read-only lists below, which
        /// stay null when the key was absent.
        /// </summary>
        [DataMember(Name = "minValues", EmitDefaultValue = false)]
        internal double[] MinValuesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<double> MinValues
        /// { get; }
        /// </remarks>
        public IReadOnlyList<double> MinValues
        {
            get
            {
                if (m_MinValues == null && MinValuesInternal != null)
                {
                    m_MinValues = new ReadOnlyCollection<double>(MinValuesInternal);
                }
                return m_MinValues;
            }
        }

        [DataMember(Name = "maxValues", EmitDefaultValue = false)]
        internal double[] MaxValuesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<double> MaxValues
        /// { get; }
        /// </remarks>
        public IReadOnlyList<double> MaxValues
        {
            get
            {
                if (m_MaxValues == null && MaxValuesInternal != null)
                {
                    m_MaxValues = new ReadOnlyCollection<double>(MaxValuesInternal);
                }
                return m_MaxValues;
            }
        }

        [DataMember(Name = "meanValues", EmitDefaultValue = false)]
        internal double[] MeanValuesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<double> MeanValues
        /// { get; }
        /// </remarks>
        public IReadOnlyList<double> MeanValues
        {
            get
            {
                if (m_MeanValues == null && MeanValuesInternal != null)
                {
                    m_MeanValues = new ReadOnlyCollection<double>(MeanValuesInternal);
                }
                return m_MeanValues;
            }
        }

        [DataMember(Name = "stdvValues", EmitDefaultValue = false)]
        internal double[] StdvValuesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<double> StdvValues
        /// { get; }
        /// </remarks>
        public IReadOnlyList<double> StdvValues
        {
            get
            {
                if (m_StdvValues == null && StdvValuesInternal != null)
                {
                    m_StdvValues = new ReadOnlyCollection<double>(StdvValuesInternal);
                }
                return m_StdvValues;
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// ImageField[] FieldsInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "fields", EmitDefaultValue = false)]
        internal ImageField[] FieldsInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<ImageField> Fields
        /// { get; }
        /// </remarks>
        public IReadOnlyList<ImageField> Fields
        {
            get
            {
                // Fields is also read by CurrentVersion and SortField, so whichever of them runs
                // first builds this cache.
                if (m_Fields == null && FieldsInternal != null)
                {
                    m_Fields = new ReadOnlyCollection<ImageField>(FieldsInternal);
                }
                return m_Fields;
            }
        }

        /// <remarks>
        /// Public property
        /// 
        /// string ObjectIdField
        /// { get; }
        /// </remarks>
        [DataMember(Name = "objectIdField", EmitDefaultValue = false)]
        public string ObjectIdField
        {
            get;
            internal set;
        }

        [DataMember(Name = "defaultMosaicMethod", EmitDefaultValue = false)]
        public string DefaultMosaicMethod
        {
            get;
            internal set;
        }

        /// <summary>
        /// The allowed mosaic methods arrive as one comma-separated string, not as an array like
        /// the members above.
        /// </summary>
        [DataMember(Name = "allowedMosaicMethods", EmitDefaultValue = false)]
        internal string AllowMosaicMethodsInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<string> AllowMosaicMethods
        /// { get; }
        /// </remarks>
        public IReadOnlyList<string> AllowMosaicMethods
        {
            get
            {
                // Null or empty input gives null rather than an empty list.
                if (String.IsNullOrEmpty(AllowMosaicMethodsInternal))
                {
                    return null;
                }
                // Split on commas with no trimming and no caching, so each read returns a new
                // collection and whitespace stays in the entries: "A, B" yields "A" and " B".
                return new ReadOnlyCollection<string>(AllowMosaicMethodsInternal.Split(','));
            }
        }

        [DataMember(Name = "defaultResamplingMethod", EmitDefaultValue = false)]
        internal string defaultResamplingMethod
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// ImageServiceInterpolation DefaultResamplingMethod
        /// { get; }
        /// </remarks>
        public ImageServiceInterpolation DefaultResamplingMethod
        {
            get
            {
                // Matching is exact and case-sensitive; null, an unlisted name or different casing
                // falls through to Default.
                switch (defaultResamplingMethod)
                {
                    case "RSP_NearestNeighbor":
                        return ImageServiceInterpolation.NearestNeighbor;
                    case "RSP_BilinearInterpolation":
                        return ImageServiceInterpolation.BilinearInterpolation;
                    case "RSP_CubicConvolution":
                        return ImageServiceInterpolation.CubicConvolution;
                    case "RSP_Majority":
                        return ImageServiceInterpolation.Majority;
                    default:
                        return ImageServiceInterpolation.Default;
                }
            }
        }
        
        /// <summary>
        /// These non-nullable ints, and the bools below, read as 0 or false when their key is
        /// absent, which cannot be told apart from an explicit 0 or false. With EmitDefaultValue
        /// false, such values are also left out when serialized.
        /// </summary>
        [DataMember(Name = "maxDownloadImageCount", EmitDefaultValue = false)]
        public int MaxDownloadImageCount
        {
            get;
            internal set;
        }

        [DataMember(Name = "maxDownloadSizeLimit", EmitDefaultValue = false)]
        public int MaxDownloadSizeLimit
        {
            get;
            internal set;
        }

        [DataMember(Name = "maxMosaicImageCount", EmitDefaultValue = false)]
        public int MaxMosaicImageCount
        {
            get;
            internal set;
        }

        [DataMember(Name = "allowRasterFunction", EmitDefaultValue = false)]
        public bool AllowRasterFunction
        {
            get;
            internal set;
        }

        [DataMember(Name = "rasterFunctionInfos", EmitDefaultValue = false)]
        internal RasterFunctionInfo[] RasterFunctionInfosInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<RasterFunctionInfo> // ReadOnlyCollection
        /// </remarks>
        public IReadOnlyList<RasterFunctionInfo> RasterFunctionInfos
        {
            get
            {
                // Unlike RasterTypeInfos, this view is not cached: each read wraps the same array
                // in a new collection, and null is returned when the key was absent.
                if (RasterFunctionInfosInternal == null)
                {
                    return null;
                }
                return new ReadOnlyCollection<RasterFunctionInfo>(RasterFunctionInfosInternal);
            }
        }

        [DataMember(Name = "rasterTypeInfos", EmitDefaultValue = false)]
        internal RasterTypeInfo[] RasterTypeInfosInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<RasterTypeInfo> RasterTypeInfos // ReadOnlyCollection
        /// </remarks>
        public IReadOnlyList<RasterTypeInfo> RasterTypeInfos
        {
            get
            {
                if (m_RasterTypeInfos == null && RasterTypeInfosInternal != null)
                {
                    m_RasterTypeInfos = new ReadOnlyCollection<RasterTypeInfo>(RasterTypeInfosInternal);
                }
                return m_RasterTypeInfos;
            }
        }

        [DataMember(Name = "mensurationCapabilities", EmitDefaultValue = false)]
        internal string MensurationCapabilitiesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<string> MensurationCapabilities // ReadOnlyCollection
        /// </remarks>
        public IReadOnlyList<string> MensurationCapabilities
        {
            get
            {
                // Null or empty input leaves the cache unset and returns null. Otherwise the
                // comma-separated string is split once, untrimmed, and the result is kept.
                if (m_MensurationCapabilities == null && !string.IsNullOrEmpty(MensurationCapabilitiesInternal))
                {
                    m_MensurationCapabilities = new ReadOnlyCollection<string>(MensurationCapabilitiesInternal.Split(','));
                }
                return m_MensurationCapabilities;
            }
        }

        [DataMember(Name = "hasHistograms", EmitDefaultValue = false)]
        public bool HasHistograms
        {
            get;
            internal set;
        }

        [DataMember(Name = "hasColormap", EmitDefaultValue = false)]
        public bool HasColormap
        {
            get;
            internal set;
        }

        [DataMember(Name = "hasRasterAttributeTable", EmitDefaultValue = false)]
        public bool HasRasterAttributeTable
        {
            get;
            internal set;
        }

        /// <summary>
        /// Holds only the name of the sort field; the matching ImageField is looked up through
        /// SortField.
        /// </summary>
        [DataMember(Name = "sortField", EmitDefaultValue = false)]
        internal string sortField
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// ImageField SortField
        /// { get; }
        /// </remarks>
        public ImageField SortField
        {
            get
            {
                // Both the field list and the name must be present before searching.
                if (Fields == null || String.IsNullOrEmpty(sortField))
                {
                    return null;
                }
                // Names are compared with ordinal, case-sensitive equality. If several fields
                // share the name, the first in array order wins, and no match gives null.
                return Fields.FirstOrDefault(x => x.Name == sortField);
            }
        }

        /// <summary>
        /// Typed object because its JSON type varies; OnDeserialized converts it to the sort
        /// field's declared type when the two differ.
        /// </summary>
        [DataMember(Name = "sortValue", EmitDefaultValue = false)]
        public object SortValue
        {
            get;
            internal set;
        }

        [DataMember(Name = "editFieldsInfo", EmitDefaultValue = false)]
        public EditFieldsInfo EditFieldsInfo
        {
            get;
            internal set;
        }

        [DataMember(Name = "ownershipBasedAccessControlForRasters", EmitDefaultValue = false)]
        public OwnershipBasedAccessControl OwnershipBasedAccessControl
        {
            get;
            internal set;
        }

        [DataMember(Name = "defaultCompressionQuality", EmitDefaultValue = false)]
        public string DefaultCompressionQuality
        {
            get;
            internal set;
        }

        [DataMember(Name = "mosaicOperator", EmitDefaultValue = false)]
        public string MosaicOperator
        {
            get;
            internal set;
        }
    }
}
