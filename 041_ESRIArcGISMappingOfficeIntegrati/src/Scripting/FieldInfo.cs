/*
 * Describes one field for data-contract serialization: name, alias, type text, editable flag and
 * format. The serialized type is a string view over FieldType, which itself carries no DataMember
 * and is not serialized.
 */
using System;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    [DataContract]
    public class FieldInfo
    {
        public FieldInfo()
        {
            // A field built through this constructor starts editable until a caller clears the
            // flag.
            this.editable = true;
        }

        [DataMember]
        public string name
        {
            get;
            set;
        }

        [DataMember]
        public string alias
        {
            get;
            set;
        }

        [DataMember]
        public string type
        {
            get
            {
                // Returns the enum member's name, for example esriFieldTypeString.
                return Enum.GetName(typeof(EsriFieldType), this.FieldType);
            }

            set
            {
                EsriFieldType outVal;
                // Text that does not parse as an EsriFieldType is ignored, leaving FieldType at
                // its previous value.
                if (Enum.TryParse<EsriFieldType>(value, out outVal))
                {
                    this.FieldType = outVal;
                }
            }
        }

        [DataMember]
        public bool editable
        {
            get;
            set;
        }

        public EsriFieldType FieldType
        {
            get;
            set;
        }

        [DataMember]
        public FieldFormatting format
        {
            get;
            set;
        }
    }
}
