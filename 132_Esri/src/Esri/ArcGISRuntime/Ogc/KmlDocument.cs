using System.Collections.Generic;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A KmlDocument element.
    /// </summary>
    /// <remarks>
    /// <para>Used in the concept of: <b>dataobjects (vector)</b></para>
    /// <para>The KmlDocument element is a KmlContainer whose child features provide information for a single KML file. It
    /// can contain KmlNetworkLinks, KmlFolders and KmlGroundOverlays. A single KML file may contain multiple
    /// KmlDocuments.</para>
    /// <para>This topic is an overview of KML support in <b>ArcGIS Maps SDK for .NET</b>. For a comprehensive API
    /// reference, see <see cref="Kml"/> and all its related objects. For additional information about how KML is
    /// supported in <b>ArcGIS Maps SDK for .NET</b>, see the conceptual topic <conceptualLink target="e549dd37-a20b-4c31-8ab4-d711902c6c5b"/>.</para>
    /// <para><heading>Features</heading></para>
    /// <para>
    /// <list type="bullet">
    /// <item><description> The KmlDocument element is the main element in the KML object model, and it contains global settings and
    /// preferences for features in a KML file. A KML file must have at least one KmlDocument element, and
    /// KmlDocument elements may be nested to help with organization.</description></item>
    /// <item><description> The child features defined in a KmlDocument (features, network links, and ground overlays) are
    /// rendered according to the style and settings defined in the KmlDocument and the style(s) that are
    /// referenced within the KmlDocument. Styles that should be included in the document must be declared before
    /// the features they will be used for.</description></item>
    /// </list>
    /// </para>
    /// </remarks>
    /// <example>
    /// <para><b>Loading and displaying a KmlDocument</b></para>
    /// <para>Use the <see cref="Kml.KmlLayer"/>'s class to load a KML or KMZ file into a map.</para>
    /// <para>
    /// <code language="cs">
    /// <include file="Snippets_GeoView.cs" region="KmlDataset_Load"/>
    /// </code>
    /// <code language="vb">
    /// <include file="Snippets_GeoView.vb" region="KmlDataset_Load"/>
    /// </code>
    /// </para>
    /// </example>
    public sealed class KmlDocument : KmlContainer
    {
        /// <summary>
        /// Cached wrapper list for Schemas; null until first read, then built once under the shared
        /// lock and reused on later reads.
        /// </summary>
        private IReadOnlyList<KmlSchema>? _lazySchemas;
        /// <summary>
        /// Initializes a new <see cref="KmlDocument"/> instance.
        /// </summary>
        public KmlDocument()
            : this(new CoreKMLDocument(), null)
        {
        }

        /// <summary>
        /// Wraps an existing core document. The parameterless constructor passes a fresh core
        /// document and no synchronization context, so notifications raised from it are not
        /// marshalled anywhere.
        /// </summary>
        internal KmlDocument(CoreKMLDocument coreNode, SynchronizationContext? context)
            : base(coreNode, context)
        {
        }

        /// <summary>
        /// Gets a value that indicates whether the hierarchy contains non-schema data.
        /// </summary>
        /// <remarks>
        /// <para><b>Functional area: schemaextensions</b></para>
        /// <para>In a Kml file, extended data can be defined using a combination of federated common data (using the
        /// schema and schemaData elements), additional data types, and XML elements defined by an external XML
        /// schema. The federated common data refers to common data values that can be used across multiple
        /// KmlPlacemark features.</para>
        /// </remarks>
        public bool ContainsNonSchemaDataInHierarchy => ((CoreKMLDocument)CoreNode).ContainsNonSchemaDataInHierarchy;

        /// <summary>
        /// Gets a value that indicates whether the hierarchy contains schema data.
        /// </summary>
        /// <remarks><para><b>Functional area: schemaextensions</b></para>
        /// <para>In a Kml file, extended data can be defined using a combination of federated common data (using the
        /// schema and schemaData elements), additional data types, and XML elements defined by an external XML
        /// schema. The federated common data refers to common data values that can be used across multiple
        /// KmlPlacemark features.</para>
        /// </remarks>
        public bool ContainsSchemaDataInHierarchy => ((CoreKMLDocument)CoreNode).ContainsSchemaDataInHierarchy;

        /// <summary>
        /// Gets the schema data (if any) for the document.
        /// </summary>
        /// <remarks><para><b>Functional area: schemaextensions</b></para>
        /// Schema can be used in Kml files to create custom KmlData elements. <see cref="KmlSchemaData"/> contains the
        /// values if schemas are used. Combined with the xsi:noNamespaceSchemaLocation attribute to create reusable,
        /// template-based userdata schema definitions. If this property is not null, the schema will override the
        /// KmlData element values. Note that you can also instantiate schema data types as KmlData elements within the
        /// KmlPlacemark or specify any other XML type.
        ///</remarks>
        public IReadOnlyList<KmlSchema> Schemas => RuntimeLazy.GetNonNull(ref _lazySchemas, _thisLock, (CoreKMLDocument)CoreNode, static c =>
        {
            // Each core element is unwrapped as a schema and given its own KmlSchema wrapper. The
            // static lambda captures nothing, so the list is built only from the core document
            // passed in by RuntimeLazy.
            return c.Schemas.AsReadOnlyList(e => new KmlSchema(e.GetValueAsKMLSchema()));
        });
    }
}
