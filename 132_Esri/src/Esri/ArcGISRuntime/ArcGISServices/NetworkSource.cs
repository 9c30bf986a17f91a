using System;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// NetworkSource returned from network service query.
    /// </summary>
    [DataContract]
    public sealed class NetworkSource
    {
        internal NetworkSource() { }

        /// <remarks>
        /// Public property
        /// 
        /// string Name
        /// { get; }
        /// </remarks>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name
        {
            get;
            private set;
        }

        /// <remarks>
        /// Internal property
        /// 
        /// string ElementTypeInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "elementType", EmitDefaultValue = false)]
        internal string ElementTypeInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// NetworkElementType ElementType
        /// { get; }
        /// </remarks>
        public NetworkElementType ElementType
        {
            get
            {
                // "esriNET" is removed wherever it occurs and the rest is parsed case-sensitively.
                // An unknown element type makes Enum.Parse throw ArgumentException on every read.
                // Null or empty gives Default.
                if (!String.IsNullOrEmpty(ElementTypeInternal))
                {
                    return (NetworkElementType)Enum.Parse(typeof(NetworkElementType), ElementTypeInternal.Replace("esriNET", String.Empty), false);
                }
                return NetworkElementType.Default;
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// string SourceTypeInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "sourceType", EmitDefaultValue = false)]
        internal string SourceTypeInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// NetworkSourceType SourceType
        /// { get; }
        /// </remarks>
        public NetworkSourceType SourceType
        {
            get
            {
                if (!String.IsNullOrEmpty(SourceTypeInternal))
                {
                    // Same rule as ElementType, using the "esriNST" prefix and NetworkSourceType.
                    return (NetworkSourceType)Enum.Parse(typeof(NetworkSourceType), SourceTypeInternal.Replace("esriNST", String.Empty), false);
                }
                return NetworkSourceType.Default;
            }
        }

        /// <remarks>
        /// Public property
        /// 
        /// int ID
        /// { get; }
        /// </remarks>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public int ID
        {
            // Reads 0 when the key is absent.
            get;
            private set;
        }
    }
}
