using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A collection of common properties shared by Feature Services, Image Services, and Map Services (also known as Dynamic
    /// Map Services). 
    /// </summary>
    /// <remarks>
    /// Typically the service information of either Feature Services, Image Services, or Map Services are requested. Instances
    /// of this class are not typically created by customers.      
    /// </remarks>
    /// <since>100.2</since>
    [DataContract]
    [KnownType(typeof(ImageServiceInfo))]
    [KnownType(typeof(MapServiceInfo))]
    public abstract class MapServiceInfoBase : ServiceInfo
    {
        internal MapServiceInfoBase()
        {
        }

        /// <summary>
        /// Gets the copyright information provided by the data source, if any.
        /// </summary>
        /// <since>100.2</since>
        [DataMember(Name = "copyrightText", EmitDefaultValue = false)]
        public string CopyrightText { get; internal set; }

        /// <summary>
        /// Gets the information about the time component of the service, if any.
        /// </summary>
        /// <since>100.2</since>
        [DataMember(Name = "timeInfo", EmitDefaultValue = false)]
        public TimeInfo TimeInfo { get; internal set; }

        [DataMember(Name = "capabilities", EmitDefaultValue = false)]
        internal string CapabilitiesInternal { get; set; }

        IReadOnlyList<string> m_Capabilities;
        /// <summary>
        /// Gets the list of service capabilities.
        /// </summary>
        /// <since>100.2</since>
        public IReadOnlyList<string> Capabilities
        {
            get
            {
                if (m_Capabilities == null && CapabilitiesInternal != null)
                {
                    m_Capabilities = new ReadOnlyCollection<string>(CapabilitiesInternal.Split(','));
                }
                return m_Capabilities;
            }
        }

        /// <summary>
        /// Gets the maximum number of records to be returned by a single query operation.
        /// </summary>
        /// <since>100.2</since>
        [DataMember(Name = "maxRecordCount", EmitDefaultValue = false)]
        public int? MaxRecordCount { get; internal set; }

        /// <summary>
        /// Gets the smallest scale at which data appears.
        /// </summary>
        /// <remarks>
        /// This should be same as <see cref="ArcGISFeatureLayer.MinScale"/> for the underlying ArcGISFeatureLayer.
        /// </remarks>
        /// <since>100.2</since>
        public double MinScale
        {
            get
            {
                return MinScaleInternal ?? 0;
            }
        }

        [DataMember(Name = "minScale", EmitDefaultValue = false)]
        internal double? MinScaleInternal { get; set; }

        /// <summary>
        /// Gets the largest scale at which data appears.
        /// </summary>
        /// <since>100.2</since>
        public double MaxScale
        {
            get
            {
                return MaxScaleInternal ?? 0;
            }
        }

        [DataMember(Name = "maxScale", EmitDefaultValue = false)]
        internal double? MaxScaleInternal { get; set; }

        [DataMember(Name = "spatialReference", EmitDefaultValue = false)]
        internal SpatialReferenceObject SpatialReferenceInternal { get; set; }

        SpatialReference m_SpatialReference;
        /// <summary>
        /// Gets the wkid (Well Known ID) of the spatial reference of the Geometry values.
        /// </summary>
        /// <remarks>
        /// If <see cref="SpatialReference"/> is null, use this spatial reference instead.  Typically this is seen when the geometry information does not having a spatial reference. 
        /// </remarks>
        /// <since>100.2</since>
        public SpatialReference SpatialReference
        {
            get
            {
                if (m_SpatialReference == null && SpatialReferenceInternal != null)
                {
                    m_SpatialReference = SpatialReferenceInternal.AsSpatialReference();
                }
                return m_SpatialReference;
            }
        }

        /// <summary>
        /// Gets the detailed information about the service
        /// </summary>
        /// <since>100.2</since>
        [DataMember(Name = "serviceDescription", EmitDefaultValue = false)]
        public string ServiceDescription { get; internal set; }

        [DataMember(Name = "singleFusedMapCache", EmitDefaultValue = false)]
        internal bool? SingleFusedMapCache { get; set; }

        /// <summary>
        /// Gets the tile information and lists the tiling schema information.
        /// </summary>
        /// <remarks>
        /// This property will be null if the service is not a cached service.
        /// </remarks>
        /// <since>100.2</since>
        [DataMember(Name = "tileInfo", EmitDefaultValue = false)]        
        public TileInfo TileInfo { get; internal set; }

        [DataMember(Name = "initialExtent", EmitDefaultValue = false)]
        internal EnvelopeWithSRObject InitialExtentInternal { get; set; }

        Envelope m_InitialExtent;
        /// <summary>
        /// Gets the full extent of the Map Service layer.
        /// </summary>
        /// <remarks>
        /// Returns the default extent of the map service on initial load.
        /// </remarks>
        /// <since>100.2</since>
        public Envelope InitialExtent
        {
            get
            {
                if (m_InitialExtent == null && InitialExtentInternal != null)
                {
                    m_InitialExtent = InitialExtentInternal.AsEnvelope();
                }
                return m_InitialExtent;
            }
        }

        [DataMember(Name = "fullExtent", EmitDefaultValue = false)]
        internal EnvelopeWithSRObject FullExtentInternal { get; set; }

        Envelope m_FullExtent;

        /// <summary>
        /// Gets the full extent of the map service.
        /// </summary>
        /// <since>100.2</since>
        public Envelope FullExtent
        { 
            get
            {
                if (m_FullExtent == null && FullExtentInternal != null)
                {
                    m_FullExtent = FullExtentInternal.AsEnvelope();
                }
                return m_FullExtent;
            }
        }

        [DataMember(Name = "maxImageHeight", EmitDefaultValue = false)]
        public int? MaxImageHeight { get; internal set; }

        [DataMember(Name = "maxImageWidth", EmitDefaultValue = false)]
        public int? MaxImageWidth { get; internal set; }

        /// <summary>
        /// Gets whether the layer can export cache tiles. 
        /// </summary>
        /// <remarks>
        /// The feature must be a cached map service feature for this value to be `true`.
        /// </remarks>
        /// <since>100.2</since>
        [DataMember(Name = "exportTilesAllowed", EmitDefaultValue = false)]
        public bool ExportTilesAllowed { get; internal set; }
    }
}
