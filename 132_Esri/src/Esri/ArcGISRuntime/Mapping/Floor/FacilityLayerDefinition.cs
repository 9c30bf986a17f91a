using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// A definition for a facility layer.
    /// </summary>
    /// <remarks>
    /// <para>A floor manager can be created manually from the portal item of a floor-aware webmap or
    /// by using a <see cref="FacilityLayerDefinition"/> to define the site, facility and level layers. This
    /// definition defines a site and facility layer.
    /// </para>
    /// </remarks>
    public sealed class FacilityLayerDefinition
    {
        /// <summary>
        /// Only the JSON dictionary properties use this lock. The four field properties have no
        /// setters, so there is no other shared state for it to guard.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="FacilityLayerDefinition"/> class.
        /// </summary>
        /// <param name="layerId">Identifies the layer.</param>
        /// <param name="facilityIdField">The field containing the unique ID of a facility.</param>
        /// <param name="nameField">The field containing the name of a facility.</param>
        /// <param name="siteIdField">The field containing the relationship between the unique ID of the facility and it's site.</param>
        /// <remarks>
        /// <para>Identifies the layer and relevant fields for a <see cref="FloorManager"/>'s site or facility.</para>
        /// </remarks>
        public FacilityLayerDefinition(string layerId, string facilityIdField, string nameField, string siteIdField) :
            this(new CoreFacilityLayerDefinition(layerId, facilityIdField, nameField, siteIdField))
        {
        }

        /// <summary>
        /// Used by both the public constructor and CreateFromCore. The wrapper holds only the core
        /// definition and reads every field from it.
        /// </summary>
        private FacilityLayerDefinition(CoreFacilityLayerDefinition coreDefinition)
        {
            CoreDefinition = coreDefinition;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreDefinition")]
        internal static FacilityLayerDefinition? CreateFromCore(CoreFacilityLayerDefinition? coreDefinition)
        {
            // A null core gives null. Every call makes a new wrapper, so wrappers for the same
            // core are not reference-equal.
            if (coreDefinition == null) return null;
            return new FacilityLayerDefinition(coreDefinition);
        }

        /// <summary>
        /// LayerId, FacilityIdField, NameField and SiteIdField read through to this object on every
        /// access. Nothing is copied into the wrapper.
        /// </summary>
        internal CoreFacilityLayerDefinition CoreDefinition { get; }

        /// <summary>
        /// The unique ID that identifies the layer being used for a site or facility.
        /// </summary>
        public string LayerId => CoreDefinition.LayerId;

        /// <summary>
        /// The field referring to the unique ID of a facility.
        /// </summary>
        public string FacilityIdField => CoreDefinition.FacilityIdField;
 
        /// <summary>
        /// The field containing the name of the facility.
        /// </summary>
        public string NameField => CoreDefinition.NameField;

        /// <summary>
        /// The field containing the relationship between a site and facility.
        /// </summary>
        public string SiteIdField => CoreDefinition.SiteIdField;

        /// <summary>
        /// A read-only view over the core's unknown-JSON map, created on first read under
        /// _thisLock.
        /// </summary>
        private RuntimeStringObjectDictionary? _unknownJson;
        /// <summary>
        /// Returns unknown JSON.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Use the ToJSON method to get the object's JSON data.
        /// </para>
        /// </remarks>
        /// <seealso cref="ToJson()"/>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object?> UnknownJson =>
            RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreDefinition,
                                   static c => new RuntimeStringObjectDictionary(c.UnknownJSON, isReadOnly: true));

        /// <summary>
        /// A read-only view over the core's unsupported-JSON map, created on first read under
        /// _thisLock.
        /// </summary>
        private RuntimeStringObjectDictionary? _unsupportedJson;
        /// <summary>
        /// Returns unsupported JSON.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Use the ToJSON method to get the object's JSON data.
        /// </para>
        /// </remarks>
        /// <seealso cref="ToJson()"/>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object?> UnsupportedJson => 
            RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreDefinition,
                                   static c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, isReadOnly: true));

        /// <summary>
        /// Write the <see cref="FacilityLayerDefinition"/> as a json string.
        /// </summary>
        public string ToJson() => CoreDefinition.ToJSON();

        /// <summary>
        /// Creates a new instance of a <see cref="FacilityLayerDefinition"/> from json.
        /// </summary>
        /// <param name="json">JSON string that defines a <see cref="FacilityLayerDefinition"/>.</param>
        /// <remarks>
        /// <para>
        /// Creates a new <see cref="FacilityLayerDefinition"/> from the given json.
        /// </para>
        /// </remarks>
        public static FacilityLayerDefinition FromJson([System.Diagnostics.CodeAnalysis.StringSyntax("Json")] string json) =>
            CreateFromCore(CoreFacilityLayerDefinition.FromJSON(json ?? throw new ArgumentNullException(nameof(json))))!;
    }
}
