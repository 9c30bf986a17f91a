using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// This class is the DataContract for items to be saved when the Add Location UI closes.
    /// </summary>
    [DataContract]
    public class MapKeysConfiguration
    {
        /// <summary>
        /// WebMapDataId is the key used to save Web Map content.  When using DataContractJsonSerializer, classes marked with 
        /// DataContractAttribute  are serialized to JSON.  IOfficeDataProvider.Load() then uses the same key to restore the user settings.
        /// </summary>
        public const string WebMapDataId = "ESRI.ArcGIS.Mapping.Office.MapKeysConfiguration";

        /// <summary>
        /// Gets or sets keys title string
        /// </summary>
        [DataMember(Name = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets list of keys
        /// </summary>
        [DataMember(Name = "keys")]
        public List<MapKey> Keys { get; set; }

        /// <summary>
        /// Gets or sets the backgroundFill string
        /// GradientStop attributes are delimited with colons.
        /// Each gradient attribute is delimited with commas; each gradient attribute corresponds to a GradientStop element.
        /// </summary>
        [DataMember(Name = "backgroundFill")]
        public string BackgroundFill { get; set; }

        /// <summary>
        /// Gets or sets the fontColor string
        /// </summary>
        [DataMember(Name = "fontColor")]
        public string FontColor { get; set; }
    }

    /// <summary>
    /// This class represents map key labels and image URLs.  An instance of this is created for each location added.  It is part of
    /// MapKeysConfiguration
    /// </summary>
    [DataContract]
    public class MapKey
    {
        /// <summary>
        /// Gets or sets map key label string
        /// </summary>
        [DataMember(Name = "label")]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets map key image URL string
        /// </summary>
        [DataMember(Name = "image")]
        public string Image { get; set; }
    }
}
