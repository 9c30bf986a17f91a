/*
 * Data-contract description of one table: status, id, label, id field, header hint, Excel kind,
 * sheet id, Excel name and its field list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    [DataContract]
    public class TableMetadataResponse
    {
        public TableMetadataResponse()
            : base()
        {
            fields = new List<FieldInfo>();
            // A new response describes a Table until excelType is assigned.
            excelType = ExcelType.Table;
        }

        [DataMember]
        public string status
        {
            get;
            set;
        }

        [DataMember]
        public string id
        {
            get;
            set;
        }

        [DataMember]
        public string label
        {
            get;
            set;
        }

        [DataMember]
        public string idField
        {
            get;
            set;
        }

        [DataMember]
        public bool firstRowCouldContainHeaders
        {
            get;
            set;
        }

        [DataMember]
        public ExcelType excelType
        {
            get;
            set;
        }

        [DataMember]
        public string esriSheetId
        {
            get;
            set;
        }

        [DataMember]
        public string excelName
        {
            get;
            set;
        }

        /// <summary>
        /// The list is created in the constructor and the setter is private, so callers add fields
        /// to it instead of replacing it.
        /// </summary>
        [DataMember]
        public List<FieldInfo> fields { get; private set; }
    }
}
