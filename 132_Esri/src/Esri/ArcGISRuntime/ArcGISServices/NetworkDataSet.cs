/*
 * Describes a network dataset by its name, attributes and sources, read from JSON through a data
 * contract. The two arrays stay internal, and each public getter wraps its array in a new
 * read-only collection on every read, so two reads return different objects over the same
 * elements.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    [DataContract]
    public sealed class NetworkDataSet
    {
        internal NetworkDataSet() { }

        /// <remarks>
        /// Public property
        /// 
        /// string Name
        /// { get; }
        /// </remarks>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name
        {
            // Set only by deserialization through the private setter.
            get;
            private set;
        }

        /// <remarks>
        /// Internal property
        /// 
        /// NetworkAttribute[] NetworkAttributesInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "networkAttributes", EmitDefaultValue = false)]
        internal NetworkAttribute[] NetworkAttributesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<NetworkAttribute> NetworkAttributes
        /// { get; }
        /// </remarks>
        public IReadOnlyList<NetworkAttribute> NetworkAttributes
        {
            get
            {
                // Returns null, not an empty list, when the response had no networkAttributes key.
                if (NetworkAttributesInternal != null)
                {
                    return new ReadOnlyCollection<NetworkAttribute>(NetworkAttributesInternal);
                }
                return null;
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// NetworkSource[] NetworkSourcesInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "networkSources", EmitDefaultValue = false)]
        internal NetworkSource[] NetworkSourcesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<NetworkSource> NetworkSources
        /// { get; }
        /// </remarks>
        public IReadOnlyList<NetworkSource> NetworkSources
        {
            get
            {
                // Same pattern as NetworkAttributes: a caller reading this in a loop creates a new
                // wrapper on each read, though no elements are copied.
                if (NetworkSourcesInternal != null)
                {
                    return new ReadOnlyCollection<NetworkSource>(NetworkSourcesInternal);
                }
                return null;
            }
        }
    }
}
