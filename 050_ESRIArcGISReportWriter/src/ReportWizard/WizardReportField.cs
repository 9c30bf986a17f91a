/*
 * Holds one attribute field chosen in the report wizard. It keeps the field's type, name, alias
 * and length, the wizard's order, sort and grouping settings, and the ActiveReports label and text
 * box created for it. It turns raw values into display text: coded-domain descriptions come first,
 * then the layer's field-info formatting, then plain ToString. Subtype descriptions are looked up
 * separately and only when IsSubTypeField has been set before SetupSubtypeDictionary runs. Save
 * and Load write and read an XML "Field" element holding the name, type and sort direction.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    class WizardReportField : IDisposable
    {
        /// <summary>
        /// Layer-level field settings; null when the field did not come from a layer, which makes
        /// IsVisible true and makes text formatting fall back to ToString.
        /// </summary>
        private IFieldInfo m_fieldInfo;
        private esriFieldType m_type;
        private string m_name;
        private string m_alias;
        private int m_length;
        /// <summary>
        /// Position of the field in its table's Fields collection; -1 until one of the constructors
        /// sets it.
        /// </summary>
        private int m_fieldIndex;
        /// <summary>
        /// Position in the wizard's source list; LayerHelper.LoadTableFields sets it as fields are
        /// added.
        /// </summary>
        private int m_orderIndex;
        private int m_reportListIndex;
        private int m_sortIndex;
        private bool m_sortAsc;
        private int m_groupIndex;
        private esriGroupingFormat m_groupFormat;
        private bool m_isSubTypeField;
        private Dictionary<int, string> m_dictSubtypeValues;
        /// <summary>
        /// Coded-domain code to description map; keys are compared with object equality, so a code
        /// matches only a value of the same type.
        /// </summary>
        private Dictionary<object, string> m_dictDomainValues;
        /// <summary>
        /// Last coded domain loaded into m_dictDomainValues; the IDomain overload of
        /// SetupDomainDictionary uses it to skip reloading the same domain.
        /// </summary>
        private IDomain currentDomain;
        private DataDynamics.ActiveReports.Label m_ARLabel;
        private DataDynamics.ActiveReports.TextBox m_ARTextBox;

        #region  constructor/destructor 
        /// <summary>
        /// Every index starts at -1, meaning unassigned; the alias starts empty, so DisplayName and
        /// ToString return "" until a field is supplied.
        /// </summary>
        public WizardReportField()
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

        public WizardReportField(IField field, IFieldInfo fieldInfo, int fieldIndex)
            : this()
        {
            if (field == null)
            {
                // A null field leaves all of the default-constructor values in place.
                return;
            }

            m_type = field.Type;
            m_name = field.Name;
            // prefer the layer alias over the field alias
            m_alias = (fieldInfo != null) ? fieldInfo.Alias : field.AliasName;
            m_fieldInfo = fieldInfo;
            m_length = field.Length;
            m_fieldIndex = fieldIndex;
            // Loads coded-domain descriptions at once, so HasDomains and ARFieldType already
            // reflect the domain.
            SetupDomainDictionary(field);
        }

        ~WizardReportField()
        {
            // Dispose only suppresses finalization, so this finalizer releases nothing.
            Dispose();
        }
        #endregion

        #region Object overrides
        public override string ToString()
        {
            return DisplayName;
        }

        public override int GetHashCode()
        {
            // The sum covers type, name, alias, length, indexes, sort direction and grouping
            // format, but not SortIndex or IsSubTypeField.
            return m_type.GetHashCode() + m_name.GetHashCode() + m_alias.GetHashCode() + m_length.GetHashCode()
                + m_fieldIndex.GetHashCode() + m_orderIndex.GetHashCode() + m_reportListIndex.GetHashCode()
                + m_sortAsc.GetHashCode() + m_groupIndex.GetHashCode() + m_groupFormat.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Equality rests only on the summed hash codes, so SortIndex and IsSubTypeField never
            // affect it.
            return obj != null && GetHashCode() == obj.GetHashCode();
        }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Properties
        public bool IsVisible
        {
            get
            {
                if (m_fieldInfo == null)
                {
                    return true;
                }
                return m_fieldInfo.Visible;
            }
        }

        public bool IsValidReportField
        {
            get
            {
                // Geometry, blob, raster and any other type not listed are rejected, so
                // LoadTableFields never adds them.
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
            // True only while a coded-value domain is loaded; range domains leave the map empty.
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
                return m_type == esriFieldType.esriFieldTypeDouble
                    || m_type == esriFieldType.esriFieldTypeInteger
                    || m_type == esriFieldType.esriFieldTypeSingle
                    || m_type == esriFieldType.esriFieldTypeSmallInteger;
            }
        }

        public bool IsDate
        {
            get { return m_type == esriFieldType.esriFieldTypeDate; }
        }

        public bool IsText
        {
            get
            {
                return m_type == esriFieldType.esriFieldTypeString
                    || m_type == esriFieldType.esriFieldTypeXML;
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
            set
            {
                // A format outside the range allowed for this field's type falls back to Normal
                // instead of being stored.
                if (IsValidGroupingFormat(value))
                {
                    m_groupFormat = value;
                    return;
                }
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

        /// <summary>
        /// Default number of characters to display for the field type, limited by the field length.
        /// </summary>
        public int DefaultCharLength
        {
            // Result is the smaller of the type's default width and the field length. Example: a
            // string of length 50 gives 10, and one of length 4 gives 4. A length of 0 gives 0,
            // and an unsupported type gives -1.
            get
            {
                int chars = 0;
                switch (m_type)
                {
                    case esriFieldType.esriFieldTypeSmallInteger:
                        chars = 6;
                        break;
                    case esriFieldType.esriFieldTypeInteger:
                        chars = 8;
                        break;
                    case esriFieldType.esriFieldTypeSingle:
                        chars = 8;
                        break;
                    case esriFieldType.esriFieldTypeDouble:
                        chars = 8;
                        break;
                    case esriFieldType.esriFieldTypeString:
                        chars = 10;
                        break;
                    case esriFieldType.esriFieldTypeDate:
                        chars = 10;
                        break;
                    case esriFieldType.esriFieldTypeOID:
                        chars = 8;
                        break;
                    case esriFieldType.esriFieldTypeGUID:
                    case esriFieldType.esriFieldTypeGlobalID:
                        chars = 16;
                        break;
                    case esriFieldType.esriFieldTypeXML:
                        chars = 16;
                        break;
                    default:
                        return -1;
                }

                if (m_length <= chars)
                {
                    return m_length;
                }
                return chars;
            }
        }

        public DataDynamics.ActiveReports.FieldTypeEnum ARFieldType
        {
            get
            {
                // subtype and domain values are reported as their descriptions
                if (m_isSubTypeField || HasDomains)
                {
                    return DataDynamics.ActiveReports.FieldTypeEnum.String;
                }

                // GUID and GlobalID fields are valid report fields but fall to the default and map
                // to None.
                switch (m_type)
                {
                    case esriFieldType.esriFieldTypeSmallInteger:
                    case esriFieldType.esriFieldTypeInteger:
                    case esriFieldType.esriFieldTypeOID:
                        return DataDynamics.ActiveReports.FieldTypeEnum.Int32;
                    case esriFieldType.esriFieldTypeSingle:
                        return DataDynamics.ActiveReports.FieldTypeEnum.Float;
                    case esriFieldType.esriFieldTypeDouble:
                        return DataDynamics.ActiveReports.FieldTypeEnum.Double;
                    case esriFieldType.esriFieldTypeString:
                    case esriFieldType.esriFieldTypeXML:
                        return DataDynamics.ActiveReports.FieldTypeEnum.String;
                    case esriFieldType.esriFieldTypeDate:
                        return DataDynamics.ActiveReports.FieldTypeEnum.Date;
                    default:
                        return DataDynamics.ActiveReports.FieldTypeEnum.None;
                }
            }
        }
        #endregion

        #region Methods
        public static string GetSafeName(string name)
        {
            // Spaces, periods, '#' and ':' each become '_'; for example, "Own.Name #1" becomes
            // "Own_Name__1". The result is used to build section names such as "gh" + SafeName.
            string safeName = name.Replace(' ', '_');
            safeName = safeName.Replace('.', '_');
            safeName = safeName.Replace('#', '_');
            return safeName.Replace(':', '_');
        }

        public void SetupSubtypeDictionary(IEnumSubtype enumSubType)
        {
            m_dictSubtypeValues.Clear();
            // The map is cleared first, so it ends up empty unless IsSubTypeField was set to true
            // before this call.
            if (enumSubType == null || !m_isSubTypeField)
            {
                return;
            }

            int code;
            string name = enumSubType.Next(out code);
            // Next returns null once the subtypes run out; a repeated code would make
            // Dictionary.Add throw.
            while (name != null)
            {
                m_dictSubtypeValues.Add(code, name);
                name = enumSubType.Next(out code);
            }
        }

        public string GetSubTypeValue(int code)
        {
            string value = "";
            if (m_isSubTypeField)
            {
                // A missing code makes TryGetValue set value to null, so the result is "" for a
                // field that is not a subtype field but null for an unknown code.
                m_dictSubtypeValues.TryGetValue(code, out value);
            }
            return value;
        }

        public void SetupDomainDictionary(IField field)
        {
            m_dictDomainValues.Clear();
            if (field == null)
            {
                return;
            }

            ICodedValueDomain cvd = field.Domain as ICodedValueDomain;
            if (cvd == null)
            {
                // A field with no coded domain leaves the map empty but keeps the previous
                // currentDomain.
                return;
            }

            currentDomain = field.Domain;
            for (int i = 0, cnt = cvd.CodeCount; i < cnt; i++)
            {
                m_dictDomainValues.Add(cvd.get_Value(i), cvd.get_Name(i));
            }
        }

        public void SetupDomainDictionary(IDomain domain)
        {
            // nothing to do if the domain is already loaded
            if (currentDomain != null && currentDomain == domain)
            {
                return;
            }

            // Clearing happens before the null and type checks, so a null or range domain leaves
            // no descriptions and no current domain.
            m_dictDomainValues.Clear();
            currentDomain = null;
            if (domain == null)
            {
                return;
            }

            ICodedValueDomain cvd = domain as ICodedValueDomain;
            if (cvd == null)
            {
                return;
            }

            currentDomain = domain;
            for (int i = 0, cnt = cvd.CodeCount; i < cnt; i++)
            {
                m_dictDomainValues.Add(cvd.get_Value(i), cvd.get_Name(i));
            }
        }

        public string GetDomainNameForValue(object value)
        {
            string name = "";
            // Without domains the result is ""; with domains, an unmatched value falls back to its
            // ToString text.
            if (HasDomains && !m_dictDomainValues.TryGetValue(value, out name))
            {
                name = value.ToString();
            }
            return name;
        }

        public string GetValueAsString(object value)
        {
            if (value == null)
            {
                return "";
            }

            string text = "";
            // Domain descriptions win over field-info formatting, and plain ToString is used only
            // when there is no field info.
            if (HasDomains)
            {
                text = GetDomainNameForValue(value);
            }
            else if (m_fieldInfo == null)
            {
                text = value.ToString();
            }
            else
            {
                text = m_fieldInfo.get_AsString(value);
            }

            if (text == null)
            {
                return "";
            }
            // A null result becomes "" and any other text is trimmed, so callers never get null
            // here.
            return text.Trim();
        }

        public bool Save(XmlWriter writer, bool nameOnly)
        {
            if (writer == null)
            {
                return false;
            }

            writer.WriteStartElement("Field");
            writer.WriteAttributeString("Name", m_name);
            // With nameOnly set, only the Name attribute is written; otherwise SafeName, the
            // numeric type and the sort direction ("True" or "False") follow.
            if (!nameOnly)
            {
                writer.WriteAttributeString("SafeName", GetSafeName(m_name));
                int type = (int)m_type;
                writer.WriteAttributeString("Type", type.ToString());
                writer.WriteAttributeString("SortAsc", m_sortAsc.ToString());
            }
            writer.WriteEndElement();
            return true;
        }

        public bool Load(XmlReader reader)
        {
            if (reader == null)
            {
                return false;
            }

            // Reads attributes of the element the reader is on; alias, length, indexes and domains
            // are not restored, and SafeName is recomputed rather than read.
            m_name = reader.GetAttribute("Name");
            int type;
            // A missing or non-numeric Type attribute leaves the current type unchanged.
            if (int.TryParse(reader.GetAttribute("Type"), out type))
            {
                m_type = (esriFieldType)type;
            }
            // Only the exact text "True", as Save writes it, gives ascending; a missing attribute
            // gives descending.
            m_sortAsc = reader.GetAttribute("SortAsc") == bool.TrueString;
            return true;
        }

        private bool IsValidGroupingFormat(esriGroupingFormat format)
        {
            if (format == esriGroupingFormat.Normal)
            {
                return true;
            }

            int formatValue = (int)format;
            // The text-and-domain check comes first, so a numeric field with a coded domain
            // accepts only 1 to 5. For example, 7 is rejected and GroupingFormat becomes Normal.
            if (IsText || HasDomains)
            {
                return formatValue >= 1 && formatValue <= 5;
            }
            if (IsNumeric)
            {
                return formatValue >= 6 && formatValue <= 12;
            }
            // Types that are not text, numeric or date accept only Normal.
            return IsDate && (formatValue >= 13 && formatValue <= 19);
        }
        #endregion
    }
}
