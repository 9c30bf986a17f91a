namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// Contains the definition of the floor aware GeoModel.
    /// </summary>
    /// <since>200.2</since>
    public sealed class GeoModelFloorDefinition
    {
        /// <summary>
        /// The core object holds all state. Every property reads through it and ToJson serializes
        /// it, so this wrapper keeps no separate copy of the values.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreGeoModelFloorDefinition CoreDefinition { get; }

        /// <summary>
        /// One lock per instance, shared by every lazy property below. Concurrent first reads build
        /// each cached wrapper or dictionary under the same guard.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Private, so instances come only from CreateFromCore or FromJson. Unlike the layer
        /// definitions, this type has no public constructor.
        /// </summary>
        private GeoModelFloorDefinition(RuntimeCoreNet.GeneratedWrappers.CoreGeoModelFloorDefinition coreDefinition)
        {
            CoreDefinition = coreDefinition;
        }

        /// <summary>
        /// Tells the nullable analysis that a non-null core gives a non-null wrapper. FromJson
        /// relies on this when it suppresses the null warning with "!".
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDefinition))]
        internal static GeoModelFloorDefinition? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreGeoModelFloorDefinition? coreDefinition)
        {
            // A missing core object maps to a null wrapper. This is how an absent facility, level
            // or site definition reaches the matching nullable property.
            if (coreDefinition == null)
            {
                return null;
            }
            return new GeoModelFloorDefinition(coreDefinition);
        }

        /// <summary>
        /// Cached after the first read. Later reads return the same wrapper instance rather than a
        /// new one over the same core data.
        /// </summary>
        private FacilityLayerDefinition? _lazyFacilityLayerDefinition;

        /// <summary>
        /// The definition for the facility layer. If not available, this will be null.
        /// </summary>
        /// <since>200.2</since>
        public FacilityLayerDefinition? FacilityLayerDefinition => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _lazyFacilityLayerDefinition, _thisLock, CoreDefinition, c => Esri.ArcGISRuntime.Mapping.Floor.FacilityLayerDefinition.CreateFromCore(c.FacilityLayerDefinition));

        /// <summary>
        /// Cached the same way as the facility definition, under the same lock.
        /// </summary>
        private LevelLayerDefinition? _lazyLevelLayerDefinition;

        /// <summary>
        /// The definition for the level layer. If not available, this will be null.
        /// </summary>
        /// <since>200.2</since>
        public LevelLayerDefinition? LevelLayerDefinition => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _lazyLevelLayerDefinition, _thisLock, CoreDefinition, c => Esri.ArcGISRuntime.Mapping.Floor.LevelLayerDefinition.CreateFromCore(c.LevelLayerDefinition));

        /// <summary>
        /// Records whether the site definition has been read, apart from its value. The site
        /// definition can be null, so this flag keeps "read as null" apart from "not read yet". The
        /// facility and level caches have no such flag.
        /// </summary>
        private bool _lazySiteLayerDefinitionInitialized = default!;

        /// <summary>
        /// Only meaningful once the flag above is set. Until then a null here says nothing about
        /// the site layer.
        /// </summary>
        private SiteLayerDefinition? _lazySiteLayerDefinition;

        /// <summary>
        /// The definition for the site layer. If not available, this will be null.
        /// </summary>
        /// <since>200.2</since>
        public SiteLayerDefinition? SiteLayerDefinition => Esri.ArcGISRuntime.Internal.RuntimeLazy.Get(ref _lazySiteLayerDefinition, ref _lazySiteLayerDefinitionInitialized, _thisLock, CoreDefinition, c => Esri.ArcGISRuntime.Mapping.Floor.SiteLayerDefinition.CreateFromCore(c.SiteLayerDefinition));

        /// <summary>
        /// Built once from the core's unknown JSON and kept for later reads.
        /// </summary>
        private RuntimeStringObjectDictionary? _unknownJson;

        /// <summary>
        /// Gets the raw JSON which contains unknown content used to create this object via <see cref="GeoModelFloorDefinition.FromJson(string)"/>.
        /// </summary>
        /// <remarks>Use <see cref="GeoModelFloorDefinition.ToJson()"/> to get all the object's JSON data.</remarks>
        /// <since>200.2</since>
        [System.Obsolete(@"Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object> UnknownJson => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreDefinition, c => new RuntimeStringObjectDictionary(c.UnknownJSON, true));

        /// <summary>
        /// Cached separately from the unknown JSON. The two dictionaries come from different core
        /// members and are built independently.
        /// </summary>
        private RuntimeStringObjectDictionary? _unsupportedJson;

        /// <summary>
        /// Gets the raw JSON which contains unsupported content used to create this object via <see cref="GeoModelFloorDefinition.FromJson(string)"/>.
        /// </summary>
        /// <remarks>Use <see cref="GeoModelFloorDefinition.ToJson()"/> to get all the object's JSON data.</remarks>
        /// <since>200.2</since>
        [System.Obsolete(@"Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object> UnsupportedJson => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreDefinition, c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, true));

        /// <summary>
        /// Serializes <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.GeoModelFloorDefinition" /> to a JSON string.
        /// </summary>
        /// <returns>A JSON string with a JSON representation of the <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.GeoModelFloorDefinition" />.</returns>
        /// <since>200.2</since>
        public string ToJson() => CoreDefinition.ToJSON();

        /// <summary>
        /// Creates an instance from JSON data.
        /// </summary>
        /// <param name="json">The JSON string describing the <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.GeoModelFloorDefinition" />.</param>
        /// <returns>An object for the corresponding JSON string.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="json" /> is null.</exception>
        /// <remarks>
        /// The JSON string should follow the GeoModel specification.
        /// </remarks>
        /// <since>200.2</since>
        public static GeoModelFloorDefinition FromJson([System.Diagnostics.CodeAnalysis.StringSyntax(System.Diagnostics.CodeAnalysis.StringSyntaxAttribute.Json)] string json) =>
            // Verify parameter json
            CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreGeoModelFloorDefinition.FromJSON(json ?? throw new System.ArgumentNullException(nameof(json))))!;
    }
}
namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// Contains optional definition values for floor-awareness configurations which can be defined
    /// in the layer (e.g., FeatureLayer) configuration.
    /// </summary>
    /// <since>200.2</since>
    public sealed class LayerFloorDefinition
    {
        /// <summary>
        /// Both constructors end here. The public one builds a new core object from floorField,
        /// which may be null, and the private one wraps an existing core. Either way FloorField
        /// reads from this object.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreLayerFloorDefinition CoreDefinition { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LayerFloorDefinition"/> class.
        /// </summary>
        /// <param name="floorField">The field used for floor filtering.</param>
        /// <since>200.2</since>
        public LayerFloorDefinition(string? floorField) : this(new RuntimeCoreNet.GeneratedWrappers.CoreLayerFloorDefinition(floorField))
        {
        }

        /// <summary>
        /// Specifies the field that will be used for filtering by floor.
        /// </summary>
        /// <since>200.2</since>
        public string? FloorField => CoreDefinition.FloorField;

        /// <summary>
        /// Guards only the two lazy JSON dictionaries. FloorField reads the core directly and takes
        /// no lock.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Stores the reference as given, so this wrapper and the core object share state.
        /// </summary>
        private LayerFloorDefinition(RuntimeCoreNet.GeneratedWrappers.CoreLayerFloorDefinition coreDefinition)
        {
            CoreDefinition = coreDefinition;
        }

        /// <summary>
        /// Same contract as GeoModelFloorDefinition.CreateFromCore: null in gives null out, and
        /// non-null in gives non-null out.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDefinition))]
        internal static LayerFloorDefinition? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLayerFloorDefinition? coreDefinition)
        {
            if (coreDefinition == null)
            {
                return null;
            }
            return new LayerFloorDefinition(coreDefinition);
        }

        /// <summary>
        /// Built once on first read under _thisLock and kept for the life of this instance.
        /// </summary>
        private RuntimeStringObjectDictionary? _unknownJson;

        /// <summary>
        /// Gets the raw JSON which contains unknown content used to create this object via <see cref="LayerFloorDefinition.FromJson(string)"/>.
        /// </summary>
        /// <remarks>Use <see cref="LayerFloorDefinition.ToJson()"/> to get all the object's JSON data.</remarks>
        /// <since>200.2</since>
        [System.Obsolete(@"Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object> UnknownJson => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreDefinition, c => new RuntimeStringObjectDictionary(c.UnknownJSON, true));

        /// <summary>
        /// Independent of the unknown JSON cache above. Reading one does not build the other.
        /// </summary>
        private RuntimeStringObjectDictionary? _unsupportedJson;

        /// <summary>
        /// Gets the raw JSON which contains unsupported content used to create this object via <see cref="LayerFloorDefinition.FromJson(string)"/>.
        /// </summary>
        /// <remarks>Use <see cref="LayerFloorDefinition.ToJson()"/> to get all the object's JSON data.</remarks>
        /// <since>200.2</since>
        [System.Obsolete(@"Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object> UnsupportedJson => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreDefinition, c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, true));

        /// <summary>
        /// Serializes <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.LayerFloorDefinition" /> to a JSON string.
        /// </summary>
        /// <returns>A JSON string with a JSON representation of the <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.LayerFloorDefinition" />.</returns>
        /// <since>200.2</since>
        public string ToJson() => CoreDefinition.ToJSON();

        /// <summary>
        /// Creates an instance from JSON data.
        /// </summary>
        /// <param name="json">The JSON string describing the <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.LayerFloorDefinition" />.</param>
        /// <returns>An object for the corresponding JSON string.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="json" /> is null.</exception>
        /// <since>200.2</since>
        public static LayerFloorDefinition FromJson([System.Diagnostics.CodeAnalysis.StringSyntax(System.Diagnostics.CodeAnalysis.StringSyntaxAttribute.Json)] string json) =>
            // Verify parameter json
            CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLayerFloorDefinition.FromJSON(json ?? throw new System.ArgumentNullException(nameof(json))))!;
    }
}
namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// Contains a definition of the level layer.
    /// </summary>
    /// <since>200.2</since>
    public sealed class LevelLayerDefinition
    {
        /// <summary>
        /// The field-name properties read from this core on every call and are not cached; only the
        /// JSON dictionaries are. LayerId, LevelIdField and LevelNumberField are declared
        /// non-nullable. The other four field names may be null when not available.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreLevelLayerDefinition CoreDefinition { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LevelLayerDefinition"/> class.
        /// </summary>
        /// <param name="layerId">The layer ID.</param>
        /// <param name="levelIdField">The field used to uniquely identify a level.</param>
        /// <param name="levelNumberField">The level number field.</param>
        /// <param name="shortNameField">The short name field.</param>
        /// <param name="longNameField">The long name field.</param>
        /// <param name="verticalOrderField">The vertical order field.</param>
        /// <param name="facilityIdField">The facility ID field.</param>
        /// <since>200.2</since>
        public LevelLayerDefinition(string layerId, string levelIdField, string levelNumberField, string? shortNameField, string? longNameField, string? verticalOrderField, string? facilityIdField) : this(new RuntimeCoreNet.GeneratedWrappers.CoreLevelLayerDefinition(layerId, levelIdField, levelNumberField, shortNameField, longNameField, verticalOrderField, facilityIdField))
        {
        }

        /// <summary>
        /// Gets the layer ID.
        /// </summary>
        /// <since>200.2</since>
        public string LayerId => CoreDefinition.LayerId;

        /// <summary>
        /// Identifies the field used to uniquely identify a level.
        /// </summary>
        /// <since>200.2</since>
        public string LevelIdField => CoreDefinition.LevelIdField;

        /// <summary>
        /// Identifies the level number field.
        /// </summary>
        /// <since>200.2</since>
        public string LevelNumberField => CoreDefinition.LevelNumberField;

        /// <summary>
        /// Gets the name of the short name field. If not available, this will be null.
        /// </summary>
        /// <since>200.2</since>
        public string? ShortNameField => CoreDefinition.ShortNameField;

        /// <summary>
        /// Gets the name of the long name field. If not available, this will be null.
        /// </summary>
        /// <since>200.2</since>
        public string? LongNameField => CoreDefinition.LongNameField;

        /// <summary>
        /// Gets the name of the vertical order field. If not available, this will be null.
        /// </summary>
        /// <since>200.2</since>
        public string? VerticalOrderField => CoreDefinition.VerticalOrderField;

        /// <summary>
        /// Gets the name of the facility ID field. If not available, this will be null.
        /// </summary>
        /// <since>200.2</since>
        public string? FacilityIdField => CoreDefinition.FacilityIdField;

        /// <summary>
        /// Guards the lazy JSON dictionaries only. The field-name properties bypass it.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Stores the reference as given, so later reads see whatever the core object holds.
        /// </summary>
        private LevelLayerDefinition(RuntimeCoreNet.GeneratedWrappers.CoreLevelLayerDefinition coreDefinition)
        {
            CoreDefinition = coreDefinition;
        }

        /// <summary>
        /// Null in gives null out, and non-null in gives non-null out, as for the other definition
        /// types.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDefinition))]
        internal static LevelLayerDefinition? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLevelLayerDefinition? coreDefinition)
        {
            if (coreDefinition == null)
            {
                return null;
            }
            return new LevelLayerDefinition(coreDefinition);
        }

        /// <summary>
        /// Built once on first read and kept. Reading it does not change what ToJson returns.
        /// </summary>
        private RuntimeStringObjectDictionary? _unknownJson;

        /// <summary>
        /// Gets the raw JSON which contains unknown content used to create this object via <see cref="LevelLayerDefinition.FromJson(string)"/>.
        /// </summary>
        /// <remarks>Use <see cref="LevelLayerDefinition.ToJson()"/> to get all the object's JSON data.</remarks>
        /// <since>200.2</since>
        [System.Obsolete(@"Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object> UnknownJson => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreDefinition, c => new RuntimeStringObjectDictionary(c.UnknownJSON, true));

        private RuntimeStringObjectDictionary? _unsupportedJson;

        /// <summary>
        /// Gets the raw JSON which contains unsupported content used to create this object via <see cref="LevelLayerDefinition.FromJson(string)"/>.
        /// </summary>
        /// <remarks>Use <see cref="LevelLayerDefinition.ToJson()"/> to get all the object's JSON data.</remarks>
        /// <since>200.2</since>
        [System.Obsolete(@"Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object> UnsupportedJson => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreDefinition, c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, true));

        /// <summary>
        /// Serializes <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.LevelLayerDefinition" /> to a JSON string.
        /// </summary>
        /// <returns>A JSON string with a JSON representation of the <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.LevelLayerDefinition" />.</returns>
        /// <since>200.2</since>
        public string ToJson() => CoreDefinition.ToJSON();

        /// <summary>
        /// Creates an instance from JSON data.
        /// </summary>
        /// <param name="json">The JSON string describing the <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.LevelLayerDefinition" />.</param>
        /// <returns>An object for the corresponding JSON string.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="json" /> is null.</exception>
        /// <since>200.2</since>
        public static LevelLayerDefinition FromJson([System.Diagnostics.CodeAnalysis.StringSyntax(System.Diagnostics.CodeAnalysis.StringSyntaxAttribute.Json)] string json) =>
            // Verify parameter json
            CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLevelLayerDefinition.FromJSON(json ?? throw new System.ArgumentNullException(nameof(json))))!;
    }
}
namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// Contains metadata that defines the site layer for floor-aware content.
    /// </summary>
    /// <since>200.2</since>
    public sealed class SiteLayerDefinition
    {
        /// <summary>
        /// All three constructor arguments are declared non-nullable, matching the three properties
        /// below. Unlike the level layer, a site layer has no optional field names.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreSiteLayerDefinition CoreDefinition { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SiteLayerDefinition"/> class.
        /// </summary>
        /// <param name="layerId">The layer ID.</param>
        /// <param name="nameField">The name field.</param>
        /// <param name="siteIdField">The field used to uniquely identify a site.</param>
        /// <since>200.2</since>
        public SiteLayerDefinition(string layerId, string nameField, string siteIdField) : this(new RuntimeCoreNet.GeneratedWrappers.CoreSiteLayerDefinition(layerId, nameField, siteIdField))
        {
        }

        /// <summary>
        /// Gets the layer ID.
        /// </summary>
        /// <since>200.2</since>
        public string LayerId => CoreDefinition.LayerId;

        /// <summary>
        /// Identifies the name field.
        /// </summary>
        /// <since>200.2</since>
        public string NameField => CoreDefinition.NameField;

        /// <summary>
        /// Identifies the field used to uniquely identify a site.
        /// </summary>
        /// <since>200.2</since>
        public string SiteIdField => CoreDefinition.SiteIdField;

        /// <summary>
        /// Guards the lazy JSON dictionaries only. LayerId, NameField and SiteIdField read the core
        /// directly.
        /// </summary>
        private readonly object _thisLock = new object();

        private SiteLayerDefinition(RuntimeCoreNet.GeneratedWrappers.CoreSiteLayerDefinition coreDefinition)
        {
            CoreDefinition = coreDefinition;
        }

        /// <summary>
        /// Null in gives null out. GeoModelFloorDefinition reaches this through its flagged cache,
        /// so a null result is remembered as read.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDefinition))]
        internal static SiteLayerDefinition? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSiteLayerDefinition? coreDefinition)
        {
            if (coreDefinition == null)
            {
                return null;
            }
            return new SiteLayerDefinition(coreDefinition);
        }

        /// <summary>
        /// Built once on first read under _thisLock. The site definition's field names are not part
        /// of this dictionary's cache.
        /// </summary>
        private RuntimeStringObjectDictionary? _unknownJson;

        /// <summary>
        /// Gets the raw JSON which contains unknown content used to create this object via <see cref="SiteLayerDefinition.FromJson(string)"/>.
        /// </summary>
        /// <remarks>Use <see cref="SiteLayerDefinition.ToJson()"/> to get all the object's JSON data.</remarks>
        /// <since>200.2</since>
        [System.Obsolete(@"Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object> UnknownJson => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreDefinition, c => new RuntimeStringObjectDictionary(c.UnknownJSON, true));

        private RuntimeStringObjectDictionary? _unsupportedJson;

        /// <summary>
        /// Gets the raw JSON which contains unsupported content used to create this object via <see cref="SiteLayerDefinition.FromJson(string)"/>.
        /// </summary>
        /// <remarks>Use <see cref="SiteLayerDefinition.ToJson()"/> to get all the object's JSON data.</remarks>
        /// <since>200.2</since>
        [System.Obsolete(@"Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object> UnsupportedJson => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreDefinition, c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, true));

        /// <summary>
        /// Serializes <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.SiteLayerDefinition" /> to a JSON string.
        /// </summary>
        /// <returns>A JSON string with a JSON representation of the <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.SiteLayerDefinition" />.</returns>
        /// <since>200.2</since>
        public string ToJson() => CoreDefinition.ToJSON();

        /// <summary>
        /// Creates an instance from JSON data.
        /// </summary>
        /// <param name="json">The JSON string describing the <see cref="T:Esri.ArcGISRuntime.Mapping.Floor.SiteLayerDefinition" />.</param>
        /// <returns>An object for the corresponding JSON string.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="json" /> is null.</exception>
        /// <since>200.2</since>
        public static SiteLayerDefinition FromJson([System.Diagnostics.CodeAnalysis.StringSyntax(System.Diagnostics.CodeAnalysis.StringSyntaxAttribute.Json)] string json) =>
            // Verify parameter json
            CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSiteLayerDefinition.FromJSON(json ?? throw new System.ArgumentNullException(nameof(json))))!;
    }
}
