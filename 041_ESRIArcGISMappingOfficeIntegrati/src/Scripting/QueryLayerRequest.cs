/*
 * Data-contract request naming a table by id, the fields to return and a row limit.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    [DataContract]
    public class QueryLayerRequest
    {
        public QueryLayerRequest()
               : base()
        {
            // Starts with an empty field list so callers can add to it directly; limit stays zero
            // until set.
            outFields = new List<string>();
        }

        [DataMember]
        public string tableId
        {
            get;
            set;
        }

        [DataMember]
        public List<string> outFields
        {
            get;
            set;
        }

        [DataMember]
        public int limit
        {
            get;
            set;
        }
    }
}
