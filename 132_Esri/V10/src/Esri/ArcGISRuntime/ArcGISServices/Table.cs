using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A standalone table of a map or feature service ("tables": id, name). Written from its
    /// callers (the map service info).
    /// </summary>
    [DataContract]
    public sealed class Table
    {
        internal Table()
        {
        }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public int ID { get; internal set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }
    }
}
