using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Represents the output of a get metadata operation for a geoprocessing service.
    /// </summary>
    [SuppressMessage(" Microsoft.Design", "CA1032", Justification = "Must maintain compatibility with current public API")]
    [DataContract]
    public class GPServiceInfo
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        [DataMember(Name = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        [DataMember(Name = "category")]
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the help URL.
        /// </summary>
        /// <value>The help URL.</value>
        [DataMember(Name = "helpUrl")]
        public string HelpUrl { get; set; }

        /// <summary>
        /// Gets or sets the execution type.
        /// </summary>
        /// <value>The execution type.</value>
        [DataMember(Name = "executionType")]
        public string ExecutionType { get; set; }
        
        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        [DataMember(Name = "parameters")]
        public ParameterInfo[] Parameters { get; set; }

        /// <summary>
        /// Returns null on null or empty input, and also when deserialization throws, because the
        /// catch block is empty.
        /// </summary>
        internal static GPServiceInfo FromJson(string json)
        {
            GPServiceInfo info = null;
            if (string.IsNullOrEmpty(json))
            {
                return info;
            }
            try
            {
                // Members are matched by the DataMember names, such as "displayName". JSON members
                // with other names are ignored.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(GPServiceInfo));
                Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(json));
                // The "as" cast yields null if the result is not a GPServiceInfo.
                info = serializer.ReadObject(stream) as GPServiceInfo;
            }
            catch
            {
            }
            return info;
        }
    }
}
