using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Security;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Stores the name of an attribute and its associated value.
    /// Used by the geoprocessing task service.
    /// </summary>
    [DataContract]
    public sealed class AttributeParameterValueInfo
    {
        /// <summary>
        /// Gets the name of the attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "attributeName")]
        public string AttributeName { get; private set; }

        /// <summary>
        /// Gets the parameter name.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "parameterName")]
        public string ParameterName { get; private set; }

        /// <summary>
        /// Gets the value.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "value")]
        public object Value { get; private set; }
    }
}
