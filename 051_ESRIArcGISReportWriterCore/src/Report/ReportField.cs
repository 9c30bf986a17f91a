/*
 * Describes one geodatabase field for a report. It holds the field's type, name, alias and length,
 * and its report settings for order, sorting and grouping, and maps each esri type to
 * ActiveReports types and default widths. Coded-value domain and subtype lookup tables turn stored
 * codes into display names, and while either applies, the field is treated as text rather than
 * numeric. GetValueAsString formats a raw value by trying the domain map first, then the field
 * info, then ToString. Save and Load write and read a small Field XML element with the name, type
 * and sort direction.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
    internal class ReportField : IDisposable
    {
        #region Class Data
        /// <summary>
        /// Optional layer field info: when present it supplies the alias, visibility and value
        /// formatting.
        /// </summary>
        private IFieldInfo m_fieldInfo;
        private esriFieldType m_type;
        private string m_name;
        private string m_alias;
        private int m_length;
        private int m_fieldIndex;
        private int m_orderIndex;
        /// <summary>
        /// Like the other index fields, it starts at -1 and is only set through its property.
        /// </summary>
        private int m_reportListIndex;
        private int m_sortIndex;
        private bool m_sortAsc;
        private int m_groupIndex;
        private esriGroupingFormat m_groupFormat;
        private bool m_isSubTypeField;
        /// <summary>
        /// Filled only by SetupSubtypeDictionary and only while m_isSubTypeField is true, so set
        /// IsSubTypeField before calling it.
        /// </summary>
        private Dictionary<int, string> m_dictSubtypeValues;
        /// <summary>
        /// Coded domain value to name; a non-empty map makes HasDomains true, which switches the
        /// field to text in IsNumeric, IsText, ARFieldType and DefaultCharLength.
        /// </summary>
        private Dictionary<object, string> m_dictDomainValues;
        private DataDynamics.ActiveReports.Label m_ARLabel; // ActiveReport Label Control
        private DataDynamics.ActiveReports.TextBox m_ARTextBox; // ActiveReport TextBox Control
        /// <summary>
        /// Remembers the domain the map was built from, so the IDomain overload of
        /// SetupDomainDictionary can skip rebuilding for the same instance.
        /// </summary>
        private IDomain currentDomain;
        #endregion Class Data

        #region Constructors
        public ReportField()
        {
            m_type = esriFieldType.esriFieldTypeSmallInteger;
            m_name = "Field";
            m_alias = "";
            m_length = 0;
            m_fieldIndex = -1;
            m_orderIndex = -1;
            m_reportListIndex = -1;
            m_sortIndex = -1;
            m_sortAsc = true;
            m_groupIndex = -1;
            m_groupFormat = esriGroupingFormat.Normal;
            m_isSubTypeField = false;
            m_dictSubtypeValues = new Dictionary<int, string>();
            m_dictDomainValues = new Dictionary<object, string>();
            currentDomain = null;
        }

        /// <summary>
        /// A null field keeps every default from the chained constructor; the alias from the field
        /// info, when given, takes precedence over the field's own alias.
        /// </summary>
        public ReportField(IField field, IFieldInfo fieldInfo, int fieldIndex)
            : this()
        {
            if (field == null) return;

            m_type = field.Type;
            m_name = field.Name;
            m_alias = (fieldInfo != null) ? fieldInfo.Alias : field.AliasName;
            m_fieldInfo = fieldInfo;
            m_length = field.Length;
            m_fieldIndex = fieldIndex;

            SetupDomainDictionary(field);
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~ReportField()
        {
            Dispose();
        }

        public override string ToString()
        {
            return DisplayName;
        }

        /// <summary>
        /// Sums the hash codes of the type, name, alias, length, order, list and grouping indices,
        /// sort direction and grouping format; the sum wraps rather than throws in the default
        /// unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            return m_type.GetHashCode() + m_name.GetHashCode() + m_alias.GetHashCode() + m_length.GetHashCode()
                   + m_fieldIndex.GetHashCode() + m_orderIndex.GetHashCode() + m_reportListIndex.GetHashCode()
                   + m_sortAsc.GetHashCode() + m_groupIndex.GetHashCode() + m_groupFormat.GetHashCode();
        }

        /// <summary>
        /// Equality is decided only by comparing these summed hash codes.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj != null && GetHashCode() == obj.GetHashCode());
        }

        /// <summary>
        /// Drops the field info and domain references and empties the domain map;
        /// GC.SuppressFinalize keeps the finalizer from running this again.
        /// </summary>
        public void Dispose()
        {
            m_fieldInfo = null;
            currentDomain = null;
            if (m_dictDomainValues != null) m_dictDomainValues.Clear();
            m_dictDomainValues = null;
            GC.SuppressFinalize(this);
        }
        #endregion Constructors

        #region Class Properties
        public bool IsVisible
        {
            // Without field info every field counts as visible.
            get { return (m_fieldInfo == null) ? true : m_fieldInfo.Visible; }
        }

        /// <summary>
        /// Same type set as IsValidSortField, plus Raster, which can appear in a report but not be
        /// sorted on.
        /// </summary>
        public bool IsValidReportField
        {
            get
            {
                switch (m_type)
                {
                    case esriFieldType.esriFieldTypeSmallInteger:
                    case esriFieldType.esriFieldTypeInteger:
                    case esriFieldType.esriFieldTypeSingle:
                    case esriFieldType.esriFieldTypeDouble:
                    case esriFieldType.esriFieldTypeString:
                    case esriFieldType.esriFieldTypeDate:
                    case esriFieldType.esriFieldTypeOID:
                    case esriFieldType.esriFieldTypeGUID:
                    case esriFieldType.esriFieldTypeRaster:
                    case esriFieldType.esriFieldTypeGlobalID:
                    case esriFieldType.esriFieldTypeXML:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public bool IsValidSortField
        {
            get
            {
                switch (m_type)
                {
                    case esriFieldType.esriFieldTypeSmallInteger:
                    case esriFieldType.esriFieldTypeInteger:
                    case esriFieldType.esriFieldTypeSingle:
                    case esriFieldType.esriFieldTypeDouble:
                    case esriFieldType.esriFieldTypeString:
                    case esriFieldType.esriFieldTypeDate:
                    case esriFieldType.esriFieldTypeOID:
                    case esriFieldType.esriFieldTypeGUID:
                    case esriFieldType.esriFieldTypeGlobalID:
                    case esriFieldType.esriFieldTypeXML:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public bool IsSubTypeField
        {
            get { return m_isSubTypeField; }
            set { m_isSubTypeField = value; }
        }

        public bool HasDomains
        {
            get { return m_dictDomainValues.Count > 0; }
        }

        public string Name
        {
            get { return m_name; }
        }

        public string SafeName
        {
            get { return GetSafeName(m_name); }
        }

        public string Alias
        {
            get { return m_alias; }
        }

        public string DisplayName
        {
            get { return Alias; }
        }

        public bool IsNumeric
        {
            get
            {
                // Subtype and domain fields show names instead of numbers, so they are never
                // numeric even when stored as integers.
                if (m_isSubTypeField || HasDomains) return false;

                return ((m_type == esriFieldType.esriFieldTypeDouble) ||
                        (m_type == esriFieldType.esriFieldTypeSingle) ||
                        (m_type == esriFieldType.esriFieldTypeInteger) ||
                        (m_type == esriFieldType.esriFieldTypeSmallInteger));
            }
        }

        public bool IsDate
        {
            get { return (m_type == esriFieldType.esriFieldTypeDate); }
        }

        public bool IsText
        {
            get
            {
                // True for subtype and domain fields whatever their stored type, because their
                // values are shown as names.
                return (m_isSubTypeField || HasDomains || (m_type == esriFieldType.esriFieldTypeString) || (m_type == esriFieldType.esriFieldTypeXML));
            }
        }

        public esriFieldType FieldType
        {
            get { return m_type; }
        }

        public int OrderIndex
        {
            get { return m_orderIndex; }
            set { m_orderIndex = value; }
        }

        public int ReportListIndex
        {
            get { return m_reportListIndex; }
            set { m_reportListIndex = value; }
        }

        public int SortIndex
        {
            get { return m_sortIndex; }
            set { m_sortIndex = value; }
        }

        public bool SortAscending
        {
            get { return m_sortAsc; }
            set { m_sortAsc = value; }
        }

        public int GroupingIndex
        {
            get { return m_groupIndex; }
            set { m_groupIndex = value; }
        }

        public esriGroupingFormat GroupingFormat
        {
            get { return m_groupFormat; }
            // A format that does not fit the field's kind is replaced by Normal; for example,
            // TextOneChar on a date field becomes Normal.
            set
            {
                if (IsValidGroupingFormat(value))
                    m_groupFormat = value;
                else
                    m_groupFormat = esriGroupingFormat.Normal;
            }
        }

        public DataDynamics.ActiveReports.Label LabelControl
        {
            get { return m_ARLabel; }
            set { m_ARLabel = value; }
        }

        public DataDynamics.ActiveReports.TextBox TextBoxControl
        {
            get { return m_ARTextBox; }
            set { m_ARTextBox = value; }
        }

        public int DefaultCharLength
        {
            get
            {
                // Subtype and domain names get a fixed width of 10.
                if (m_isSubTypeField || HasDomains) return 10;

                int init_length = 0;
                switch (m_type)
                {
                    case esriFieldType.esriFieldTypeSmallInteger:
                        init_length = 6;
                        break;
                    case esriFieldType.esriFieldTypeInteger:
                        init_length = 8;
                        break;
                    case esriFieldType.esriFieldTypeSingle:
                        init_length = 8;
                        break;
                    case esriFieldType.esriFieldTypeDouble:
                        init_length = 8;
                        break;
                    case esriFieldType.esriFieldTypeString:
                        init_length = 12;
                        break;
                    case esriFieldType.esriFieldTypeDate:
                        init_length = 10;
                        break;
                    case esriFieldType.esriFieldTypeOID:
                        init_length = 6;
                        break;
                    case esriFieldType.esriFieldTypeGUID:
                    case esriFieldType.esriFieldTypeGlobalID:
                        init_length = 16;
                        break;
                    case esriFieldType.esriFieldTypeXML:
                        init_length = 16;
                        break;
                    default:
                        return -1;
                }

                // String widths are capped at 12 but shrink to the declared length: a length of 50
                // gives 12, a length of 5 gives 5.
                if (m_type == esriFieldType.esriFieldTypeString)
                    init_length = (m_length > init_length) ? init_length : m_length;

                return init_length;
            }
        }

        public DataDynamics.ActiveReports.FieldTypeEnum ARFieldType
        {
            get
            {
                // Domain and subtype values are exposed as their names, so ActiveReports sees them
                // as strings.
                if (m_isSubTypeField || HasDomains) return DataDynamics.ActiveReports.FieldTypeEnum.String;

                switch (m_type)
                {
                    case esriFieldType.esriFieldTypeSmallInteger:
                    case esriFieldType.esriFieldTypeInteger:
                    case esriFieldType.esriFieldTypeOID:
                        return DataDynamics.ActiveReports.FieldTypeEnum.Long;
                    case esriFieldType.esriFieldTypeSingle:
                        return DataDynamics.ActiveReports.FieldTypeEnum.Decimal;
                    case esriFieldType.esriFieldTypeDouble:
                        return DataDynamics.ActiveReports.FieldTypeEnum.Double;
                    case esriFieldType.esriFieldTypeString:
					case esriFieldType.esriFieldTypeXML:
                        return DataDynamics.ActiveReports.FieldTypeEnum.String;
                    case esriFieldType.esriFieldTypeDate:
                        return DataDynamics.ActiveReports.FieldTypeEnum.DateTime;
                    default:
                        return DataDynamics.ActiveReports.FieldTypeEnum.Object;
                }
            }
        }
        #endregion Class Properties

        #region Class Methods
        /// <summary>
        /// Each space, dot, hash, dollar and colon becomes an underscore, so "Owner.Name #1"
        /// becomes "Owner_Name__1".
        /// </summary>
        public static string GetSafeName(string name)
        {
            // Remove things that DataDynamics can not handle
            return name.Replace(' ', '_').Replace('.', '_').Replace('#', '_').Replace('$', '_').Replace(':', '_');
        }

        /// <summary>
        /// The map is always cleared, so calling with null or on a non-subtype field leaves it
        /// empty.
        /// </summary>
        public void SetupSubtypeDictionary(IEnumSubtype enumSubType)
        {
            m_dictSubtypeValues.Clear();
            if (enumSubType == null || !m_isSubTypeField) return;

            int code;
            // Reads from the enumerator's current position until Next returns null; a code seen
            // twice would make Dictionary.Add throw.
            string name = enumSubType.Next(out code);
            while (name != null)
            {
                m_dictSubtypeValues.Add(code, name);
                name = enumSubType.Next(out code);
            }
        }

        /// <summary>
        /// Returns an empty string for a non-subtype field; for a subtype field with an unknown
        /// code, TryGetValue resets the out variable, so the result is null.
        /// </summary>
        public string GetSubTypeValue(int code)
        {
            string name = "";
            if (m_isSubTypeField) m_dictSubtypeValues.TryGetValue(code, out name);
            return name;
        }

        /// <summary>
        /// Unlike the IDomain overload, this one always rebuilds the map, and it leaves
        /// currentDomain unchanged when the field has no coded-value domain.
        /// </summary>
        public void SetupDomainDictionary(IField field)
        {
            m_dictDomainValues.Clear();
            if (field == null) return;

            ICodedValueDomain codedValueDomain = field.Domain as ICodedValueDomain;
            if (codedValueDomain == null) return;
            currentDomain = field.Domain;

            int num_codes = codedValueDomain.CodeCount;
            for (int i = 0; i < num_codes; i++)
            {
                // Codes are stored as the boxed objects the domain returns, so later lookups need
                // a value of the same type to match; a repeated code makes Add throw.
                m_dictDomainValues.Add(codedValueDomain.get_Value(i), codedValueDomain.get_Name(i));
            }
        }

        /// <summary>
        /// Passing the same domain instance again is a no-op; any other domain, including null or a
        /// range domain, clears the map and currentDomain first.
        /// </summary>
        public void SetupDomainDictionary(IDomain domain)
        {
            if (currentDomain != null && currentDomain == domain) return;

            m_dictDomainValues.Clear();
            currentDomain = null;
            if (domain == null) return;

            ICodedValueDomain codedValueDomain = domain as ICodedValueDomain;
            if (codedValueDomain == null) return;
            currentDomain = domain;

            int num_codes = codedValueDomain.CodeCount;
            for (int i = 0; i < num_codes; i++)
            {
                m_dictDomainValues.Add(codedValueDomain.get_Value(i), codedValueDomain.get_Name(i));
            }
        }

        public string GetDomainNameForValue(object value)
        {
            string name = "";
            // Without domains the result is an empty string; with domains, an unmatched value
            // falls back to its own ToString, since the failed TryGetValue set name to null.
            if (HasDomains && !m_dictDomainValues.TryGetValue(value, out name)) name = value.ToString();
            return name;
        }

        public string GetValueAsString(object value)
        {
            // Null becomes an empty string before any lookup, so GetDomainNameForValue never calls
            // ToString on null here.
            if (value == null) return "";

            string valueString = "";
            if (HasDomains)
                valueString = GetDomainNameForValue(value);
            else if (m_fieldInfo == null)
                valueString = value.ToString();
            else
                valueString = m_fieldInfo.get_AsString(value);

            // Field info formatting may return null, which is normalised to an empty string; all
            // results are trimmed.
            return (valueString == null) ? "" : valueString.Trim();
        }

        public bool Save(XmlWriter writer, bool nameOnly)
        {
            if (writer == null) return false;

            writer.WriteStartElement("Field");

            writer.WriteAttributeString("Name", m_name);

            // With nameOnly set, only Name is written, so a later Load keeps the current type and
            // reads SortAsc as false.
            if (!nameOnly)
            {
                writer.WriteAttributeString("SafeName", GetSafeName(m_name));
                writer.WriteAttributeString("Type", ((int)m_type).ToString());
                // Boolean.ToString writes "True" or "False", which Load compares against
                // Boolean.TrueString.
                writer.WriteAttributeString("SortAsc", (m_sortAsc).ToString());
            }

            writer.WriteEndElement(); // End Field

            return true;
        }

        /// <summary>
        /// Only Name, Type and SortAsc are read; SafeName is derived from Name, and the domain and
        /// subtype maps are not rebuilt.
        /// </summary>
        public bool Load(XmlReader reader)
        {
            if (reader == null) return false;

            m_name = reader.GetAttribute("Name");

            int type;
            // A missing or non-numeric Type attribute leaves the current type in place.
            if (Int32.TryParse(reader.GetAttribute("Type"), out type))
                m_type = (esriFieldType)type;

            // Any value other than exactly "True", including a missing attribute, makes the sort
            // descending.
            m_sortAsc = (reader.GetAttribute("SortAsc") == Boolean.TrueString);

            return true;
        }
        #endregion Class Methods

        #region Private Methods
        private bool IsValidGroupingFormat(esriGroupingFormat format)
        {
            // Normal is accepted for every field kind.
            if (format == esriGroupingFormat.Normal) return true;

            // The ranges are inclusive and are checked in this order, so a domain or subtype field
            // always gets the text ranges even when it is stored as a number.
            if (IsText || HasDomains)
                return (format >= esriGroupingFormat.TextOneChar && format <= esriGroupingFormat.TextFiveChar);

            if (IsNumeric)
                return (format >= esriGroupingFormat.NumberTen && format <= esriGroupingFormat.NumberTenThousand);

            if (IsDate)
                return (format >= esriGroupingFormat.DateYear && format <= esriGroupingFormat.DateMinute);

            // Types that are none of text, numeric or date, such as OID or GUID, accept only
            // Normal.
            return false;
        }
        #endregion Private Methods
    }
}
