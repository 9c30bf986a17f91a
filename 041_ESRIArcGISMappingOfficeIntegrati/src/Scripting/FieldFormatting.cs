/*
 * Data-contract set of display-format settings for a field: decimal places, digit separator, date
 * format, pattern, symbol, type and custom text, each serialized under its own property name.
 */
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    [DataContract]
    public class FieldFormatting
    {
        public FieldFormatting()
        {
        }

        /// <summary>
        /// Every member is an auto-property with no validation, so any value, including null text,
        /// is serialized as given.
        /// </summary>
        [DataMember]
        public int places
        {
            get;
            set;
        }

        [DataMember]
        public bool digitSeparator
        {
            get;
            set;
        }

        [DataMember]
        public string dateFormat
        {
            get;
            set;
        }

        [DataMember]
        public string pattern
        {
            get;
            set;
        }

        [DataMember]
        public string symbol
        {
            get;
            set;
        }

        [DataMember]
        public string type
        {
            get;
            set;
        }

        [DataMember]
        public string custom
        {
            get;
            set;
        }
    }
}
