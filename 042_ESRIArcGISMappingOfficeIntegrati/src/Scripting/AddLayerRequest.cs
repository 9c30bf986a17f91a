/*
 * Describes a request to add a layer built from spreadsheet data as a serializable data contract.
 * No member sets a Name, so each serialized key is its lowercase property name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    [DataContract]
    public class AddLayerRequest
    {
        /// <summary>
        /// Starts both lists empty rather than null for objects built in code; data contract
        /// deserialization does not run this constructor.
        /// </summary>
        public AddLayerRequest()
        {
            fields = new List<FieldInfo>();
            mappedFields = new List<string>();
        }

        [DataMember]
        public string id { get; set; }

        [DataMember]
        public List<FieldInfo> fields { get; set; }

        [DataMember]
        public List<string> mappedFields { get; set; }

        [DataMember]
        public string geometryType { get; set; }

        [DataMember]
        public string layerName { get; set; }

        [DataMember]
        public string locationType { get; set; }

        [DataMember]
        public ExcelType excelType { get; set; }

        [DataMember]
        public bool firstRowContainsHeaders { get; set; }

        [DataMember]
        public string esriSheetId { get; set; }

        [DataMember]
        public string excelName { get; set; }
    }
}
