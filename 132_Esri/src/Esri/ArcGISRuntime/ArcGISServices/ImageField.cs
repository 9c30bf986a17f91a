using System;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents the fields of an ImageService
    /// </summary>
    /// <since>100.4</since>
    [DataContract]
    public sealed class ImageField
    {
        internal ImageField()
        {

        }

        /// <summary>
        /// Name of the field.
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        /// <summary>
        /// Value type.
        /// </summary>
        [DataMember(Name = "type", Order = 0, EmitDefaultValue = false)]
        internal string TypeInternal { get; set; }

        /// <summary>
        /// Primitive Type of the field
        /// </summary>
        /// <since>100.4</since>
        public Type Type
        { 
            get
            {
                if (TypeInternal == null)
                { 
                    return null;
                }
                return Internal.Utils.EsriStringTypeToPrimative(TypeInternal);
            }
        }

        /// <summary>
        /// Alias of the field.
        /// </summary>
        [DataMember(Name = "alias", EmitDefaultValue = false)]
        public string Alias { get; internal set; }
    }
}
