using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The fields a service keeps editor tracking in ("editFieldsInfo"). Written from its callers
    /// (the feature and image service infos).
    /// </summary>
    [DataContract]
    public sealed class EditFieldsInfo
    {
        internal EditFieldsInfo()
        {
        }

        [DataMember(Name = "creationDateField", EmitDefaultValue = false)]
        public string CreationDateField { get; internal set; }

        [DataMember(Name = "creatorField", EmitDefaultValue = false)]
        public string CreatorField { get; internal set; }

        [DataMember(Name = "editDateField", EmitDefaultValue = false)]
        public string EditDateField { get; internal set; }

        [DataMember(Name = "editorField", EmitDefaultValue = false)]
        public string EditorField { get; internal set; }

        [DataMember(Name = "realm", EmitDefaultValue = false)]
        public string Realm { get; internal set; }
    }
}
