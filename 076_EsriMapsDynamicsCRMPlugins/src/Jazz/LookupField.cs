namespace Esri.Maps.DynamicsCRM.Plugins.Jazz
{
    using System.Runtime.Serialization;

    /// <summary>
    /// One field of a location provider's setup: the CRM attribute (Name), the service field it
    /// maps to (MappedTo), the service field type and the label shown to the user.
    /// </summary>
    [DataContract]
    public class LookupField
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "displayName", EmitDefaultValue = false)]
        public string DisplayName { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "mappedTo")]
        public string MappedTo { get; set; }
    }
}
