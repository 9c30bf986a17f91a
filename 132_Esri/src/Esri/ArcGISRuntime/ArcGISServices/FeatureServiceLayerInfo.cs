using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents the info details exposed by an feature service layer.
    /// </summary>
    [DataContractAttribute]
    public sealed class FeatureServiceLayerInfo : ServiceInfo
    {
        // Internal fields for lazy-initialized public properties.
        private IReadOnlyList<string> m_Capabilities;
        private Envelope m_Extent;
        private IReadOnlyList<Esri.ArcGISRuntime.Data.FieldInfo> m_Fields;
        private IReadOnlyList<Relationship> m_Relationships;
        private IReadOnlyList<LayerServiceInfo> m_SubLayers;
        private IReadOnlyList<string> m_SupportedQueryFormats;
        private IReadOnlyList<FeatureTemplate> m_Templates;
        private IReadOnlyList<FeatureType> m_Types;
        
        // Convenience internal fields.
        private bool? m_IsAddAllowed = null;
        private bool? m_IsUpdateAllowed = null;
        private bool? m_IsDeleteAllowed = null;

        /// <summary>
        /// Internal default constructor.
        /// </summary>
        internal FeatureServiceLayerInfo() { }

        /// <summary>
        /// Gets the current version of the feature service layer.
        /// </summary>
        public override double CurrentVersion
        {
            get
            {
                if (this.CurrentVersionInternal != null)
                {
                    return (double) this.CurrentVersionInternal;
                }

                // If any ArcGIS 10 property is not null, then version is at least 10.
                if (this.Capabilities != null || this.DrawingInfo != null ||
                    this.HasAttachmentsInternal != null || !string.IsNullOrEmpty(this.HtmlPopupTypeInternal) ||
                    this.Relationships != null || this.TimeInfo != null ||
                    this.TypeIdField != null || this.Types != null)
                {
                    return 10;
                }

                // If all ArcGIS 10 properties are null, then 9.3 is the lowest safe estimate.
                return 9.3;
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
        /// Gets the time info of the layer.
        /// </summary>
        [DataMemberAttribute(Name = "timeInfo", EmitDefaultValue = false)]
        public TimeInfo TimeInfo { get; internal set; }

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
        /// Evaluates if the capabilities include the given operation.
        /// </summary>
        /// <param name="operation">The operation to look for.</param>
        /// <returns>true if the operation is listed in the capabilities.</returns>
        private bool IsOperationAllowed(string operation)
        {
            if (this.Capabilities == null)
            {
                return false;
            }
            foreach (var capability in this.Capabilities)
            {
                if (capability == operation)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Evaluates if the service provides add capability.
        /// </summary>
        /// <remarks>
        /// The operation looked for depends on the service version.
        /// </remarks>
        internal bool IsAddAllowed
        {
            get
            {
                if (this.m_IsAddAllowed == null)
                {
                    var toLookFor = this.CurrentVersion >= 10.1 ? "Create" : "Editing";
                    if (this.Capabilities != null)
                    {
                        this.m_IsAddAllowed = this.IsOperationAllowed(toLookFor);
                    }
                }

                return this.m_IsAddAllowed != null && (bool) this.m_IsAddAllowed;
            }
        }

        /// <summary>
        /// Evaluates if the service provides update capability.
        /// </summary>
        /// <remarks>
        /// The operation looked for depends on the service version.
        /// </remarks>
        internal bool IsUpdateAllowed
        {
            get
            {
                if (this.m_IsUpdateAllowed == null)
                {
                    var toLookFor = this.CurrentVersion >= 10.1 ? "Update" : "Editing";
                    if (this.Capabilities != null)
                    {
                        this.m_IsUpdateAllowed = this.IsOperationAllowed(toLookFor);
                    }
                }

                return this.m_IsUpdateAllowed != null && (bool) this.m_IsUpdateAllowed;
            }
        }

        /// <summary>
        /// Evaluates if the service provides delete capability.
        /// </summary>
        /// <remarks>
        /// The operation looked for depends on the service version.
        /// </remarks>
        internal bool IsDeleteAllowed
        {
            get
            {
                if (this.m_IsDeleteAllowed == null)
                {
                    var toLookFor = this.CurrentVersion >= 10.1 ? "Delete" : "Editing";
                    if (this.Capabilities != null)
                    {
                        this.m_IsDeleteAllowed = this.IsOperationAllowed(toLookFor);
                    }
                }

                return this.m_IsDeleteAllowed != null && (bool) this.m_IsDeleteAllowed;
            }
        }

        /// <summary>
        /// Evaluates if a layer's features are arguably only retrievable by their creators.
        /// </summary>
        /// <remarks>
        /// If there is an ownership based access control in place that restricts update and delete
        /// this returns true.
        /// </remarks>
        internal bool IsRestrictedByOwnershipBasedAccess
        {
            get
            {
                return this.OwnershipBasedAccessControl != null &&
                       this.EditFieldsInfo != null && !string.IsNullOrWhiteSpace(this.EditFieldsInfo.CreatorField) &&
                       (!this.OwnershipBasedAccessControl.AllowOthersToDelete ||
                        !this.OwnershipBasedAccessControl.AllowOthersToUpdate);
            }
        }

        /// <summary>
        /// Gets a value indicating the maximum number of records that will be returned at once from a query.
        /// </summary>
        [DataMemberAttribute(Name = "maxRecordCount", EmitDefaultValue = false)]
        public int? MaxRecordCount { get; internal set; }

        /// <summary>
        /// Gets the minimum scale of the layer, or zero if none is defined.
        /// </summary>
        public double MinScale 
        {
            get
            {
                if (this.MinScaleInternal == null)
                {
                    return 0;
                }
                return (double) this.MinScaleInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal scale.
        /// </summary>
        /// <remarks>
        /// This property is a nullable double. 
        /// The value will then be exposed via the read-only <see cref="MinScale"/> property and be of type <see cref="double"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "minScale", EmitDefaultValue = false)]
        internal double? MinScaleInternal { get; set; }

        /// <summary>
        /// Gets the maximum scale of the layer, or zero if none is defined.
        /// </summary>
        public double MaxScale
        {
            get
            {
                if (this.MaxScaleInternal == null)
                {
                    return 0;
                }
                return (double)this.MaxScaleInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal scale.
        /// </summary>
        /// <remarks>
        /// This property is a nullable double. 
        /// The value will then be exposed via the read-only <see cref="MaxScale"/> property and be of type <see cref="double"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "maxScale", EmitDefaultValue = false)]
        internal double? MaxScaleInternal { get; set; }

        /// <summary>
        /// Gets the layer ID.
        /// </summary>
        [DataMemberAttribute(Name = "id", EmitDefaultValue = false)]
        public int ID { get; internal set; }

        /// <summary>
        /// Gets the layer name.
        /// </summary>
        [DataMemberAttribute(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the feature service layer type.
        /// </summary>
        /// <remarks>
        /// Possible values are "Feature layer" and "Table".
        /// </remarks>
        [DataMemberAttribute(Name = "type", EmitDefaultValue = false)]
        public string Type { get; internal set; }

        /// <summary>
        /// Gets a filter on the features returned; a macro string used to query features. 
        /// All operations against the layer or features return only the features matching the spatial and/or attribute filter.
        /// </summary>
        [DataMemberAttribute(Name = "definitionExpression", EmitDefaultValue = false)]
        public string DefinitionExpression { get; internal set; }

        /// <summary>
        /// Gets a value indicating that this layer should be initially visible in a client.
        /// </summary>
        [DataMemberAttribute(Name = "defaultVisibility", EmitDefaultValue = false)]
        public bool DefaultVisibility { get; internal set; }

        /// <summary>
        /// Gets the edit field info for the service.
        /// </summary>
        [DataMemberAttribute(Name = "editFieldsInfo", EmitDefaultValue = false)]
        public EditFieldsInfo EditFieldsInfo { get; internal set; }

        /// <summary>
        /// Gets the ownership based access control for features such that query can or cannot return 
        /// features created by other users and whether users can update or delete features.
        /// </summary>
        [DataMemberAttribute(Name = "ownershipBasedAccessControlForFeatures", EmitDefaultValue = false)]
        public OwnershipBasedAccessControl OwnershipBasedAccessControl { get; internal set; }

#if !NETFX_CORE
        /// <summary>
        /// Gets a value indicating that a sync operation for this layer ensures changes to the client and server if conflicts are resolved.
        /// </summary>
        /// <remarks>
        /// Returns false if the service does not provide a value.
        /// </remarks>
        public bool SyncCanReturnChanges 
        {
            get
            {
                if (this.SyncCanReturnChangesInternal == null)
                {
                    return false;
                }
                return (bool) this.SyncCanReturnChangesInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal sync can return changes boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="SyncCanReturnChanges"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "syncCanReturnChanges", EmitDefaultValue = false)]
        internal bool? SyncCanReturnChangesInternal { get; set; }
#endif

        /// <summary>
        /// Gets or sets the internal, serialized subset of the layer relationships.
        /// </summary>
        /// <remarks>
        /// This property is a container type. It should be cast as an <see cref="Relationship"/> array. 
        /// The value will then be exposed via the read-only <see cref="Relationships"/> property and be of type <see cref="IReadOnlyList&lt;Relationship&gt;"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "relationships", EmitDefaultValue = false)]
        internal Relationship[] RelationshipsInternal { get; set; }

        /// <summary>
        /// Gets a list of relationship associations for the layer or table.
        /// </summary>
        /// <remarks>
        /// This may be empty.
        /// </remarks>
        public IReadOnlyList<Relationship> Relationships
        {
            get
            {
                if (m_Relationships == null && RelationshipsInternal != null)
                {
                    // Only read-only to the caller.
                    m_Relationships = new System.Collections.ObjectModel.ReadOnlyCollection<Relationship>(RelationshipsInternal);
                }
                return m_Relationships;
            }
        }

#if !NETFX_CORE
        /// <summary>
        /// Gets a value indicating that geometry, attributes or attachments can be modified if the feature layer has other capabilities.
        /// </summary>
        public bool CanModifyLayer
        {
            get
            {
                if (this.CanModifyLayerInternal == null)
                {
                    return false;
                }
                return (bool) this.CanModifyLayerInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal can modify layer boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="CanModifyLayer"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "canModifyLayer", EmitDefaultValue = false)]
        internal bool? CanModifyLayerInternal { get; set; }

        /// <summary>
        /// Gets a value to determine whether symbols are scaled
        /// </summary>
        public bool CanScaleSymbols
        {
            get
            {
                if (this.CanScaleSymbolsInternal == null)
                {
                    return false;
                }
                return (bool) this.CanScaleSymbolsInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal can scale symbols boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="CanScaleSymbols"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "canScaleSymbols", EmitDefaultValue = false)]
        internal bool? CanScaleSymbolsInternal { get; set; }
#endif

        /// <summary>
        /// Gets or sets the internal, serialized subset of the geometry type.
        /// </summary>
        /// <remarks>
        /// This property is a string. It should be parsed into an <see cref="Geometry.GeometryType"/> 
        /// before being exposed via the read-only <see cref="GeometryType"/> property.
        /// </remarks>
        [DataMemberAttribute(Name = "geometryType", EmitDefaultValue = false)]
        internal string GeometryTypeInternal { get; set; }

        /// <summary>
        /// Gets the geometry type of the layer.
        /// </summary>
        public Esri.ArcGISRuntime.Geometry.GeometryType GeometryType
        {
            get
            {
                if (!string.IsNullOrEmpty(GeometryTypeInternal))
                {
                    return (Esri.ArcGISRuntime.Geometry.GeometryType)Enum.Parse(typeof(Esri.ArcGISRuntime.Geometry.GeometryType), GeometryTypeInternal.Replace("esriGeometry", string.Empty));
                }
                return Esri.ArcGISRuntime.Geometry.GeometryType.Unknown;
            }
        }

        /// <summary>
        /// Gets the type of geometry surfaced by the layer.
        /// </summary>
        /// <remarks>
        /// Returns the object type if the geometry type is unknown.
        /// </remarks>
        internal Type GeometryDataTypeInternal
        {
            get
            { 
                switch (this.GeometryType)
                {
                    case Geometry.GeometryType.Envelope:
                        return typeof (Envelope);
                    case Geometry.GeometryType.Multipoint:
                        return typeof(Multipoint);
                    case Geometry.GeometryType.Point:
                        return typeof(MapPoint);
                    case Geometry.GeometryType.Polygon:
                        return typeof(Polygon);
                    case Geometry.GeometryType.Polyline:
                        return typeof(Polyline);
                    default:
                        return typeof (object);
                }
            }
        }

        /// <summary>
        /// Gets the parent layer information.
        /// </summary>
        /// <remarks>
        /// This value is only defined if the current layer info is for a sub layer. 
        /// For tables and other layers whose parent is not the service level, this value will be null. 
        /// </remarks>
        [DataMemberAttribute(Name = "parentLayer", EmitDefaultValue = false)]
        public LayerServiceInfo ParentLayer { get; internal set; }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the sub layers enumeration.
        /// </summary>
        /// <remarks>
        /// This property is an array. It should be type cast into an array of <see cref="LayerServiceInfo"/>. 
        /// The value will then be exposed via the read-only <see cref="SubLayers"/> property and be of type <see cref="IReadOnlyList&lt;LayerServiceInfo&gt;"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "subLayers", EmitDefaultValue = false)]
        internal LayerServiceInfo[] SubLayersInternal { get; set; }

        /// <summary>
        /// Gets the sub layers of this layer.
        /// </summary>
        /// <remarks>
        /// This value is only defined if the current layer info is for a layer parent. 
        /// For tables and other layers whose parent is not the service level, this value will be null.
        /// </remarks>
        public IReadOnlyList<LayerServiceInfo> SubLayers
        {
            get
            {
                if (m_SubLayers == null && SubLayersInternal != null)
                {
                    // Only read-only to the caller.
                    m_SubLayers = new System.Collections.ObjectModel.ReadOnlyCollection<LayerServiceInfo>(SubLayersInternal);
                }
                return m_SubLayers;
            }
        }

        /// <summary>
        /// Gets the recommended minimum scale value. This is common for display and all sub layers.
        /// This will be zero if there are no scale dependencies for display.
        /// </summary>
        public double EffectiveMinScale 
        {
            get
            {
                if (this.EffectiveMinScaleInternal == null)
                {
                    return 0;
                }
                return (double) this.EffectiveMinScaleInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal effective minimum scale.
        /// </summary>
        /// <remarks>
        /// This property is a nullable double. 
        /// The value will then be exposed via the read-only <see cref="EffectiveMinScale"/> property and be of type <see cref="double"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "effectiveMinScale", EmitDefaultValue = false)]
        internal double? EffectiveMinScaleInternal { get; set; }

        /// <summary>
        /// Gets the recommended maximum scale value. This is common for display and all sub layers.
        /// This will be zero if there are no scale dependencies for display.
        /// </summary>
        public double EffectiveMaxScale 
        {
            get
            {
                if (this.EffectiveMaxScaleInternal == null)
                {
                    return 0;
                }
                return (double) this.EffectiveMaxScaleInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal effective maximum scale.
        /// </summary>
        /// <remarks>
        /// This property is a nullable double. 
        /// The value will then be exposed via the read-only <see cref="EffectiveMaxScale"/> property and be of type <see cref="double"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "effectiveMaxScale", EmitDefaultValue = false)]
        internal double? EffectiveMaxScaleInternal { get; set; }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the extent.
        /// </summary>
        /// <remarks>
        /// This property is a container type. It should be cast as a <see cref="EnvelopeWithSRObject"/>. 
        /// The value will then be exposed via the read-only <see cref="Extent"/> property and be of type <see cref="Geometry.Envelope"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "extent", EmitDefaultValue = false)]
        internal EnvelopeWithSRObject ExtentInternal { get; set; }

        /// <summary>
        /// Gets the full extent of this layer.
        /// </summary>
        public Envelope Extent
        {
            get
            {
                if (m_Extent == null && ExtentInternal != null)
                {
                    m_Extent = ExtentInternal.AsEnvelope();
                }
                return m_Extent;
            }
        }

        /// <summary>
        /// Obtains the drawing info object for UI elements.
        /// </summary>
        [DataMemberAttribute(Name = "drawingInfo", EmitDefaultValue = false)]
        public DrawingInfo DrawingInfo { get; internal set; }

        /// <summary>
        /// Gets or sets the internal has z boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="HasZ"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "hasZ", EmitDefaultValue = false)]
        internal bool? HasZInternal { get; set; }

        /// <summary>
        /// Gets a value indicating if geometry supports z coordinates.
        /// </summary>
        public bool HasZ
        {
            get
            {
                if (this.HasZInternal == null)
                {
                    return false;
                }
                return (bool) this.HasZInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal has m boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="HasM"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "hasM", EmitDefaultValue = false)]
        internal bool? HasMInternal { get; set; }

        /// <summary>
        /// Gets a value indicating if geometry supports m values.
        /// </summary>
        public bool HasM 
        {
            get
            {
                if (this.HasMInternal == null)
                {
                    return false;
                }
                return (bool) this.HasMInternal;
            }
        }

        /// <summary>
        /// Gets a value indicating that default values for z coordinates are enabled for this layer.
        /// </summary>
        /// <remarks>
        /// Returns false if the layer does not provide a value.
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
        /// Gets or sets the internal boolean whether z defaults are enabled.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="EnableZDefaults"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "enableZDefaults", EmitDefaultValue = false)]
        internal bool? EnableZDefaultsInternal { get; set; }

        /// <summary>
        /// Gets the default z value for geometries.
        /// </summary>
        /// <remarks>
        /// This parameter is available at the layer level.
        /// </remarks>
        [DataMemberAttribute(Name = "zDefault", EmitDefaultValue = false)]
        public double? ZDefault { get; internal set; }

        /// <summary>
        /// Gets a value indicating if feature geometries are updateable.
        /// </summary>
        public bool AllowGeometryUpdates
        {
            get
            {
                if (this.AllowGeometryUpdatesInternal == null)
                {
                    return this.CurrentVersion >= 10;
                }
                return (bool) this.AllowGeometryUpdatesInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal allow geometry updates bool.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="AllowGeometryUpdates"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "allowGeometryUpdates", EmitDefaultValue = false)]
        internal bool? AllowGeometryUpdatesInternal { get; set; }

        /// <summary>
        /// Gets a value indicating if the layer has any associated attachments with its features.
        /// </summary>
        public bool HasAttachments 
        {
            get
            {
                if (this.HasAttachmentsInternal == null)
                {
                    return false;
                }
                return (bool) this.HasAttachmentsInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal has attachments boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="HasAttachments"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "hasAttachments", EmitDefaultValue = false)]
        internal bool? HasAttachmentsInternal { get; set; }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the html popup type.
        /// </summary>
        /// <remarks>
        /// This property is a string. It should be parsed into an <see cref="HtmlPopupType"/> 
        /// before being exposed via the read-only <see cref="HtmlPopupType"/> property.
        /// </remarks>
        [DataMemberAttribute(Name = "htmlPopupType", EmitDefaultValue = false)]
        internal string HtmlPopupTypeInternal { get; set; }

        /// <summary>
        /// Gets the type of HTML popup window.
        /// </summary>
        public HtmlPopupType HtmlPopupType
        {
            get
            {
                if (!string.IsNullOrEmpty(HtmlPopupTypeInternal))
                {
                    return (HtmlPopupType)Enum.Parse(typeof(HtmlPopupType), HtmlPopupTypeInternal.Replace("esriServerHTMLPopupType", string.Empty), true);
                }
                return HtmlPopupType.None;
            }
        }

        /// <summary>
        /// Gets the name of the ObjectID field.
        /// </summary>
        [DataMemberAttribute(Name = "objectIdField", EmitDefaultValue = false)]
        public string ObjectIdField { get; internal set; }

        /// <summary>
        /// Gets the name of the GlobalID field.
        /// </summary>
        [DataMemberAttribute(Name = "globalIdField", EmitDefaultValue = false)]
        public string GlobalIdField { get; internal set; }

        /// <summary>
        /// Gets the field name used for display. 
        /// This will typically be a lookup value from the TypeIDField or the identifier field when there are no types.
        /// </summary>
        [DataMemberAttribute(Name = "displayField", EmitDefaultValue = false)]
        public string DisplayField { get; internal set; }

        /// <summary>
        /// Gets the name of the TypeID field to distinguish types.
        /// </summary>
        [DataMemberAttribute(Name = "typeIdField", EmitDefaultValue = false)]
        public string TypeIdField { get; internal set; }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the fields enumeration.
        /// </summary>
        /// <remarks>
        /// This property is an array. It should be type cast into an array of <see cref="FieldInfo"/>. 
        /// The value will then be exposed via the read-only <see cref="Fields"/> property and be of type <see cref="IReadOnlyList&lt;FieldInfo&gt;"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "fields", EmitDefaultValue = false)]
        internal Esri.ArcGISRuntime.Data.FieldInfo[] FieldsInternal { get; set; }

        /// <summary>
        /// Gets a list of fields of this layer. 
        /// </summary>
        public IReadOnlyList<Esri.ArcGISRuntime.Data.FieldInfo> Fields
        {
            get
            {
                if (m_Fields == null && FieldsInternal != null)
                {
                    // Only read-only to the caller.
                    m_Fields = new System.Collections.ObjectModel.ReadOnlyCollection<Esri.ArcGISRuntime.Data.FieldInfo>(FieldsInternal);
                }
                return m_Fields;
            }
        }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the types enumeration.
        /// </summary>
        /// <remarks>
        /// This property is an array. It should be type cast into an array of <see cref="FeatureType"/>. 
        /// The value will then be exposed via the read-only <see cref="Types"/> property and be of type <see cref="IReadOnlyList&lt;FeatureType&gt;"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "types", EmitDefaultValue = false)]
        internal FeatureType[] TypesInternal { get; set; }

        /// <summary>
        /// Gets a list of feature types available for this layer.
        /// </summary>
        /// <remarks>
        /// The layer must have a <see cref="TypeIdField"/> to support types.
        /// </remarks>
        public IReadOnlyList<FeatureType> Types
        {
            get
            {
                if (m_Types == null && TypesInternal != null)
                {
                    // Only read-only to the caller.
                    m_Types = new System.Collections.ObjectModel.ReadOnlyCollection<FeatureType>(TypesInternal);
                }
                return m_Types;
            }

        }

        /// <summary>
        /// Gets or sets the internal, serialized subset of the templates enumeration.
        /// </summary>
        /// <remarks>
        /// This property is an array. It should be type cast into an array of <see cref="FeatureTemplate"/>. 
        /// The value will then be exposed via the read-only <see cref="Templates"/> property and be of type <see cref="IReadOnlyList&lt;FeatureTemplate&gt;"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "templates", EmitDefaultValue = false)]
        internal FeatureTemplate[] TemplatesInternal { get; set; }

        /// <summary>
        /// Gets a list of feature templates providing samples of how features can be created.
        /// </summary>
        /// <remarks>
        /// This value is null if there are no templates in the layer.
        /// </remarks>
        public IReadOnlyList<FeatureTemplate> Templates
        {
            get
            {
                if (m_Templates == null && TemplatesInternal != null)
                {
                    // Only read-only to the caller.
                    m_Templates = new System.Collections.ObjectModel.ReadOnlyCollection<FeatureTemplate>(TemplatesInternal);
                }
                return m_Templates;
            }
        }

        /// <summary>
        /// Gets a boolean describing whether labels are supported on the layer.
        /// </summary>
        public bool HasLabels 
        {
            get
            {
                if (this.HasLabelsInternal == null)
                {
                    return false;
                }
                return (bool) this.HasLabelsInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal has labels boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="HasLabels"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "hasLabels", EmitDefaultValue = false)]
        internal bool? HasLabelsInternal { get; set; }

        /// <summary>
        /// Gets a value indicating that the layer supports disconnected editing.
        /// </summary>
        public bool SupportsDisconnectedEditing
        {
            get
            {
                if (this.SupportsDisconnectedEditingInternal == null)
                {
                    return false;
                }
                return (bool) this.SupportsDisconnectedEditingInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal supports disconnected editing boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="SupportsDisconnectedEditing"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "supportsDisconnectedEditing", EmitDefaultValue = false)]
        internal bool? SupportsDisconnectedEditingInternal { get; set; }

        /// <summary>
        /// Gets a value indicating if this layer supports data versioning
        /// </summary>
        public bool IsDataVersioned
        {
            get
            {
                if (this.IsDataVersionedInternal == null)
                {
                    return false;
                }
                return (bool) this.IsDataVersionedInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal is data versioned boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="IsDataVersioned"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "isDataVersioned", EmitDefaultValue = false)]
        internal bool? IsDataVersionedInternal { get; set; }

        /// <summary>
        /// Gets a value indicating that execute methods can accept an optional parameter to indicate whether 
        /// a single failure should rollback (cancel) the entire transaction or continue processing what it can.
        /// </summary>
        public bool SupportsRollbackOnFailureParameter
        {
            get
            {
                if (this.SupportsRollbackOnFailureParameterInternal == null)
                {
                    return false;
                }
                return (bool) this.SupportsRollbackOnFailureParameterInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal supports rollback on failure parameter boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="SupportsRollbackOnFailureParameter"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "supportsRollbackOnFailureParameter", EmitDefaultValue = false)]
        internal bool? SupportsRollbackOnFailureParameterInternal { get; set; }

        /// <summary>
        /// Gets a value indicating that statistical properties and group bys are supported for this layer in query operations.
        /// </summary>
        public bool SupportsStatistics
        {
            get
            {
                if (this.SupportsStatisticsInternal == null)
                {
                    return false;
                }
                return (bool) this.SupportsStatisticsInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal supports statistics boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="SupportsStatistics"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "supportsStatistics", EmitDefaultValue = false)]
        internal bool? SupportsStatisticsInternal { get; set; }

        /// <summary>
        /// Gets a value indicating that advanced queries are supported for this layer.
        /// </summary>
        public bool SupportsAdvancedQueries
        {
            get
            {
                if (this.SupportsAdvancedQueriesInternal == null)
                {
                    return false;
                }
                return (bool) this.SupportsAdvancedQueriesInternal;
            }
        }

        /// <summary>
        /// Gets or sets the internal supports advanced queries boolean.
        /// </summary>
        /// <remarks>
        /// This property is a nullable Boolean. 
        /// The value will then be exposed via the read-only <see cref="SupportsAdvancedQueries"/> property and be of type <see cref="bool"/>.
        /// </remarks>
        [DataMemberAttribute(Name = "supportsAdvancedQueries", EmitDefaultValue = false)]
        internal bool? SupportsAdvancedQueriesInternal { get; set; }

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
        /// Gets the supported query formats for the feature service layer.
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
        /// Creates a deserialized instance from a byte array.
        /// </summary>
        /// <param name="json">The byte array representing json.</param>
        /// <returns>an instance of feature layer info.</returns>
        /// <remarks>
        /// The renderer is deserialized separately and assigned to the drawing info.
        /// </remarks>
        internal static FeatureServiceLayerInfo FromByteArray(byte[] json)
        {
            Renderer renderer = null;
            try
            {
                // Deserialize the renderer on its own.
                renderer = Renderer.FromMapServiceJson(json);
            }
            catch {}

            // Initialize using a standard deserializer.
            using (MemoryStream jsonStream = new MemoryStream(json))
            {
                var deserializer = new DataContractJsonSerializer(typeof(FeatureServiceLayerInfo), new DataContractJsonSerializerSettings { UseSimpleDictionaryFormat = true });
                var instance = deserializer.ReadObject(jsonStream) as FeatureServiceLayerInfo;

                // Update the renderer on drawing info.
                if (instance != null && instance.DrawingInfo != null)
                {
                    instance.DrawingInfo.Renderer = renderer;
                }

                return instance;
            }
        }

        // Called after deserialization to initialize any internal fields.
        internal override void OnDeserialized(StreamingContext context)
        {
            base.OnDeserialized(context);

            // Feature types need to have fields copied in (they are not stored in the REST json).
            if (this.Types != null)
            {
                foreach (var featureType in this.Types)
                {
                    featureType.Fields = this.FieldsInternal;
                }
            }

            // Feature templates need to be corrected.
            if (this.Templates != null)
            {
                foreach (var template in this.Templates)
                {
                    template.Prototype.CorrectAttributeTypes(this.FieldsInternal);
                }
            }
        }
    }
}
