namespace Esri.Maps.DynamicsCRM.Plugins
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Layer part of the publish parameters: the object id field and the fields of the generated
    /// layer.
    /// </summary>
    [DataContract]
    public class LayerInfo
    {
        [DataMember(Name = "objectIdField")]
        public string ObjectIdField { get; set; }

        [DataMember(Name = "fields")]
        public Field[] Fields { get; set; }

        [DataContract]
        public class Field
        {
            [DataMember(Name = "name")]
            public string Name { get; set; }
        }
    }
}
