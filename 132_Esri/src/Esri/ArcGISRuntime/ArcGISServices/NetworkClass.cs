/*
 * Describes one class of a network service, its name and the fields it carries, read from JSON
 * through a data contract.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    [DataContract]
    public sealed class NetworkClass
    {
        internal NetworkClass() { }

        /// <remarks>
        /// Public property
        /// 
        /// string ClassName
        /// { get; }
        /// </remarks>
        [DataMember(Name = "className", EmitDefaultValue = false)]
        public string ClassName
        {
            get;
            // Private setter: only deserialization fills the name.
            private set;
        }

        /// <remarks>
        /// Internal property
        /// 
        /// NetworkClassFieldInfo[] FieldsInternal
        /// { get; private set; }
        /// </remarks>
        [DataMember(Name = "fields", EmitDefaultValue = false)]
        internal NetworkClassFieldInfo[] FieldsInternal
        {
            get;
            private set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<NetworkClassFieldInfo> Fields
        /// { get; }
        /// </remarks>
        public IReadOnlyList<NetworkClassFieldInfo> Fields
        {
            get
            {
                // Not cached: each read wraps FieldsInternal in a new read-only collection over
                // the same array, and null is returned when the response had no fields key.
                if (FieldsInternal != null)
                {
                    return new ReadOnlyCollection<NetworkClassFieldInfo>(FieldsInternal);
                }
                return null;
            }
        }
    }
}
