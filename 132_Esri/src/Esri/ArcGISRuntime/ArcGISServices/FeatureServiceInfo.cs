using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents info resources exposed by a feature service root.
    /// </summary>
    [DataContractAttribute]
    public sealed class FeatureServiceInfo : ServiceInfo
    {
        // Internal fields for lazy-initialized public properties.
        private IReadOnlyList<string> m_Capabilities;
        private IReadOnlyList<string> m_SupportedQueryFormats;
        private SpatialReference m_SpatialReference;
        private Envelope m_InitialExtent;
        private Envelope m_FullExtent;
        private IReadOnlyList<LayerServiceInfo> m_Layers;
        private IReadOnlyList<Table> m_Tables;

        /// <summary>
        /// Internal default constructor.
        /// </summary>
        internal FeatureServiceInfo() { }

        /// <summary>
        /// Gets a user-provided description of the service.
        /// </summary>
        /// <remarks>This may contain HTML formatted text.</remarks>
        [DataMemberAttribute(Name = "serviceDescription", EmitDefaultValue = false)]
        public string ServiceDescription { get; internal set; }

#if !NETFX_CORE
        /// <summary>
        /// Gets a value indicating that the service supports versioned data.
        /// </summary>
        [DataMemberAttribute(Name = "hasVersionedData")]
        public bool HasVersionedData { get; internal set; }

        /// <summary>
        /// Gets a value indicating that the service supports disconnected editing.
        /// </summary>
        [DataMemberAttribute(Name = "supportsDisconnectedEditing")]
        public bool SupportsDisconnectedEditing { get; internal set; }

        /// <summary>
        /// Gets a value indicating that the service supports synchronization.
        /// </summary>
        [DataMemberAttribute(Name = "syncEnabled")]
        public bool SyncEnabled { get; internal set; }

        /// <summary>
        /// Gets an object indicating the supported synchronize operations. 
        /// </summary>
        [DataMemberAttribute(Name = "syncCapabilities", EmitDefaultValue = false)]
        public SyncCapabilities SyncCapabilities { get; internal set; }
#endif

        /// <summary>
        /// Gets or sets the internal, serialized subset of the supported query formats.
        /// </summary>
        /// <remarks>
        /// This property is a comma-delimited list. It should be split and parsed into a string array
        /// before being exposed via the <see cref="SupportedQueryFormats"/> property.
        /// </remarks>
        [DataMemberAttribute(Name = "supportedQueryFormats", EmitDefaultValue = false)]
        internal string SupportedQueryFormatsInternal { get; set; }

        /// <summary>
        /// Gets the supported query formats of the service.
        /// </summary>
        internal IReadOnlyList<string> SupportedQueryFormats
        {
            get
            {
                if (m_SupportedQueryFormats == null && SupportedQueryFormatsInternal != null)
                {
                    // Only read-only to the caller.
                    m_SupportedQueryFormats = new System.Collections.ObjectModel.ReadOnlyCollection<string>(SupportedQueryFormatsInternal.Split(','));
                }
                return m_SupportedQueryFormats;
            }
        }

        /// <summary>
        /// Gets a value indicating the maximum number of records that will be returned at once from a query.
        /// </summary>
        [DataMemberAttribute(Name = "maxRecordCount", EmitDefaultValue = false)]
        public int? MaxRecordCount { get; internal set; }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the supported operations.
        /// </summary>
        /// <remarks>
        /// This property is a comma-delimited list. It should be split and parsed into a string array
        /// before being exposed via the <see cref="Capabilities"/> property.
        /// </remarks>
        [DataMemberAttribute(Name = "capabilities", EmitDefaultValue = false)]
        internal string CapabilitiesInternal { get; set; }

        /// <summary>
        /// Gets a list of supported operations on this feature service.
        /// </summary>
        /// <remarks>
        /// Metadata operations and layer operations are both listed.
        /// </remarks>
        public IReadOnlyList<string> Capabilities
        {
            get
            {
                if (m_Capabilities == null && CapabilitiesInternal != null)
                {
                    // Only read-only to the caller.
                    m_Capabilities = new System.Collections.ObjectModel.ReadOnlyCollection<string>(CapabilitiesInternal.Split(','));
                }
                return m_Capabilities;
            }
        }

        /// <summary>
        /// Gets any copyright information held by this service. 
        /// </summary>
        /// <remarks>
        /// The value must be displayed whenever the data (or any layer of data) is displayed and must not be removed in an application aggregating data together. 
        /// Leaving this value null will result in no copyright message being displayed.
        /// </remarks>
        [DataMemberAttribute(Name = "copyrightText", EmitDefaultValue = false)]
        public string CopyrightText { get; internal set; }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the spatial reference.
        /// </summary>
        /// <remarks>
        /// This property is a container type. It should be cast as a <see cref="SpatialReferenceObject"/>. 
        /// The value will then be exposed via the read-only <see cref="SpatialReference"/> property and be of type <see cref="Geometry.SpatialReference"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "spatialReference", EmitDefaultValue = false)]
        internal SpatialReferenceObject SpatialReferenceInternal { get; set; }

        /// <summary>
        /// Gets the spatial reference for the feature service.
        /// </summary>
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
        /// Gets or sets the internal, serialized subset of the initial extent.
        /// </summary>
        /// <remarks>
        /// This property is a container type. It should be cast as a <see cref="EnvelopeWithSRObject"/>. 
        /// The value will then be exposed via the read-only <see cref="InitialExtent"/> property and be of type <see cref="Geometry.Envelope"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "initialExtent", EmitDefaultValue = false)]
        internal EnvelopeWithSRObject InitialExtentInternal { get; set; }

        /// <summary>
        /// Gets the initial recommended extent for the service the first time it is opened in a client.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the internal, serialized subset of the full extent.
        /// </summary>
        /// <remarks>
        /// This property is a container type. It should be cast as a <see cref="EnvelopeWithSRObject"/>. 
        /// The value will then be exposed via the read-only <see cref="FullExtent"/> property and be of type <see cref="Geometry.Envelope"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "fullExtent", EmitDefaultValue = false)]
        internal EnvelopeWithSRObject FullExtentInternal { get; set; }

        /// <summary>
        /// Gets the full extent of this service.
        /// </summary>
        /// <remarks>
        /// This is the full extent of all layers combined.
        /// Individual layers may still have different extents.
        /// </remarks>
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

        /// <summary>
        /// Gets or sets a value indicating if feature geometries are updateable.
        /// </summary>
        [DataMemberAttribute(Name = "allowGeometryUpdates")]
        public bool AllowGeometryUpdates { get; internal set; }

#if !NETFX_CORE
        /// <summary>
        /// Gets the document info of the service.
        /// </summary>
        [DataMemberAttribute(Name = "documentInfo", EmitDefaultValue = false)]
        public DocumentInfo DocumentInfo { get; internal set; }
#endif

        /// <summary>
        /// Gets or sets the internal, serialized subset of the spatial unit.
        /// </summary>
        /// <remarks>
        /// This property is a string. It should be parsed into an <see cref="MapUnit"/> 
        /// before being exposed via the read-only <see cref="Units"/> property.
        /// </remarks>
        [DataMemberAttribute(Name = "units", EmitDefaultValue = false)]
        internal string UnitsInternal { get; set; }

        /// <summary>
        /// Gets the spatial units of this service.
        /// </summary>
        public MapUnit Units
        {
            get
            {
                if (!string.IsNullOrEmpty(UnitsInternal))
                {
                    return (MapUnit)Enum.Parse(typeof(MapUnit), UnitsInternal.Replace("esri", string.Empty));
                }
                return MapUnit.UnknownUnits;
            }
        }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the layers enumeration.
        /// </summary>
        /// <remarks>
        /// This property is an array. It should be type cast into an array of <see cref="LayerServiceInfo"/>. 
        /// The value will then be exposed via the read-only <see cref="Layers"/> property and be of type <see cref="IReadOnlyList&lt;LayerServiceInfo&gt;"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "layers", EmitDefaultValue = false)]
        internal LayerServiceInfo[] LayersInternal { get; set; }

        /// <summary>
        /// Gets the list of layers in the service resource.
        /// </summary>
        public IReadOnlyList<LayerServiceInfo> Layers
        {
            get
            {
                if (m_Layers == null && LayersInternal != null)
                {
                    // Only read-only to the caller.
                    m_Layers = new System.Collections.ObjectModel.ReadOnlyCollection<LayerServiceInfo>(LayersInternal);
                }
                return m_Layers;
            }
        }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the tables enumeration.
        /// </summary>
        /// <remarks>
        /// This property is an array. It should be type cast into an array of <see cref="Table"/>. 
        /// The value will then be exposed via the read-only <see cref="Tables"/> property and be of type <see cref="IReadOnlyList&lt;Table&gt;"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "tables", EmitDefaultValue = false)]
        internal Table[] TablesInternal { get; set; }

        /// <summary>
        /// Gets the list of tables in the service resource.
        /// </summary>
        public IReadOnlyList<Table> Tables
        {
            get
            {
                if (m_Tables == null && TablesInternal != null)
                {
                    // Only read-only to the caller.
                    m_Tables = new System.Collections.ObjectModel.ReadOnlyCollection<Table>(TablesInternal);
                }
                return m_Tables;
            }
        }

        /// <summary>
        /// Gets a value indicating that default values for z coordinates are enabled on this service.
        /// </summary>
        /// <remarks>
        /// Returns false if the service does not provide a value.
        /// </remarks>
        public bool EnableZDefaults
        {
            get
            {
                if (EnableZDefaultsInternal == null)
                {
                    return false;
                }
                return (bool) EnableZDefaultsInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the enable z defaults value.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="EnableZDefaults"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "enableZDefaults", EmitDefaultValue = false)]
        internal bool? EnableZDefaultsInternal { get; set; }
    }
}
