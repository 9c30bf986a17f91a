using System.Text;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Defines a set of class geometries that will be used to filter pixel values to determine if they should be included in the class statistics calculations. 
    /// </summary>
    /// <seealso cref="ComputeClassStatisticsTask"/>
    public class ClassDescription
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ClassDescription"/> class.
        /// </summary>
        /// <param name="id">Value that defines the class.</param>
        /// <param name="name">Name for the class being defined. This property is optional.</param>
        /// <param name="geometry">Area to use for defining the class.</param>
        public ClassDescription(int id, string name, Polygon geometry)
        {
            Id = id;
            Name = name;
            Geometry = geometry;
        }

        /// <summary>
        /// Gets the value that defines the class.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Gets the name for the class being defined.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the area to use for defining the class.
        /// </summary>
        public Polygon Geometry { get; private set; }

        /// <summary>
        /// The id is always written. The name and geometry are left out when they are empty, so an
        /// unnamed class serializes as {"id":n} alone.
        /// </summary>
        internal string ToJson()
        {
            using (var writer = new System.IO.StringWriter(new StringBuilder()))
            {
                JsonWriter jsonWriter = new JsonWriter(writer);
                jsonWriter.StartObject();
                jsonWriter.WriteProperty("id", Id);
                if (!string.IsNullOrEmpty(Name))
                {
                    jsonWriter.WriteProperty("name", Name);
                }
                if (Geometry != null)
                {
                    var geometry = Geometry.ToJson();
                    if (!string.IsNullOrEmpty(geometry))
                    {
                        jsonWriter.StartProperty("geometry");
                        // The geometry is already JSON, so it is placed as raw JSON and not quoted
                        // as a string.
                        jsonWriter.WriteJsonValue(geometry);
                    }
                }
                jsonWriter.EndObject();
                writer.Flush();
                return writer.ToString();
            }
        }
    }
}
