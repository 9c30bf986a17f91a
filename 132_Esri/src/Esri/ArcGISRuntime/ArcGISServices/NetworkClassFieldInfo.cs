/*
 * Describes one field of a network class: its name, a default value whose type follows the JSON,
 * and the names of candidate fields, all filled by data contract deserialization.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    [DataContract]
    public sealed class NetworkClassFieldInfo
    {
        internal NetworkClassFieldInfo() { }

        /// <remarks>
        /// Public property
        /// 
        /// string FieldName
        /// { get; }
        /// </remarks>
        [DataMember(Name = "fieldName", EmitDefaultValue = false)]
        public string FieldName
        {
            get;
            private set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// object DefaultValue
        /// { get; }
        /// </remarks>
        [DataMember(Name = "defaultValue", EmitDefaultValue = false)]
        public object DefaultValue
        {
            // Typed object, so the runtime type depends on the JSON value, and no conversion is
            // applied here.
            get;
            private set;
        }
        
        /// <remarks>
        /// Internal property
        /// 
        /// string[] CandidateFieldsInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "candidateFields", EmitDefaultValue = false)]
        internal string[] CandidateFieldsInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<string> CandidateFields
        /// { get; }
        /// </remarks>
        public IReadOnlyList<string> CandidateFields
        {
            get
            {
                // Rebuilt on each read as a new wrapper over the same array. The result is null
                // when the key was absent, and an empty array gives an empty list.
                if (CandidateFieldsInternal != null)
                {
                    return new ReadOnlyCollection<string>(CandidateFieldsInternal);
                }
                return null;
            }
        }
    }
}
