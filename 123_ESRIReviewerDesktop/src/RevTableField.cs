using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF;
using System.ComponentModel;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Property descriptor whose values come from a domain, shown as a list of allowed values that
    /// maps stored codes to readable descriptions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevTableRecordDomainPropertyDescriptor
        : RevTableRecordPropertyDescriptor
    {
        private Dictionary<Object, String> m_dictDomainValues;

        public RevTableRecordDomainPropertyDescriptor(PropertyPair prop, Dictionary<Object, String> dictDomainValues)
            : base(prop)
        {
            m_dictDomainValues = dictDomainValues;
            // A null map becomes empty, so lookups never fail and every value falls back to its
            // own text.
            if (m_dictDomainValues == null)
                m_dictDomainValues = new Dictionary<object, string>();

            // Only this constructor publishes the map through DomainValues; the range constructor
            // leaves DomainValues null.
            DomainValues = m_dictDomainValues;
            DisplayAs = PropertyDisplayType.AsValueList;
        }

        public RevTableRecordDomainPropertyDescriptor(PropertyPair prop, int minValue, int maxValue)
            : base(prop)
        {
            // An inverted range is rejected rather than producing an empty list.
            if (minValue > maxValue)
                throw new ArgumentException("minValue must be less than or equal to maxValue");

            m_dictDomainValues = new Dictionary<object, string>();
            // Each integer in the range is its own description, e.g. 1 to 3 gives {1:"1", 2:"2",
            // 3:"3"}.
            for (int idx = minValue; idx <= maxValue; idx++)
                m_dictDomainValues.Add(idx, "" + idx);

            DisplayAs = PropertyDisplayType.AsValueList;
        }

        public Dictionary<Object, String> DomainValues { get; set; }

        public String GetDescription(RevTableRecord record)
        {
            if (record == null)
                return "";

            // Keys match by object equality, so a boxed int and a boxed short with the same number
            // are different keys.
            object dictKey = record[property.Name];          
            if (dictKey != null && m_dictDomainValues.ContainsKey(dictKey))
                return m_dictDomainValues[record[property.Name]];
            // Values missing from the map fall back to their own text; null and DBNull both give
            // an empty string.
            if (dictKey != null &&  !(dictKey is DBNull))
                return dictKey.ToString();
            return "";
        }

        public String GetDescription(Object value)
        {
            // Same lookup as the record overload, for a value already read from a record.
            if (value != null && m_dictDomainValues.ContainsKey(value))
                return m_dictDomainValues[value];
            if (value != null && !(value is DBNull))
                return value.ToString();
            return "";
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public struct RevTableFieldDefinition
    {
        /// <summary>
        /// Field name within the database
        /// </summary>
        public string Name;

        /// <summary>
        /// Fully defined by user, the field name appears to the user
        /// </summary>
        public string DisplayName;

        /// <summary>
        /// Is the field visible to the user
        /// </summary>
        public bool Visible;

        /// <summary>
        /// Field type
        /// </summary>
        public esriFieldType Type;

        /// <summary>
        /// Field index within the table
        /// </summary>
        public readonly int TableIndex;

        /// <summary>
        /// Is the field editable
        /// </summary>
        private bool Editable;
        
        /// <summary>
        /// Field index within the view (current selection of visible fields and their order
        /// This value will be invalid unless a table view has been applied on the records
        /// </summary>
        private int ViewIndex;

        /// <summary>
        /// Does this field have a domain
        /// </summary>
        public bool HasDomain { get; private set; }

        /// <summary>
        /// The set of values for this field's domain, if it has one
        /// </summary>
        public Dictionary<Object, String> DomainValues { get; private set; }

        /// <summary>
        /// The default domain value. For coded domains, it is the dictionary key to the default coded-value. 
        /// For range domains, it refers directly to the default value.
        /// </summary>
        public Object DefaultDomainValue { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strFieldName">Field name within the database</param>
        /// <param name="bVisible">Is the field visible to the user</param>
        public RevTableFieldDefinition(string strFieldName, string strDisplayName, bool bVisible, esriFieldType fieldtype, int IndexInTable)
            : this()
        {
            Name = strFieldName;
            // A null or empty display name falls back to the database field name.
            DisplayName = (string.IsNullOrEmpty(strDisplayName)) ? strFieldName : strDisplayName;
            Visible = bVisible;
            Editable = true;
            // Stays -1 until a table view is applied to the records.
            ViewIndex = -1;   // Invalid value to begin with
            Type = fieldtype;

            TableIndex = IndexInTable;

            HasDomain = false;
        }

        /// <summary>
        /// A field whose values are shown through the given code-to-text list, with no default value.
        /// </summary>
        public RevTableFieldDefinition(string strFieldName, string strDisplayName, bool bVisible, esriFieldType fieldtype, int IndexInTable, Dictionary<Object, String> domainValues)
            : this(strFieldName, strDisplayName, bVisible, fieldtype, IndexInTable, domainValues, null)
        {
        }

        public RevTableFieldDefinition(string strFieldName, string strDisplayName, bool bVisible, esriFieldType fieldtype, int IndexInTable, Dictionary<Object, String> domainValues, Object defaultDomainValue)
            : this(strFieldName, strDisplayName, bVisible, fieldtype, IndexInTable)
        {
            // A null or empty domain leaves the field without a domain, and the default value is
            // ignored.
            if (domainValues != null && 0 < domainValues.Count)
            {
                HasDomain = true;
                DomainValues = domainValues;
                DefaultDomainValue = defaultDomainValue;
            }
            else
            {
                HasDomain = false;
            }
        }
    }
}
