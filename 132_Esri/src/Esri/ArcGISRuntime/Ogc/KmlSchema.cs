using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// KML extended properties definition. Provided by the KmlExtended data property.
    /// This is the root element for extended "anyType" data, it can can contain 0..n
    /// SimpleFields.
    /// </summary>
    public sealed class KmlSchema
    {
        // The encapsulated core object
        private readonly CoreKMLSchema _coreSchema;

        // Cached property values
        private IReadOnlyList<KmlSimpleField>? _lazyFields;

        /// <summary>
        /// This exposes the same core object the wrapper holds, so any change made through it is
        /// seen by this wrapper too.
        /// </summary>
        internal CoreKMLSchema CoreKMLSchema => _coreSchema;

        // Lock object for thread safety
        readonly object _thisLock = new object();

        internal KmlSchema(CoreKMLSchema schema)
        {
            _coreSchema = schema;
        }

        /// <summary>
        /// Gets the array of <see cref="Esri.ArcGISRuntime.Ogc.KmlSimpleField"/> instances 
        /// defined for this extended data schema. Defines the entire structure of the schema.
        /// </summary>
        /// <since>200.2</since>
        public IReadOnlyList<KmlSimpleField> Fields => RuntimeLazy.GetNonNull(ref _lazyFields, _thisLock, _coreSchema, c =>
        {
            // The list is built once under the lock and then cached, so every call returns the
            // same wrapper instances; fields added to the core afterwards are not reflected here.
            return c.Fields.AsReadOnlyList(e => new KmlSimpleField(e.GetValueAsKMLSimpleField()));
        });

        /// <summary>
        /// A unique identifier of the schema
        /// </summary>
        /// <since>200.2</since>
        public string Name => _coreSchema.Name;

        /// <summary>
        /// The schema ID
        /// </summary>
        /// <since>200.2</since>
        public string SchemaId => _coreSchema.SchemaId;

        /// <summary>
        /// Returns the <see cref="Esri.ArcGISRuntime.Ogc.KmlSimpleField"/>, if any exists with the 
        /// specified name. Returns null of no such field exists.
        /// </summary>
        /// <param name="name">The name to search for.</param>
        /// <since>200.2</since>
        public KmlSimpleField? GetField(string name)
        { 
            // The comparison is an ordinal, case-sensitive string match. If names repeat, the
            // first field in core order wins. A null name only matches a field whose name is null.
            return Fields.FirstOrDefault(t => t.Name == name);
        }
    }
}
