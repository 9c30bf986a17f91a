using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Threading;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// This wraps one schema-data entry. Attributes and Schema are each created once on first read,
    /// under a shared lock.
    /// </summary>
    public sealed class KmlSchemaData
    {
        private readonly CoreKMLSchemaData _coreSchemaData;
        internal CoreKMLSchemaData CoreKMLSchemaData => _coreSchemaData;

        // Cached properties
        private IDictionary<string, object>? _lazyAttributes;
        private KmlSchema? _lazySchema;

        // Lock object for thread safety
        private readonly object _thisLock = new object();

        // Internal constructor
        internal KmlSchemaData(CoreKMLSchemaData coreSchemeData)
        {
            _coreSchemaData = coreSchemeData;
        }

        /// <summary>
        /// Gets the KML extended Attributes.
        /// </summary>
        /// <since>200.2</since>
        public IDictionary<string, object> Attributes
        {
            // The dictionary is a live view over the core attributes, so SetAttributeValue changes
            // show through it without rebuilding the cache.
            get => RuntimeLazy.GetNonNull(ref _lazyAttributes, _thisLock, _coreSchemaData, c => new RuntimeStringObjectDictionary(c.Attributes, false));
        }

        /// <summary>
        /// Gets the KML schema.
        /// </summary>
        /// <since>200.2</since>
        public KmlSchema Schema => RuntimeLazy.GetNonNull(ref _lazySchema, _thisLock, _coreSchemaData, c => new KmlSchema(c.Schema));

        /// <summary>
        /// Sets an attribute (name/value).
        /// </summary>
        /// <param name="attributeName">the name of the attribute.</param>
        /// <param name="attributeValue">the value of the attribute.</param>
        /// <since>200.2</since>
        public void SetAttributeValue(string attributeName, object attributeValue)
        {
            // The temporary element is disposed once the call returns, which frees its native
            // handle; the core has to take the value from it during SetAttributeValue.
            using (var v = new CoreElement())
            {
                v.SetAttributeValue(attributeValue, true);
                _coreSchemaData.SetAttributeValue(attributeName, v);
            }
        }
    }
}
