using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using System.Data;
using System.Collections.Generic;
using System.Xml.Schema;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// Filter expression that searches for a particular value.
    /// </summary>
	[XmlRoot()]
	public class GenericEqualsCondition : DataColumnCondition
	{
		string m_value;
		ConditionOperator m_operator;
		string m_displayString;
		List<object> m_subtypes;

		internal GenericEqualsCondition()
		{
		}

		internal GenericEqualsCondition(SourceDataColumn dc)
			: base(dc)
		{
			// Only this constructor marks a value as required; the value-taking constructors leave
			// the inherited default.
			RequiresValue = true;
			// Numeric columns get the numeric operator, presumably because its format does not
			// quote the value, and all other types compare as strings.
			if (Utility.IsNumeric(dc.DataType))
			{
				m_operator = ConditionOperators.NumericEquals;
			}
			else
			{
				m_operator = ConditionOperators.StringEquals;
			}
		}

		internal GenericEqualsCondition(SourceDataColumn dc, object value)
			: base(dc)
		{
			if (value != null)
			{
				m_value = value.ToString();
			}
			if (Utility.IsNumeric(dc.DataType))
			{
				m_operator = ConditionOperators.NumericEquals;
			}
			else
			{
				m_operator = ConditionOperators.StringEquals;
			}
        }

		internal GenericEqualsCondition(SourceDataColumn dc, object value, List<object> subtypes)
			: this(dc, value)
		{
			m_subtypes = subtypes;
		}

		internal override Condition Clone()
		{
			// The cached display string is not copied.
			GenericEqualsCondition gec = new GenericEqualsCondition(DataColumn, m_value, m_subtypes);
			gec.RequiresValue = RequiresValue;
			return gec;
		}

		internal void SetValue(string value)
		{
			m_value = value;
		}

        /// <summary>
        /// Returns a string representation of a SQL "Where" expression built from the current settings of the EqualsCondition.
        /// </summary>
        public override string ToString()
		{
            // Single quotes are doubled so a value containing an apostrophe stays inside its
            // SQL string literal.
            string escapedValue = m_value == null ? null : m_value.Replace("'", "''");
			if (m_subtypes == null || m_subtypes.Count == 0)
            {
                return "(" + string.Format(m_operator.OperatorFormatString, DataColumn.ColumnName, escapedValue) + ")";
			}
			else
			{
				StringBuilder builder = new StringBuilder();
				builder.Append("((");
				builder.Append(string.Format(m_operator.OperatorFormatString, DataColumn.ColumnName, escapedValue));
				builder.Append(") AND (");
				// A non-empty subtype list keeps the value to the subtypes whose domain gives it
				// this meaning: each subtype code becomes its own clause on the subtype column,
				// joined with OR, e.g. "((A = 5) AND ((T = 1) OR (T = 2)))".
				for (int i = 0; i < m_subtypes.Count; i++)
				{
					object o = m_subtypes[i];
					if (i != 0)
					{
						builder.Append(" OR ");
					}
					builder.Append("(");
					builder.Append(string.Format(ConditionOperators.NumericEquals.OperatorFormatString, Search.FeatureSource.SubtypeColumnName, o));
					builder.Append(")");
				}
				builder.Append("))");
				return builder.ToString();
			}
		}

        /// <summary>
        /// Gets a readable string for displaying the condition.
        /// </summary>
        public override string DisplayString
        {
            get
            {
                if (Search == null)
                {
                    throw new NotSupportedException("Search property must be set.");
                }
                // The text is built once and cached; a later SetValue or SetValues does not
                // refresh it.
                if (string.IsNullOrEmpty(m_displayString))
                {
                    if (RequiresValue)
                    {
                        m_displayString = string.Format(m_operator.DisplayFormatString,
                        Search.FeatureSourceInfo.GetFieldDisplayCaption(Key), Resources.SearchTask_DefinedByUser);
                    }
                    else
                    {
                        string value = m_value;
                        CodedValueDomain domain = null;
                        // Lookup order: the subtype column's own domain, then the domain for the
                        // first listed subtype, then the domain for the search's subtype code.
                        if (DataColumn.ColumnName == Search.FeatureSource.SubtypeColumnName)
                        {
                            domain = Search.FeatureSource.Subtypes;
                        }
                        else if (m_subtypes != null && m_subtypes.Count > 0)
                        {
                            domain = DataColumn.GetDomain(m_subtypes[0]) as CodedValueDomain;
                        }
                        else
                        {
                            domain = DataColumn.GetDomain(Search.SubtypeCode) as CodedValueDomain;
                        }
                        if (domain != null)
                        {
                            foreach (DataRow row in domain.Rows)
                            {
                                // Column 0 of a coded-value domain holds the code and column 1 its
                                // description; if no code matches, the raw value is shown.
                                if (row[0].ToString() == m_value)
                                {
                                    value = row[1].ToString();
                                    break;
                                }
                            }
                        }
                        m_displayString = string.Format(m_operator.DisplayFormatString,
                            Search.FeatureSourceInfo.GetFieldDisplayCaption(Key), value);
                    }
                }
                return m_displayString;
            }
        }

        /// <summary>
        /// Generates the condition object from XML. 
        /// </summary>
        /// <param name="reader">[in] An <see cref="XmlReader"/> object used to read the XML.</param>
        [System.Obsolete("Use ReadJson method")]
        public override void ReadXml(XmlReader reader)
        {
            m_value = reader.GetAttribute("value");
            // XML and JSON store the operator by key and resolve it back through
            // ConditionOperators; the subtype list is not serialized.
            m_operator = ConditionOperators.GetOperator(reader.GetAttribute("operator"));
            base.ReadXml(reader);
        }

        /// <summary>
        /// Generates XML from the object.
        /// </summary>
        /// <param name="writer">[in] An <see cref="XmlWriter"/> object used to write the XML.</param>
        [System.Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
        	writer.WriteAttributeString("value", m_value);
			writer.WriteAttributeString("operator", ConditionOperators.GetOperatorKey(m_operator));
            base.WriteXml(writer);
        }

	    /// <summary>
	    /// Generates values from JSON.
	    /// </summary>
        /// <param name="readData">A Dictionary that contains the serialized values.</param>
	    public override void ReadJson(IDictionary<string, object> readData)
		{
			m_value = readData["value"] as string;
			m_operator = ConditionOperators.GetOperator(readData["operator"] as string);
            base.ReadJson(readData);
		}

	    /// <summary>
		/// Generates JSON from the object.
	    /// </summary>
        /// <param name="writeData">A Dictionary that receives the serialized values.</param>
	    public override void WriteJson(IDictionary<string, object> writeData)
	    {
	        writeData.Add("value", m_value);
			writeData.Add("operator", ConditionOperators.GetOperatorKey(m_operator));
	        base.WriteJson(writeData);
	    }
    
    	internal void SetValues(List<object> list)
		{
			m_subtypes = list;
		}
	}
}
