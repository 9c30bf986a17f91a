/*
 * Defines the report's column types and a cached data row, and shows how they get values.
 * Column.GetColumn reads a Column XML element, checks that it has one ColumnType child and builds
 * the matching subclass. Each subclass constructor first runs the base XML constructor, which
 * reads the shared settings (name, header, colours, sizes, totals flag), and then reads its own
 * child elements. When a report runs, a row asks each column for a value through GetValue.
 * DataColumn returns the row's ColumnValue for its own name. CalculatedColumn feeds other columns'
 * values into a JScript function built from its expression. CheckParameterColumn parses a
 * "key:value" list held in another column. GetTotal sums numeric values, ConvertValue turns
 * results into the column's field type, and DataRowComparer compares System.Data rows on one
 * column.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using Infragistics.Win;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine.Reporting
{
    #region ReportColumn Classes

    /// <summary>
    /// Reads one named parameter from a parameter string held in another column, either of the same
    /// row or of an enclosing group row. The parsed dictionary and its source string are kept
    /// between GetValue calls. A string identical to the last one is not parsed again, so one
    /// instance carries state from row to row.
    /// </summary>
    public class CheckParameterColumn : Column
    {
        #region Class Members
        /// <summary>
        /// Key/value pairs parsed from the last non-empty parameter string; null until the first
        /// such string is parsed.
        /// </summary>
        private Dictionary<String, String> m_dictParameters;
        private String m_strParameterKey = "";
        private String m_strParameterColumn = "";
        /// <summary>
        /// Raw string that m_dictParameters was built from, compared in InitializeParameters to
        /// skip re-parsing identical input.
        /// </summary>
        private String m_strCheckParameters = "";
        #endregion

        /// <summary>
        /// Key and column name must be non-empty. The parameter column name is upper-cased because
        /// SetColumnName stores column names upper-cased, and GetValue looks them up by that form.
        /// </summary>
        public CheckParameterColumn(String strColumnName, esriFieldType eDataType, String strParameterKey, String strParameterColumn)
            : base(strColumnName, reportColumnType.reportCTCheckParameterColumn, eDataType)
        {
            if (String.IsNullOrEmpty(strParameterKey))
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, strParameterKey));

            if (String.IsNullOrEmpty(strColumnName))
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, strColumnName));

            m_strParameterKey = strParameterKey;
            m_strParameterColumn = strParameterColumn.ToUpperInvariant();
        }

        /// <summary>
        /// The base constructor reads the shared settings first. Only Key and ParameterColumn
        /// elements under a CheckParameter element are read here. If either is missing, the
        /// matching field stays an empty string. Descendants walks the whole subtree, so the outer
        /// loop also visits the nested Key and ParameterColumn elements, but they match no case in
        /// the outer switch.
        /// </summary>
        public CheckParameterColumn(XElement columnElement)
            : base(columnElement)
        {
            //Now we add the CheckParameter element to the base column element
            foreach (XElement descendant in columnElement.Descendants())
            {
                switch (descendant.Name.LocalName.ToUpperInvariant())
                {
                    case "CHECKPARAMETER":
                        foreach (XElement ex in descendant.Descendants())
                        {
                            switch (ex.Name.LocalName.ToUpperInvariant())
                            {
                                case "KEY":
                                    m_strParameterKey = ex.Value;
                                    break;
                                case "PARAMETERCOLUMN":
                                    m_strParameterColumn = ex.Value.ToUpperInvariant();
                                    break;
                            }
                        }
                        break;
                }
            }
        }

        #region Public Functions
        public String ParameterKey
        {
            get { return m_strParameterKey; }
        }

        public String ParameterColumn
        {
            get { return m_strParameterColumn; }
        }

        /// <summary>
        /// The row's own parameter column is tried first. Only when it yields null does the loop
        /// climb the ParentRow chain, and it stops at the first ancestor whose string holds the
        /// key. For example, the row gives null, the parent group holds "[TOL:0.5, UNITS:m]" and
        /// the key is TOL: the string is parsed and ConvertValue("0.5") gives 0.5 for a double
        /// column. For an integer column, Convert.ToInt32("0.5") fails and ConvertValue throws.
        /// </summary>
        public override object GetValue(Row ReportRow)
        {
            object oValue = ReportRow.ColumnValue(m_strParameterColumn);
            if (oValue == null)
            {
                GroupRow grpRow = ReportRow.ParentRow;
                while (grpRow != null)
                {
                    oValue = grpRow[m_strParameterColumn];
                    // Non-string ancestor values are passed over, and the climb goes on to the
                    // next parent.
                    if (oValue != null && oValue is String)
                    {
                        InitializeParameters((String)oValue);
                        if (m_dictParameters != null && m_dictParameters.ContainsKey(m_strParameterKey))
                            return ConvertValue(m_dictParameters[m_strParameterKey]);
                    }
                    grpRow = grpRow.ParentRow;
                }
            }
            else
            {
                // A non-string value becomes null through 'as'. InitializeParameters treats null
                // as empty and clears the cache, so the key is not found and null is returned.
                InitializeParameters(oValue as String);
                if (m_dictParameters != null && m_dictParameters.ContainsKey(m_strParameterKey))
                    return ConvertValue(m_dictParameters[m_strParameterKey]);
            }
            // Reached when neither the row nor any ancestor supplies the key.
            return null;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Turns "[TOL:0.5, UNITS: m]" into TOL→"0.5" and UNITS→"m". The brackets are trimmed, the
        /// text is split on commas, and each piece is split at its first colon, with key and value
        /// trimmed. Pieces with no colon are skipped, and for a repeated key the first value is
        /// kept. A value that itself contains a comma is cut at that comma.
        /// </summary>
        private void InitializeParameters(String strParameters)
        {
            if (String.IsNullOrEmpty(strParameters))
            {
                ClearParameters();
                m_strCheckParameters = "";
                return;
            }

            // Rows of one group usually carry the same string, so this early return skips
            // rebuilding the dictionary.
            if (m_strCheckParameters.Equals(strParameters))
                return;

            // The existing dictionary is emptied and reused rather than replaced.
            if (m_dictParameters != null)
                ClearParameters();
            else
                m_dictParameters = new Dictionary<String, String>();

            m_strCheckParameters = strParameters;

            //Remove optional [ and ] that mark the beginning and ending of the parameters
            int iIndex = strParameters.IndexOf("[");
            // Everything up to and including the first '[' is dropped; with no '[' the string is
            // kept from its start.
            if (-1 < iIndex)
                strParameters = strParameters.Substring(iIndex + 1);
            // Everything from the last ']' onward is dropped, so text after the closing bracket is
            // ignored.
            iIndex = strParameters.LastIndexOf("]");
            if (-1 < iIndex)
                strParameters = strParameters.Substring(0, iIndex);

            //Split along the parameter separator (,) and parse out the key and the value
            String[] strKeyValueParameters = strParameters.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String strKeyValueParam in strKeyValueParameters)
            {
                // The split is at the first colon, so values may hold more colons: "T:12:30" gives
                // key T and value "12:30".
                int iCriterionIndex = strKeyValueParam.IndexOf(":");
                if (-1 < iCriterionIndex)
                {
                    String key = strKeyValueParam.Substring(0, iCriterionIndex).Trim();
                    // A later duplicate key is ignored rather than added again, because
                    // Dictionary.Add would throw on it.
                    if (!m_dictParameters.ContainsKey(key))
                        m_dictParameters.Add(key, strKeyValueParam.Substring(iCriterionIndex + 1).Trim());
                }
            }
        }

        private void ClearParameters()
        {
            if (m_dictParameters != null)
                m_dictParameters.Clear();
        }

        #endregion
    }

    /// <summary>
    /// Base of all report column kinds. The upper-cased name, the column type and the field type
    /// are set only by constructors. Display settings are public fields that can be written
    /// directly. Subclasses must override GetValue, while GetTotal and ConvertValue are shared by
    /// all.
    /// </summary>
    public class Column
    {
        #region Public Column Properties

        /// <summary>
        /// The name is checked by SetColumnName, which throws if it is empty, longer than 64
        /// characters or contains a space.
        /// </summary>
        protected Column(String strColumnName, reportColumnType eColumnType, esriFieldType eDataType)
        {
            SetColumnName(strColumnName);
            this.m_eColumnType = eColumnType;
            this.m_eDataType = eDataType;
        }

        /// <summary>
        /// Walks every descendant element, not just direct children, and matches local names
        /// without regard to case. Elements meant for subclasses fall through the switch. If a
        /// setting appears twice, the later one wins, and a missing setting keeps its field
        /// default. Any invalid value throws, which stops the column from being built.
        /// </summary>
        protected Column(XElement columnElement)
        {
            //Make sure the column element isn't null
            if (columnElement == null)
                throw new ArgumentNullException("columnElement", String.Format(ReviewerEngineDotNet.ReportingNullParameter, "columnElement"));

            //find each child element of the column element
            foreach (XElement descendant in columnElement.Descendants())
            {
                int val;
                switch (descendant.Name.LocalName.ToUpperInvariant())
                {
                    // A bad name is rethrown with a message naming the offending value, followed
                    // by SetColumnName's own message.
                    case "NAME":
                        try
                        {
                            SetColumnName(descendant.Value);
                            break;
                        }
                        catch (Exception e)
                        {
                            throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidColumnName, descendant.Value) + " " + e.Message);
                        }

                    case "COLUMNTYPE":
                        // An unrecognised type string maps to reportCTUnknown and is rejected
                        // together with the element's XML text.
                        m_eColumnType = ReportUtilities.ColumnTypeFromString(descendant.Value);
                        if (reportColumnType.reportCTUnknown == m_eColumnType)
                            throw new Exception(ReviewerEngineDotNet.ReportingColumnTypeInvalid + "\r\n" + descendant.ToString());
                        break;

                    case "DATATYPE":
                        // The error message uses Name, which is still empty if the Name element
                        // comes after DataType in the document.
                        if (0 >= descendant.Value.Length)
                        {
                            throw new Exception(String.Format(ReviewerEngineDotNet.ReportingEmptyColumnElement, descendant.Name.LocalName, Name));
                        }
                        m_eDataType = ReportUtilities.GetFieldTypeFromString(descendant.Value);
                        break;

                    case "VISIBLE":
                        // Only "true" in any case sets the flag; any other text, including empty,
                        // clears it.
                        if ("TRUE" == descendant.Value.ToUpperInvariant())
                            this.Visible = true;
                        else
                            this.Visible = false;
                        break;

                    case "ALIGNMENT":
                        this.Alignment = ReportUtilities.HorizontalAlignmentFromString(descendant.Value);
                        break;

                    case "VERTICALALIGNMENT":
                        this.VerticalAlignment = ReportUtilities.VerticalAlignmentFromString(descendant.Value);
                        break;

                    case "DISPLAYNAME":
                        // An empty display name gets a stock placeholder header rather than an
                        // empty one.
                        if (0 < descendant.Value.Length)
                            this.Header = descendant.Value;
                        else
                            this.Header = ReviewerEngineDotNet.ReportingColumnHeaderUnset;
                        break;

                    case "HEADERBACKCOLOR":
                        // A value starting with '#' goes to ReportUtilities.ColorFromString;
                        // anything else is treated as a named colour. An empty value resets the
                        // colour to Color.Empty.
                        if (0 < descendant.Value.Length)
                        {
                            Color col = Color.Empty;
                            if (descendant.Value.StartsWith("#"))
                            {
                                col = ReportUtilities.ColorFromString(descendant.Value);
                            }
                            else
                            {
                                //Column Header should be color as a named color
                                col = Color.FromName(descendant.Value);
                            }

                            //A color of 0,0,0,0 means the value could not be resolved to a valid color
                            if (col.A == 0 && col.R == 0 && col.G == 0 && col.B == 0)
                            {
                                // Color.FromName gives a colour with every component zero for an
                                // unknown name, so a zero colour is taken as a failed lookup and
                                // rejected.
                                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidColor, descendant.Value));
                            }

                            this.HeaderBackColor = col;
                        }
                        else
                            this.HeaderBackColor = Color.Empty;
                        break;

                    case "HEADERFONTCOLOR":
                        // Same rules as the header back colour: '#' values are parsed, others are
                        // looked up by name, all-zero results are rejected and empty means
                        // Color.Empty.
                        if (0 < descendant.Value.Length)
                        {
                            Color col = Color.Empty;
                            if (descendant.Value.StartsWith("#"))
                            {
                                col = ReportUtilities.ColorFromString(descendant.Value);
                            }
                            else
                            {
                                //Column Header should be color as a named color
                                col = Color.FromName(descendant.Value);
                            }

                            //A color of 0,0,0,0 means the value could not be resolved to a valid color
                            if (col.A == 0 && col.R == 0 && col.G == 0 && col.B == 0)
                            {
                                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidColor, descendant.Value));
                            }

                            this.HeaderFontColor = col;
                        }
                        else
                            this.HeaderFontColor = Color.Empty;
                        break;

                    case "HEIGHT":
                        // The value must parse as a whole int and must not be negative; 0 is
                        // allowed. "12px" fails TryParse and throws.
                        if (int.TryParse(descendant.Value, out val))
                        {
                            if (0 > val)
                                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnHeightNegative, this.Name));
                            Height = val;
                        }
                        else
                            throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidIntegerValue, descendant.Name.LocalName));
                        break;

                    case "WIDTH":
                        // Same rules as Height: non-integer text and negative numbers both throw.
                        if (int.TryParse(descendant.Value, out val))
                        {
                            if (0 > val)
                                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnWidthNegative, this.Name));
                            this.Width = val;
                        }
                        else
                            throw new Exception(ReviewerEngineDotNet.ReportingInvalidIntegerValue.Replace("%0", descendant.Name.LocalName));
                        break;

                    case "WRAPTEXT":
                        // Case-insensitive "true" enables wrapping; anything else disables it.
                        if ("TRUE" == descendant.Value.ToUpperInvariant())
                            this.WrapText = true;
                        else
                            this.WrapText = false;
                        break;

                    case "FORMAT":
                        try
                        {
                            // The format string is stored unchecked; nothing here tests it against
                            // the data type.
                            this.Format = descendant.Value;
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                        break;

                    case "INCLUDEINTOTALS":
                        // CalculatedColumn.GetTotal reads this flag on the columns its expression
                        // uses to decide how to total.
                        if ("TRUE" == descendant.Value.ToUpperInvariant())
                            this.IncludeInTotals = true;
                        else
                            this.IncludeInTotals = false;
                        break;
                }
            }
        }

        #region Properties
        /// <summary>
        /// Columns are visible unless the XML says otherwise.
        /// </summary>
        public Boolean Visible = true;

        public String Name
        {
            get { return m_strColumnName; }
        }

        public String Header = "";
        public String Format
        {
            get { return m_strFormat; }
            set { m_strFormat = value; }
        }

        /// <summary>
        /// Default is the enum's zero value.
        /// </summary>
        public reportHorizontalAlignment Alignment = 0;
        public reportVerticalAlignment VerticalAlignment = reportVerticalAlignment.reportVABottom;
        public Color HeaderBackColor = System.Drawing.Color.Empty;
        public Color HeaderFontColor = System.Drawing.Color.Empty;

        /// <summary>
        /// Zero by default. The XML constructor rejects negatives, but these public fields can be
        /// set directly without checks.
        /// </summary>
        public int Height = 0;
        public int Width = 0;
        public Boolean WrapText = false;

        public reportColumnType ColumnType
        {
            get { return m_eColumnType; }
        }

        public esriFieldType esriDataType
        {
            get { return m_eDataType; }
        }

        public Boolean IncludeInTotals = false;

        /// <summary>
        /// True only for single, double, integer, small integer and OID field types. For any other
        /// type, GetTotal throws.
        /// </summary>
        protected Boolean CanTotal
        {
            get
            {
                if ((esriFieldType.esriFieldTypeSingle == this.m_eDataType) ||
                    (esriFieldType.esriFieldTypeDouble == this.m_eDataType) ||
                    (esriFieldType.esriFieldTypeInteger == this.m_eDataType) ||
                    (esriFieldType.esriFieldTypeSmallInteger == this.m_eDataType) ||
                    (esriFieldType.esriFieldTypeOID == this.m_eDataType))
                    return true;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Builds the subclass named by the element's single ColumnType descendant. The element's
        /// own name must be "Column" in any case. The ColumnType lookup goes by exact XName, so
        /// unlike the constructors' switches it is case-sensitive. Zero or several ColumnType
        /// elements throw, and so does an unknown type. A known type that the switch does not list
        /// leaves Col null, and null is returned.
        /// </summary>
        public static Column GetColumn(XElement columnElement)
        {
            //make sure the element isn't null
            if (columnElement == null)
                throw new ArgumentNullException("columnElement", String.Format(ReviewerEngineDotNet.ReportingNullParameter, "XmlNode"));

            //check the node name
            if ("COLUMN" != columnElement.Name.LocalName.ToUpperInvariant())
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnNodeName, columnElement.Name.LocalName));

            reportColumnType eType = reportColumnType.reportCTUnknown;

            //Find the column type of this column.
            //Columns must have a known type
            var typeNodes = columnElement.Descendants("ColumnType");
            // Count() walks the descendants once, and First() below starts a second walk.
            if (1 != typeNodes.Count())
                throw new Exception(ReviewerEngineDotNet.ReportingNoColumnType);
            else
            {
                eType = ReportUtilities.ColumnTypeFromString(typeNodes.First().Value);
                if (reportColumnType.reportCTUnknown == eType)
                    throw new Exception(ReviewerEngineDotNet.ReportingColumnTypeInvalid + "\r\n" + columnElement.ToString());
            }

            Column Col = null;

            try
            {
                switch (eType)
                {
                    case reportColumnType.reportCTDataColumn:
                        Col = new DataColumn(columnElement);
                        break;

                    case reportColumnType.reportCTCalculatedColumn:
                        Col = new CalculatedColumn(columnElement);
                        break;

                    case reportColumnType.reportCTAggregateColumn:
                        Col = new AggregatedColumn(columnElement);
                        break;

                    case reportColumnType.reportCTFeatureCountColumn:
                        Col = new FeatureCountColumn(columnElement);
                        break;

                    case reportColumnType.reportCTCheckParameterColumn:
                        Col = new CheckParameterColumn(columnElement);
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return Col;
        }

        /// <summary>
        /// Every concrete column must override this; calling the base version throws.
        /// </summary>
        public virtual object GetValue(Row ReportRow)
        {
            throw new NotImplementedException("Derived class must implement this function");
        }

        /// <summary>
        /// Sums this column for a total row. In a grouped report, a DataColumn sums the raw values
        /// found under its QualifiedDataFieldName in each group's Data rows, which skips evaluating
        /// the column row by row. Every other case walks the leaf rows and sums ColumnValue. With a
        /// ParentRow, the total covers that group only; without one, it covers all top-level rows.
        /// Columns for which CanTotal is false throw.
        /// </summary>
        public virtual object GetTotal(TotalRow ReportRow)
        {
            if (CanTotal)
            {
                //If this is not a row total use a DataColumn to get column totals, it can be faster
                //than looping all the rows to total.
                if (0 < ReportRow.Report.GroupCount && this is DataColumn)
                {
                    //iterate over all the rows at this level and total the column value, rows at this level
                    //will be GroupRows except the total.
                    if (ReportRow.ParentRow != null)
                        return ConvertValue(ReportRow.ParentRow.Data.Sum(row =>
                        {
                            // DBNull is mapped to a null double?, and Sum over double? skips
                            // nulls. A group whose values are all DBNull, or which has no rows,
                            // adds 0.
                            if (DBNull.Value == row[((DataColumn)this).QualifiedDataFieldName])
                                return (double?)null;
                            else
                                return Convert.ToDouble(row[((DataColumn)this).QualifiedDataFieldName]);
                        }));
                    else
                    {
                        // Grand total: only top-level GroupRows add to it on this path. Two
                        // top-level groups holding {3, DBNull} and {4} give 3 + 4 = 7.
                        int iRowCount = ReportRow.Report.RowCount;
                        double? total = 0;
                        for (int i = 0; i < iRowCount; i++)
                        {
                            Row row = ReportRow.Report.Rows(i);
                            if (row.ParentRow == null && row is GroupRow)
                                total = total + ((GroupRow)row).Data.Sum(r =>
                                    {
                                        if (DBNull.Value == r[((DataColumn)this).QualifiedDataFieldName])
                                            return (double?)null;
                                        else
                                            return Convert.ToDouble(r[((DataColumn)this).QualifiedDataFieldName]);
                                    });
                        }
                        return ConvertValue(total);
                    }
                }
                else
                {
                    double total = 0;

                    if (ReportRow.ParentRow != null)
                    {
                        IEnumerator<Row> parentrows = ReportRow.ParentRow.GetEnumerator(reportingRowsToEnumerate.reportingRTELeafRows);
                        // The enumerator is reset before the first MoveNext so the walk starts at
                        // the first leaf.
                        parentrows.Reset();
                        while (parentrows.MoveNext())
                        {
                            object oValue = parentrows.Current.ColumnValue(this.Name);
                            if (oValue != null)
                                total += Convert.ToDouble(oValue);
                        }
                    }
                    else
                    {
                        // Grand total without the data-table shortcut. Top-level groups add their
                        // leaf rows, ungrouped rows add their own value, and TotalRows are skipped
                        // so existing totals are not counted again.
                        int iRowCount = ReportRow.Report.RowCount;
                        for (int i = 0; i < iRowCount; i++)
                        {
                            Row row = ReportRow.Report.Rows(i);
                            if (row.ParentRow == null)
                            {
                                if (row is GroupRow)
                                {
                                    IEnumerator<Row> grouprows = ((GroupRow)row).GetEnumerator(reportingRowsToEnumerate.reportingRTELeafRows);
                                    grouprows.Reset();
                                    while (grouprows.MoveNext())
                                    {
                                        object oValue = grouprows.Current.ColumnValue(this.Name);
                                        if (oValue != null)
                                            total += Convert.ToDouble(oValue);
                                    }
                                }
                                else if (!(row is TotalRow))
                                {
                                    object oValue = row.ColumnValue(this.Name);
                                    if (oValue != null)
                                        total += Convert.ToDouble(oValue);
                                }
                            }
                        }
                    }
                    // The double sum is converted to the column's type; for an integer column, 7.0
                    // becomes Int32 7.
                    return ConvertValue(total);
                }
            }
            else
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnNotTotaled, Name));
        }

        /// <summary>
        /// Converts a value to the CLR type that matches the numeric field type. Null stays null.
        /// For any other field type, such as string or date, no case matches and null is returned.
        /// Convert rounds fractions to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4.
        /// Text such as "0.5" for an integer column fails to parse and throws.
        /// </summary>
        public object ConvertValue(object oValue)
        {
            if (oValue == null)
                return null;

            object oReturn = null;
            try
            {
                switch (esriDataType)
                {
                    case esriFieldType.esriFieldTypeInteger:
                        oReturn = Convert.ToInt32(oValue);
                        break;
                    case esriFieldType.esriFieldTypeSmallInteger:
                        oReturn = Convert.ToInt16(oValue);
                        break;
                    case esriFieldType.esriFieldTypeDouble:
                        oReturn = Convert.ToDouble(oValue);
                        break;
                    case esriFieldType.esriFieldTypeOID:
                        oReturn = Convert.ToInt64(oValue);
                        break;
                    case esriFieldType.esriFieldTypeSingle:
                        oReturn = Convert.ToSingle(oValue);
                        break;
                }
            }
            catch (Exception)
            {
                // The exception carries the value, the target type name and the column name.
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingErrorConvertingColumnValue, oValue.ToString(), ReportUtilities.TypeFromESRIFieldType(esriDataType, false).Name, Name));
            }
            return oReturn;
        }
        #endregion

        #region Private Helper Functions

        /// <summary>
        /// For example, "Total Count" throws because it has a space, and "total_count" is stored as
        /// "TOTAL_COUNT". Names of 1 to 64 characters are accepted.
        /// </summary>
        private void SetColumnName(String strColumnName)
        {
            if (0 >= strColumnName.Length)
                throw new Exception(ReviewerEngineDotNet.ReportingColumnNameEmpty);

            if (64 < strColumnName.Length)
                throw new Exception(ReviewerEngineDotNet.ReportingColumnNameMax);

            if (strColumnName.Contains(" "))
                throw new Exception(ReviewerEngineDotNet.ReportingColumnNameSpaces);

            m_strColumnName = strColumnName.ToUpperInvariant();
        }
        #endregion

        #region Data Members
        /// <summary>
        /// Held upper-cased so that lookups by name match no matter how the XML spelled it.
        /// </summary>
        private String m_strColumnName = "";
        private reportColumnType m_eColumnType;
        private esriFieldType m_eDataType;
        private String m_strFormat = "";
        #endregion
    }

    /// <summary>
    /// Evaluates a JScript expression in which other columns appear as [NAME]. ParseExpression
    /// extracts those names, then InitializeParser turns the expression into a function and
    /// registers one parser property per name. That order matters, because InitializeParser reads
    /// both m_lstColumnNames and m_strExpression. GetValue then loads each property's value from
    /// the row and runs the function.
    /// </summary>
    public class CalculatedColumn : Column
    {
        #region Private Functions
        /// <summary>
        /// Column names in the order they appear in the expression, upper-cased.
        /// </summary>
        private List<String> m_lstColumnNames;
        private IExpressionParser m_ipExpressionParser = new ExpressionParser();
        /// <summary>
        /// Filled once by InitializeParser. Each GetValue call only rewrites the property values,
        /// so one instance is reused for every row.
        /// </summary>
        private IExpressionPropertySet m_ipParameterSet = new ExpressionPropertySetClass();

        private String m_strExpression = "";
        /// <summary>
        /// Generated JScript source, built once from the expression.
        /// </summary>
        private String m_strFunction = "";

        #endregion

        public CalculatedColumn(String strColumnName, String strExpression, esriFieldType eDataType)
            : base(strColumnName, reportColumnType.reportCTCalculatedColumn, eDataType)
        {
            // An unbalanced or nested bracket throws here, before any field is set.
            m_lstColumnNames = ParseExpression(strExpression);

            m_strExpression = strExpression;

            InitializeParser();
        }

        /// <summary>
        /// Only an Expression element under a Calculated element is read, and an empty one throws.
        /// If no Expression element is present, the expression stays empty, m_lstColumnNames is
        /// never assigned and InitializeParser returns at once.
        /// </summary>
        public CalculatedColumn(XElement columnElement)
            : base(columnElement)
        {
            //Now we add the Expression element to the base column element
            foreach (XElement descendant in columnElement.Descendants())
            {
                String strValue;
                switch (descendant.Name.LocalName.ToUpperInvariant())
                {
                    case "CALCULATED":
                        foreach (XElement ex in descendant.Descendants())
                        {
                            switch (ex.Name.LocalName.ToUpperInvariant())
                            {
                                case "EXPRESSION":
                                    strValue = ex.Value;
                                    if (String.IsNullOrEmpty(strValue))
                                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingEmptyExpression, this.Header));
                                    m_lstColumnNames = ParseExpression(strValue);
                                    m_strExpression = strValue;
                                    break;
                            }
                        }
                        break;
                }
            }
            // Called after the loop so the function is built once, from the last Expression found.
            InitializeParser();
        }

        public String Expression
        {
            get { return m_strExpression; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<String> ColumnsInExpression
        {
            // Read-only view of the names extracted by ParseExpression, duplicates included.
            get { return m_lstColumnNames.AsReadOnly(); }
        }

        /// <summary>
        /// Each parameter gets the current row's ColumnValue under its name. Int64 values are
        /// turned into doubles before they reach the parser; other types pass through unchanged.
        /// The parser returns a string, and ConvertExpressionValue turns it into the column type,
        /// so "2" for a double column gives 2.0.
        /// </summary>
        public override object GetValue(Row ReportRow)
        {
            for (int i = 0; i < m_ipParameterSet.Count; i++)
            {
                IExpressionPropertyValue property = m_ipParameterSet.GetValueByIndex(i);

                //Find the value of each property in the current row
                object oValue = ReportRow.ColumnValue(property.Name);
                if (oValue != null && (typeof(Int64) == oValue.GetType()))
                    oValue = Convert.ToDouble(oValue);

                property.Value = oValue;
            }

            String strValue = "";

            //Check whether this expression is being calculated for a
            //section header for a column that should be suppressed from showing up in
            //the section header
            bool bExpressionErrorExpected = (ReportRow is GroupRow && (ReportRow as GroupRow).GroupBy.SuppressColumns.Contains(this.Name));
            try
            {
                //Calculate the column value
                strValue = m_ipExpressionParser.EvaluateExpression(m_strFunction, "Calculate", m_ipParameterSet, pltsExpressionType.pltsExpressionTypeJScript);
                return ConvertExpressionValue(strValue);
            }
            catch (Exception e)
            {
                if (!bExpressionErrorExpected)
                {
                    Console.WriteLine("Data Reviewer" + e.Message);
                    throw new Exception(String.Format(ReviewerEngineDotNet.ReportingErrorInExpression, this.Header));
                }
            }
            return null;
        }

        /// <summary>
        /// When every column in the expression is itself totalled, the expression is evaluated on
        /// the total row, using the totals of its inputs. Otherwise the column's own values are
        /// summed. For [A]/[B] over rows 1/2 and 3/4, the first way gives 4/6 ≈ 0.667 and the
        /// second gives 0.5 + 0.75 = 1.25. An expression that names no columns keeps the flag true
        /// and is evaluated.
        /// </summary>
        public override object GetTotal(TotalRow ReportRow)
        {
            if (CanTotal)
            {
                bool bTotalFromValues = true;
                foreach (String strColumnName in m_lstColumnNames)
                {
                    bTotalFromValues = ReportRow.Report.Columns(ReportRow.Report.IndexOfColumn(strColumnName)).IncludeInTotals;
                    if (!bTotalFromValues)
                        break;
                }

                if (bTotalFromValues)
                    return GetValue(ReportRow);

                return base.GetTotal(ReportRow);
            }

            // Unlike the base version, this message names the header rather than the column name.
            throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnNotTotaled, Header));
        }

        #region Private Helper Functions
        /// <summary>
        /// String results pass through unchanged. Date, double, single and integer results are
        /// parsed with the current culture, and text that cannot be parsed gives null instead of
        /// throwing. So "3.5" for an integer column gives null, where ConvertValue would throw.
        /// Other field types, such as small integer or OID, always give null.
        /// </summary>
        private object ConvertExpressionValue(String strValue)
        {
            object oReturn = null;
            switch (esriDataType)
            {
                case esriFieldType.esriFieldTypeString:
                    oReturn = strValue;
                    break;

                case esriFieldType.esriFieldTypeDate:
                    DateTime dtTimeValue;
                    if (DateTime.TryParse(strValue, out dtTimeValue))
                        oReturn = dtTimeValue;
                    else
                        return null;
                    break;
                case esriFieldType.esriFieldTypeDouble:
                    double doubleValue;
                    if (double.TryParse(strValue, out doubleValue))
                        oReturn = doubleValue;
                    else
                        return null;
                    break;
                case esriFieldType.esriFieldTypeSingle:
                    float fValue;
                    if (float.TryParse(strValue, out fValue))
                        oReturn = fValue;
                    else
                        return null;
                    break;
                case esriFieldType.esriFieldTypeInteger:
                    int iValue;
                    if (int.TryParse(strValue, out iValue))
                        oReturn = iValue;
                    else
                        return null;
                    break;
            }
            return oReturn;
        }

        /// <summary>
        /// For "[a] + [B]*2" the names are A and B. Each bracketed reference is replaced, ignoring
        /// case, by the bare upper-cased name. The function text becomes "function Calculate(A,B)
        /// {\r\nA + B*2\r\n}", and properties A and B are added in the same order as the
        /// parameters. An empty expression leaves the function text empty and adds no properties.
        /// </summary>
        private void InitializeParser()
        {
            if (String.IsNullOrEmpty(m_strExpression))
                return;

            String strParameters = "";
            String strExpression = m_strExpression;
            foreach (String strColumnName in m_lstColumnNames)
            {
                //Add columnname as a parameter to the function compatible with expression parser
                strParameters += strColumnName + ",";

                //Remove the column delimiters from the function
                strExpression = Regex.Replace(strExpression, Regex.Escape("[" + strColumnName + "]"), strColumnName, RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);

            }

            // The trailing comma from the loop is removed so the parameter list is valid JScript.
            if (strParameters.EndsWith(","))
                strParameters = strParameters.Substring(0, strParameters.Length - 1);

            //Build the JScript function that will be evaluated by the expression parser
            m_strFunction = "function Calculate(" + strParameters + ") {\r\n";
            m_strFunction += strExpression + "\r\n";
            m_strFunction += "}";

            //Create an expression interface for each parameter and add it to the expression property set.
            //Expression interface is used by expression parser to get the value of each parameter for the
            //expression function
            foreach (String strColumnName in m_lstColumnNames)
            {
                IExpressionPropertyValue ipProp = new ExpressionPropertyValueClass();
                ipProp.Name = strColumnName;
                ipProp.Description = strColumnName;

                m_ipParameterSet.AddProperty(ipProp);
            }
        }

        /// <summary>
        /// Single pass that collects the text between each '[' and ']' and upper-cases it;
        /// characters outside brackets are ignored. "[Len] * 2 + [W]" gives LEN and W, and "[]"
        /// gives an empty name. A '[' inside an open bracket or a ']' with no '[' throws with the
        /// character index, so "[[A]]" throws at index 1. An unclosed "[A" throws after the loop.
        /// </summary>
        private List<String> ParseExpression(String strExpression)
        {
            List<String> lstColumnNames = new List<String>();

            if (String.IsNullOrEmpty(strExpression))
                return lstColumnNames;

            char chLastChar = '\0';
            char chNextChar = '\0';
            Boolean bStartAdding = false;
            StringBuilder strBuilder = new StringBuilder();

            char[] exArr = strExpression.ToCharArray();
            for (int i = 0; i < exArr.Length; i++)
            {
                char curChar = exArr[i];

                if ('[' == curChar)
                {
                    if (chLastChar != '\0')
                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg1, i.ToString(), strExpression));
                    chLastChar = curChar;
                    bStartAdding = true;
                }
                else if (']' == curChar)
                {
                    if ('[' != chLastChar)
                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg2, i.ToString(), strExpression));

                    //Reset states
                    chLastChar = '\0';
                    chNextChar = '\0';
                    bStartAdding = false;
                    lstColumnNames.Add(strBuilder.ToString().ToUpperInvariant());
                    // The builder is emptied so the next bracketed name starts fresh.
                    strBuilder.Remove(0, strBuilder.Length);
                }
                else if (bStartAdding)
                {
                    strBuilder.Append(curChar);
                }

            }

            //Last character read should be matched and the deliminator flag should have toggled off
            if ('\0' != chLastChar || '\0' != chNextChar)
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg3, strExpression));

            return lstColumnNames;
        }

        /// <summary>
        /// Renders the current parameter values as text, for example "[A=6,B=3]", with null values
        /// written as "null". With no parameters, the result is "[", then the stock
        /// empty-parameters text, then "]". A null property set gives an empty string.
        /// </summary>
        private String GetParameterString()
        {
            if (m_ipParameterSet == null)
                return "";

            String strParameters = "[";
            for (int i = 0; i < m_ipParameterSet.Count; i++)
            {
                IExpressionPropertyValue ipPropertyValue = m_ipParameterSet.GetValueByIndex(i);
                String value = ipPropertyValue.Value == null ? "null" : ipPropertyValue.Value.ToString();
                strParameters = strParameters + ipPropertyValue.Name + "=" + value;
                strParameters += ",";
            }

            if (strParameters.EndsWith(","))
                strParameters = strParameters.Substring(0, strParameters.Length - 1);

            if (1 == strParameters.Length)
                strParameters += ReviewerEngineDotNet.ReportingEmptyParameters;

            strParameters += "]";
            return strParameters;
        }
        #endregion
    }

    /// <summary>
    /// Column bound to one field of a source table. Table and field names are held upper-cased, and
    /// QualifiedDataFieldName joins them for the raw-data path in Column.GetTotal.
    /// </summary>
    public class DataColumn : Column
    {
        #region Class Members
        private String m_strDataTableName = "";
        private String m_strDataFieldName = "";
        #endregion

        /// <summary>
        /// This constructor upper-cases both names but does not check them for emptiness, unlike
        /// the XML path.
        /// </summary>
        public DataColumn(String strColumnName, String strDataFieldName, String strDataTableName, reportColumnType eColumnType, esriFieldType eDataType) : base(strColumnName, eColumnType, eDataType)
        {
            m_strDataTableName = strDataTableName.ToUpperInvariant();
            m_strDataFieldName = strDataFieldName.ToUpperInvariant();
        }

        /// <summary>
        /// TableName and FieldName elements must not be empty. If either element is absent, its
        /// name stays an empty string.
        /// </summary>
        public DataColumn(XElement columnElement) : base(columnElement)
        {
            //Now we add the DataColumn elements to the base column element
            foreach (XElement descendant in columnElement.Descendants())
            {
                switch (descendant.Name.LocalName.ToUpperInvariant())
                {
                    case "TABLENAME":
                        m_strDataTableName = descendant.Value.ToUpperInvariant();
                        if (0 >= m_strDataTableName.Length)
                        {
                            throw new Exception(String.Format(ReviewerEngineDotNet.ReportingEmptyColumnElement, descendant.Name.LocalName, Name));
                        }
                        break;
                    case "FIELDNAME":
                        m_strDataFieldName = descendant.Value.ToUpperInvariant();
                        if (0 >= m_strDataFieldName.Length)
                        {
                            throw new Exception(String.Format(ReviewerEngineDotNet.ReportingEmptyColumnElement, descendant.Name.LocalName, Name));
                        }
                        break;
                }
            }
        }

        public String DataTableName
        {
            get { return m_strDataTableName; }
        }

        public String DataFieldName
        {
            get { return m_strDataFieldName; }
        }

        /// <summary>
        /// Table "Roads" and field "Length" give "ROADS.LENGTH".
        /// </summary>
        public String QualifiedDataFieldName
        {
            get { return m_strDataTableName + "." + m_strDataFieldName; }
        }

        /// <summary>
        /// Returns the row's stored value for this column's name as is, with no ConvertValue step.
        /// </summary>
        public override object GetValue(Row ReportRow)
        {
            return ReportRow.ColumnValue(Name);
        }
    }

    #endregion
    #region Data Table Classes
    /// <summary>
    /// Report row that caches column values by column index. An index must already have a slot in
    /// m_ColumnIndexToValues, or both accessors throw. A null slot counts as not yet computed.
    /// </summary>
    public class DataRow : Row
    {
        internal DataRow(Report report)
            : base(report, reportRowType.reportRTDataRow)
        {
        }

        public override object this[int iColumnIndex]
        {
            get
            {
                // On the first read of a null slot, the column's GetValue fills it. A column whose
                // GetValue returns null is evaluated again on every read.
                if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
                {
                    if (m_ColumnIndexToValues[iColumnIndex] != null)
                        return m_ColumnIndexToValues[iColumnIndex];
                    else
                    {
                        object oValue = m_Report.Columns(iColumnIndex).GetValue(this);
                        m_ColumnIndexToValues[iColumnIndex] = oValue;
                        return oValue;
                    }
                }
                else
                    throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
            }
            set
            {
                // Writing null to a slot makes the next read compute the value again from the
                // column.
                if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
                {
                    m_ColumnIndexToValues[iColumnIndex] = value;
                    return;
                }
                else
                    throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
            }
        }

        /// <summary>
        /// Resolves the name through Report.IndexOfColumn and then uses the index accessor, with
        /// its caching and range check.
        /// </summary>
        public override object this[String strColumnName]
        {
            get
            {
                Int32 iColumnIndex = m_Report.IndexOfColumn(strColumnName);
                return this[iColumnIndex];
            }
            set
            {
                Int32 iColumnIndex = m_Report.IndexOfColumn(strColumnName);
                this[iColumnIndex] = value;
            }
        }
    }

    /// <summary>
    /// Equality on a single named column of System.Data.DataRow, usable with LINQ operators that
    /// take an IEqualityComparer.
    /// </summary>
    public class DataRowComparer : IEqualityComparer<System.Data.DataRow>
    {
        public String ColumnName = "";

        public DataRowComparer(String strColumnName)
        {
            ColumnName = strColumnName;
        }

        /// <summary>
        /// The column's type is taken from x's table. DBNull is checked first: DBNull on only one
        /// side is unequal, and DBNull on both sides is equal. Then C# null is checked the same
        /// way. Values are unboxed by the column's type before ==, because == on the boxed objects
        /// would compare references. A column type not listed below throws.
        /// </summary>
        public bool Equals(System.Data.DataRow x, System.Data.DataRow y)
        {
            Type exType = x.Table.Columns[ColumnName].DataType;

            //Check for DBNull
            if ((x[ColumnName] is System.DBNull) ^ (y[ColumnName] is System.DBNull))
                return false;

            if ((x[ColumnName] is System.DBNull) && (y[ColumnName] is System.DBNull))
                return true;

            //Check for null
            if ((x[ColumnName] == null) ^ (y[ColumnName] == null))
                return false;

            if ((x[ColumnName] == null) && (y[ColumnName] == null))
                return true;

            //Compare column value
            if (typeof(int) == exType)
                return ((int)x[ColumnName] == (int)y[ColumnName]);

            if (typeof(Int64) == exType)
                return ((Int64)x[ColumnName] == (Int64)y[ColumnName]);

            if (typeof(short) == exType)
                return ((short)x[ColumnName] == (short)y[ColumnName]);

            if (typeof(double) == exType)
                return ((double)x[ColumnName] == (double)y[ColumnName]);

            if (typeof(String) == exType)
                return ((String)x[ColumnName] == (String)y[ColumnName]);

            if (typeof(float) == exType)
                return ((float)x[ColumnName] == (float)y[ColumnName]);

            if (typeof(Guid) == exType)
                return ((Guid)x[ColumnName] == (Guid)y[ColumnName]);

            if (typeof(System.DateTime) == exType)
                return ((System.DateTime)x[ColumnName] == (System.DateTime)y[ColumnName]);

            //Trap Unknown type error
            throw new Exception(String.Format(ReviewerEngineDotNet.ReportingComparisonError, ColumnName, exType.Name));
        }

        /// <summary>
        /// Hash of the column value, so rows that Equals calls equal hash alike; all DBNull values
        /// share one hash. A null row hashes to 0.
        /// </summary>
        public int GetHashCode(System.Data.DataRow obj)
        {
            if (obj == null)
                return 0;
            else
                return obj[ColumnName].GetHashCode();
        }
    }
    #endregion
}
