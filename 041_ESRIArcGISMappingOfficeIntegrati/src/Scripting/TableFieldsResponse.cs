/*
 * Data-contract reply carrying a status, the fields of a table and an error text.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    [DataContract]
    public class TableFieldsResponse
    {
        public TableFieldsResponse()
               : base()
        {
            // fields has a private setter, so callers fill the list created here rather than
            // replacing it.
            fields = new List<FieldInfo>();
        }

        [DataMember]
        public string status
        {
            get;
            set;
        }

        [DataMember]
        public List<FieldInfo> fields
        {
            get;
            private set;
        }

        [DataMember]
        public string error
        {
            get;
            set;
        }
    }
}
