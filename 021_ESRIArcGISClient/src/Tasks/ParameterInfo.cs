using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Describes a parameter of a geoprocessing service.
    /// </summary>
    [DataContract]
    public class ParameterInfo
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the data type.
        /// </summary>
        [DataMember(Name = "dataType")]
        public string DataType { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        [DataMember(Name = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        [DataMember(Name = "direction")]
        public string Direction { get; set; }

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        [DataMember(Name = "defaultValue")]
        public object DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the parameter type.
        /// </summary>
        [DataMember(Name = "parameterType")]
        public string ParameterType { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        [DataMember(Name = "category")]
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the choice list.
        /// </summary>
        [DataMember(Name = "choiceList")]
        public object ChoiceList { get; set; }
    }
}
