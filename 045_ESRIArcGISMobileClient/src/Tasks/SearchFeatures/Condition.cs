using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// Interface containing abstract methods enabling working with conditions.
    /// </summary>
    public abstract class Condition : IClausePart, IXmlSerializable, IJsonSerializer
    {
        #region fields
        /// <summary>
        /// New conditions join the previous one with OR unless set otherwise.
        /// </summary>
        private ClauseConnector m_connector = ClauseConnector.Or;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes an instance of the Condition class.
        /// </summary>
        internal Condition()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Connector property used to join conditions using AND or OR.
        /// </summary>
        public ClauseConnector Connector
        {
            get { return m_connector; }
            set { m_connector = value; }
        }
        /// <summary>
        /// Not used.
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// reader allows deserializing Condition from Xml
        /// </summary>
        /// <param name="reader">reader to be used for deserialization</param>
        /// <remarks>This method is called from ReadXml of Search.</remarks>
        [Obsolete("Use ReadJson method method")] 
        public virtual void ReadXml(XmlReader reader)
        {
            // Parsing is case-insensitive. If the connector attribute is missing, Enum.Parse gets
            // null and throws; an unknown name also throws.
            m_connector = (ClauseConnector)Enum.Parse(typeof(ClauseConnector), reader.GetAttribute("connector"), true);
            // Moves the reader past this condition's element. Subclasses read their own attributes
            // before calling this, because attributes are gone once the reader moves.
            reader.Read();
        }

        /// <summary>
        /// writer allows serializing Condition to XmL
        /// </summary>
        /// <param name="writer">writer to be used for serialization</param>
        /// <remarks>This method is called from WriteXml of Search.</remarks>
        [Obsolete("Use WriteJson method")]
        public virtual void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("connector", m_connector.ToString());
        }
        #endregion


        /// <summary>
        /// Reads the data representing the condition clause using the deserializer.
        /// </summary>
        /// <param name="readData">Dictionary containing data representing a condition clause</param>
        public virtual void ReadJson(IDictionary<string, object> readData)
        {
            // requiresValue is optional, so data without it keeps the current RequiresValue, false
            // on a fresh instance. The connector key is required: if it is missing, the dictionary
            // lookup throws.
            if (readData.ContainsKey("requiresValue"))
            {
                RequiresValue = Convert.ToBoolean(readData["requiresValue"]);
            }
            m_connector = (ClauseConnector)Enum.Parse(typeof(ClauseConnector), readData["connector"] as string, true);
        }

        /// <summary>
        /// Writes the data representing the condition clause using the json serializer.
        /// </summary>
        /// <param name="writeData">Empty Dictionary to write the data too</param>
        public virtual void WriteJson(IDictionary<string, object> writeData)
        {
            // Add throws if a key is already present, so writeData must not already hold these
            // keys. The XML form stores no requiresValue at all.
            writeData.Add("requiresValue", RequiresValue);
            writeData.Add("connector", m_connector.ToString());
        }
        #region public abstract methods and properties
        /// <summary>
        /// Identifies the condition. For column conditions this is the column name.
        /// </summary>
        internal abstract string Key { get; }

        /// <summary>
        /// Creates a deep copy of a Condition.
        /// </summary>
        /// <returns>Duplicated Condition.</returns>
        internal abstract Condition Clone();

        /// <summary>
        /// Needed before DataColumn can be resolved from a name alone, and before DisplayString or
        /// QueryPromptString are used.
        /// </summary>
        internal Search Search
        {
            get { return m_search; }
            set { m_search = value; }
        }
        private Search m_search;


        /// <summary>
        /// Gets display string.
        /// </summary>
        public virtual string DisplayString { get { return ToString(); } }

        /// <summary>
        /// Gets and sets the custom prompt string.
        /// </summary>
        public virtual string QueryPromptString { get; set; }

        /// <summary>
        /// Gets and sets RequiresValue which specifies whether the value of the Condition should be supplied by the user.
        /// </summary>
        public virtual bool RequiresValue
        {
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// Condition used to compare a column with a value.
    /// </summary>
    public abstract class DataColumnCondition : Condition
    {
        #region fields
        /// <summary>
        /// Either set directly by a constructor, or resolved later from m_dataColumnName after
        /// deserialization.
        /// </summary>
        private ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn m_dc;
        private string m_dataColumnName;
        #endregion

        #region constructor
        internal DataColumnCondition() : 
            base()
        {
        }

        internal DataColumnCondition(ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn dc)
            : base()
        {
            m_dc = dc;
            m_dataColumnName = dc.ColumnName;
        }
        #endregion

        #region properties
        internal ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn DataColumn
        {
            get
            {
                // Deserialized conditions hold only the column name. The column is looked up once,
                // on first use, in Search.FeatureSource and then cached.
                if (m_dc == null)
                {
                    if (Search == null)
                        throw new NotSupportedException("Search property must be set.");
                    if (string.IsNullOrEmpty(m_dataColumnName))
                    {
                        throw new InvalidProgramException("Cannot find DataColumn");
                    }

                    // If the feature source has no column by that name, whatever the Columns
                    // indexer returns or throws passes through here. The cache stays null on a
                    // null result, so the lookup is repeated next time.
                    m_dc = Search.FeatureSource.Columns[m_dataColumnName];
                }

                return m_dc;
            }
        }
        internal override string Key
        {
            get
            {
                return DataColumn.ColumnName;
            }
        }

        #endregion

        #region Xml and Json serialization
        /// <summary>
        /// reader allows deserializing Condition from Xml
        /// </summary>
        /// <param name="reader">reader to be used for deserialization</param>
        /// <remarks>This method is called from ReadXml of Search.</remarks>
        [Obsolete("Use ReadJson method method")] 
        public override void ReadXml(XmlReader reader)
        {
            // Read before base.ReadXml, because the base call moves the reader off the element.
            m_dataColumnName = reader.GetAttribute("dataColumn");
            base.ReadXml(reader);
        }

        /// <summary>
        /// writer allows serializing Condition to XmL
        /// </summary>
        /// <param name="writer">writer to be used for serialization</param>
        /// <remarks>This method is called from WriteXml of Search.</remarks>
        [Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
            // Writes the stored name, not DataColumn.ColumnName, so a constructed condition and a
            // deserialized one produce the same output.
            writer.WriteAttributeString("dataColumn", m_dataColumnName);
            base.WriteXml(writer);
        }


        /// <summary>
        /// Reads the data representing the condition clause using the deserializer.
        /// </summary>
        /// <param name="readData">Dictionary containing data representing a condition clause</param>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            m_dataColumnName = readData["dataColumn"] as string;
            base.ReadJson(readData);
        }

        /// <summary>
        /// Writes the data representing the condition clause using the json serializer.
        /// </summary>
        /// <param name="writeData">Empty Dictionary to write the data too</param>
        public override void WriteJson(IDictionary<string, object> writeData)
        {
            writeData.Add("dataColumn", m_dataColumnName);
            base.WriteJson(writeData);
        }
        #endregion
    }
    /// <summary>
    /// Condition used to compare a numeric-type column with a range of values.
    /// </summary>
    [XmlRoot("NumericRangeCondition")]
    public class NumericRangeCondition : DataColumnCondition
    {
        #region fields
        /// <summary>
        /// For ranges, value1 and value2 are passed in that order as {1} and {2} of the operator's
        /// format string. No ordering between them is enforced.
        /// </summary>
        double m_value1;
        double m_value2;
        ConditionOperator m_operator;
        #endregion

        #region constructors and methods
        internal NumericRangeCondition() : base()
        {
        }

        internal NumericRangeCondition(ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn dc, ConditionOperator op)
            : base(dc)
        {
            // Without values, the condition is treated as one the user must fill in.
            RequiresValue = true;
            m_operator = op;
            // The column type is checked through DataColumn, which is the dc just set, so no
            // Search is needed here.
            if (!Utility.IsNumeric(DataColumn.DataType))
                throw new NotSupportedException();
            if (!NumericRangeOperators.Operators.Contains(m_operator))
                throw new NotSupportedException();    
        }

        internal NumericRangeCondition(ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn dc, ConditionOperator op, double value1, double value2)
            : base(dc)
        {
            m_value1 = value1;
            m_value2 = value2;
            m_operator = op;
            if (!Utility.IsNumeric(DataColumn.DataType))
                throw new NotSupportedException();
            if (!NumericRangeOperators.Operators.Contains(m_operator))
                throw new NotSupportedException();    
        }

        internal override Condition Clone()
        {
            // The copy shares the same column object and keeps RequiresValue. The Search link is
            // not copied, so it must be reset on the clone.
            return new NumericRangeCondition(DataColumn, m_operator, m_value1, m_value2){RequiresValue = RequiresValue};
        }

        #endregion

        #region Properties
        /// <summary>
        /// Overriden implementation that returns a string containing the query for this condition.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Formats with en-US numbers so the query text always uses '.' decimals. For example,
            // 1.5 and 3 with a between-style format give "(col ... 1.5 ... 3)".
            return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, m_value1, m_value2) + ")";
        }
        /// <summary>
        /// Gets display string.
        /// </summary>
        public override string DisplayString 
        {
            get 
            {
                if (Search == null)
                    throw new NotSupportedException("Search property must be set.");
                // Shown to users. The values use the current culture, unlike the en-US query text.
                return string.Format(m_operator.DisplayFormatString, 
                    Search.FeatureSourceInfo.GetFieldDisplayCaption(Key),
                    RequiresValue ? Resources.SearchTask_DefinedByUser : m_value1.ToString(),
                    RequiresValue ? Resources.SearchTask_DefinedByUser : m_value2.ToString());
            } 
        }
        /// <summary>
        /// Gets and sets the custom prompt string.
        /// </summary>
        public override string QueryPromptString 
        {
            get
            {
                if (Search == null)
                    throw new NotSupportedException("Search property must be set.");
                // Both bounds are shown as "?" as placeholders for user entry.
                return string.Format(m_operator.DisplayFormatString,
                    Search.FeatureSourceInfo.GetFieldDisplayCaption(Key), "?", "?");
            }
        }
        /// <summary>
        /// Supplies user-entered values. RequiresValue is left as it was.
        /// </summary>
        internal void SetValue(double value1, double value2)
        {
            m_value1 = value1;
            m_value2 = value2;
        }
        #endregion

        #region Xml and Json (de)serialization

        /// <summary>
        /// reader allows deserializing Condition from Xml
        /// </summary>
        /// <param name="reader">reader to be used for deserialization</param>
        /// <remarks>This method is called from ReadXml of Search.</remarks>
        [Obsolete("Use ReadJson method")] 
        public override void ReadXml(XmlReader reader)
        {
            m_value1 = Convert.ToDouble(reader.GetAttribute("value1"), Utility.EnglishUSCulture.NumberFormat);
            m_value2 = Convert.ToDouble(reader.GetAttribute("value2"), Utility.EnglishUSCulture.NumberFormat);
            m_operator = ConditionOperators.GetOperator(reader.GetAttribute("operator"));
            base.ReadXml(reader);
        }

        /// <summary>
        /// writer allows serializing Condition to Xml
        /// </summary>
        /// <param name="writer">writer to be used for serialization</param>
        /// <remarks>This method is called from WriteXml of Search.</remarks>
        [Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("value1", m_value1.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteAttributeString("value2", m_value2.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteAttributeString("operator", ConditionOperators.GetOperatorKey(m_operator));
            base.WriteXml(writer);
        }

        /// <summary>
        /// Reads the data representing the condition clause using the deserializer.
        /// </summary>
        /// <param name="readData">Dictionary containing data representing a condition clause</param>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            // A missing JSON key throws KeyNotFoundException. Values may arrive as any numeric or
            // string type that Convert accepts.
            m_value1 = Convert.ToDouble(readData["value1"]);
            m_value2 = Convert.ToDouble(readData["value2"]);
            m_operator = ConditionOperators.GetOperator(readData["operator"] as string);
            base.ReadJson(readData);
        }

        /// <summary>
        /// Writes the data representing the condition clause using the json serializer.
        /// </summary>
        /// <param name="writeData">Empty Dictionary to write the data too</param>
        public override void WriteJson(IDictionary<string, object> writeData)
        {
            writeData.Add("value1", m_value1);
            writeData.Add("value2", m_value2);
            writeData.Add("operator", ConditionOperators.GetOperatorKey(m_operator));
            base.WriteJson(writeData);
        }
        #endregion
    }
    /// <summary>
    /// Condition used to compare a numeric-type column with a value.
    /// </summary>
    [XmlRoot("NumericCondition")]
    public class NumericCondition : DataColumnCondition
    {
        #region fields
        private double m_value;
        private ConditionOperator m_operator;
        #endregion

        #region constructors and methods
        internal NumericCondition() : 
            base()
        {
        }

        /// <summary>
        /// Both constructors check the type of dc directly, so no Search is needed.
        /// </summary>
        internal NumericCondition(ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn dc, 
            ConditionOperator op) : base(dc)
        {
            RequiresValue = true;
            m_operator = op;
            if (!Utility.IsNumeric(dc.DataType))
                throw new NotSupportedException();
            CheckOperator();
        }

        internal NumericCondition(ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn dc, 
            ConditionOperator op, 
            double value) : base(dc)
        {
            m_value = value;
            m_operator = op;
            if (!Utility.IsNumeric(dc.DataType))
                throw new NotSupportedException();
            CheckOperator();
        }

        internal override Condition Clone()
        {
            return new NumericCondition(DataColumn, m_operator, m_value){RequiresValue = RequiresValue};
        }

        private void CheckOperator()
        {
            // Only single-value numeric operators are allowed. Range operators must use
            // NumericRangeCondition.
            if (!NumericOperators.Operators.Contains(m_operator))
                throw new NotSupportedException();    
            if (NumericRangeOperators.Operators.Contains(m_operator))
                throw new NotSupportedException();
        }

        internal void SetValue(double value)
        {
            m_value = value;
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets display string.
        /// </summary>
        public override string DisplayString
        {
            get
            {
                if (Search == null)
                    throw new NotSupportedException("Search property must be set.");
                return string.Format(m_operator.DisplayFormatString,
                    Search.FeatureSourceInfo.GetFieldDisplayCaption(Key),
                    RequiresValue ? Resources.SearchTask_DefinedByUser : m_value.ToString());
            }
        }
        /// <summary>
        /// Gets and sets the custom prompt string.
        /// </summary>
        public override string QueryPromptString
        {
            get 
            {
                if (Search == null)
                    throw new NotSupportedException("Search property must be set.");
                // Unlike the range and string conditions, this uses the query format string rather
                // than the display format.
                return string.Format(m_operator.OperatorFormatString,
                    Search.FeatureSourceInfo.GetFieldDisplayCaption(Key), "?");
            }
        }
        /// <summary>
        /// Overriden implementation that returns a string containing the query for this condition.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            try
            {
                double val;
                // The value is narrowed to the column's own type so the query text matches it. For
                // example, 2.7 on an int column becomes 3 after rounding. A value out of range
                // overflows and falls to the catch, which formats it as a double.
                if (DataColumn.DataType == typeof(double))
                {
                    val = Convert.ToDouble(m_value, CultureInfo.CurrentCulture);
                    return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, val) + ")";
                }

                int intVal;
                if(DataColumn.DataType == typeof(int))
                {
                    intVal = Convert.ToInt32(m_value, CultureInfo.CurrentCulture);
                    return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, intVal) + ")";
                }

                float fVal;
                if(DataColumn.DataType == typeof(float))
                {
                    fVal = Convert.ToSingle(m_value, CultureInfo.CurrentCulture);
                    return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, fVal) + ")";
                }

                long lVal;
                if(DataColumn.DataType == typeof(long))
                {
                    lVal = Convert.ToInt64(m_value, CultureInfo.CurrentCulture);
                    return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, lVal) + ")";
                }

                short sVal;
                if (DataColumn.DataType == typeof(short))
                {
                    sVal = Convert.ToInt16(m_value, CultureInfo.CurrentCulture);
                    return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, sVal) + ")";
                }

                decimal dVal;
                if(DataColumn.DataType == typeof(decimal))
                {
                    dVal = Convert.ToDecimal(m_value, CultureInfo.CurrentCulture);
                    return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, dVal) + ")";
                }

                // Column types not listed here use the raw double.
                return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, m_value) + ")";
            }
            catch (Exception)
            {
                return "(" + string.Format(Utility.EnglishUSCulture.NumberFormat, m_operator.OperatorFormatString, DataColumn.ColumnName, m_value) + ")";
            }
        }
        #endregion
        #region Xml and Json serialization
        /// <summary>
        /// reader allows deserializing Condition from Xml
        /// </summary>
        /// <param name="reader">reader to be used for deserialization</param>
        /// <remarks>This method is called from ReadXml of Search.</remarks>
        [Obsolete("Use WriteJson method")] 
        public override void ReadXml(XmlReader reader)
        {
            // A missing value attribute converts to 0.
            m_value = Convert.ToDouble(reader.GetAttribute("value"), Utility.EnglishUSCulture.NumberFormat);
            m_operator = ConditionOperators.GetOperator(reader.GetAttribute("operator"));
            base.ReadXml(reader);
        }

        /// <summary>
        /// writer allows serializing Condition to XmL
        /// </summary>
        /// <param name="writer">writer to be used for serialization</param>
        /// <remarks>This method is called from WriteXml of Search.</remarks>
        [Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("value", m_value.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteAttributeString("operator", ConditionOperators.GetOperatorKey(m_operator));
            base.WriteXml(writer);
        }

        /// <summary>
        /// Reads the data representing the condition clause using the deserializer.
        /// </summary>
        /// <param name="readData">Dictionary containing data representing a condition clause</param>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            m_value = Convert.ToDouble(readData["value"]);
            m_operator = ConditionOperators.GetOperator(readData["operator"] as string);
            base.ReadJson(readData);
        }

        /// <summary>
        /// Writes the data representing the condition clause using the json serializer.
        /// </summary>
        /// <param name="writeData">Empty Dictionary to write the data too</param>
        public override void WriteJson(IDictionary<string, object> writeData)
        {
            writeData.Add("value", m_value);
            writeData.Add("operator", ConditionOperators.GetOperatorKey(m_operator));
            base.WriteJson(writeData);
        }
        #endregion
    }
    /// <summary>
    /// Condition used to compare a string-type column with a value.
    /// </summary>
    [XmlRoot("StringCondition")]
    public class StringCondition : DataColumnCondition
    {
        #region fields
        /// <summary>
        /// May be null after deserialization when the value attribute or key is missing.
        /// EscapeLiteral passes null through as-is.
        /// </summary>
        private string m_value;
        private ConditionOperator m_operator;
        #endregion

        #region constructors and methods
        internal StringCondition() : base()
        {
        }

        /// <summary>
        /// Unlike the numeric conditions, the operator is not checked here. That check is put off
        /// until ToString.
        /// </summary>
        internal StringCondition(ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn dc, ConditionOperator op)
            : base(dc)
        {
            RequiresValue = true;
            m_operator = op;
        }

        internal StringCondition(ESRI.ArcGIS.Mobile.FeatureCaching.SourceDataColumn dc, ConditionOperator op, string value)
            : base(dc)
        {
            m_value = value;
            m_operator = op;
        }

        internal override Condition Clone()
        {
            return new StringCondition(DataColumn, m_operator, m_value){RequiresValue = RequiresValue};
        }

        internal void SetValue(string value)
        {
            m_value = value;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Overriden implementation that returns a string containing the query for this condition.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Throws when the query is built rather than when the condition is made, so a
            // deserialized condition with a wrong operator fails only at that point.
            if (!StringOperators.Operators.Contains(m_operator))
                throw new NotSupportedException();
            return "(" + string.Format(m_operator.OperatorFormatString, DataColumn.ColumnName, EscapeLiteral(m_value)) + ")";
        }

        private static string EscapeLiteral(string value)
        {
            if (value == null)
                return null;
            // Doubles single quotes for the SQL-style literal. For example, O'Neil becomes
            // O''Neil.
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Gets display string.
        /// </summary>
        public override string DisplayString 
        {
            get
            {
                if (Search == null)
                    throw new NotSupportedException("Search property must be set.");
                return string.Format(m_operator.DisplayFormatString,
                    Search.FeatureSourceInfo.GetFieldDisplayCaption(Key),
                    RequiresValue ? Resources.SearchTask_DefinedByUser : m_value);
            }
        }
        /// <summary>
        /// Gets and sets the custom prompt string.
        /// </summary>
        public override string QueryPromptString 
        {
            get
            {
                if (Search == null)
                    throw new NotSupportedException("Search property must be set.");
                return string.Format(m_operator.DisplayFormatString,
                    Search.FeatureSourceInfo.GetFieldDisplayCaption(Key), "?");
            }
        }
        #endregion

        #region Xml and Json serialization
        /// <summary>
        /// reader allows deserializing Condition from Xml
        /// </summary>
        /// <param name="reader">reader to be used for deserialization</param>
        /// <remarks>This method is called from ReadXml of Search.</remarks>
        [Obsolete("Use ReadJson method")] 
        public override void ReadXml(XmlReader reader)
        {
            m_value = reader.GetAttribute("value");
            m_operator = ConditionOperators.GetOperator(reader.GetAttribute("operator"));
            base.ReadXml(reader);
        }

        /// <summary>
        /// writer allows serializing Condition to XmL
        /// </summary>
        /// <param name="writer">writer to be used for serialization</param>
        /// <remarks>This method is called from WriteXml of Search.</remarks>
        [Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
            // When m_value is null, XmlWriter leaves the attribute empty, so the value reads back
            // as an empty string rather than null.
            writer.WriteAttributeString("value", m_value);
            writer.WriteAttributeString("operator", ConditionOperators.GetOperatorKey(m_operator));
            base.WriteXml(writer);
        }

        /// <summary>
        /// Reads the data representing the condition clause using the deserializer.
        /// </summary>
        /// <param name="readData">Dictionary containing data representing a condition clause</param>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            // A non-string value, or JSON null, reads back as null.
            m_value = readData["value"] as string;
            m_operator = ConditionOperators.GetOperator(readData["operator"] as string);
            base.ReadJson(readData);
        }

        /// <summary>
        /// Writes the data representing the condition clause using the json serializer.
        /// </summary>
        /// <param name="writeData">Empty Dictionary to write the data too</param>
        public override void WriteJson(IDictionary<string, object> writeData)
        {
            writeData.Add("value", m_value);
            writeData.Add("operator", ConditionOperators.GetOperatorKey(m_operator));
            base.WriteJson(writeData);
        }
        #endregion
    }
}
