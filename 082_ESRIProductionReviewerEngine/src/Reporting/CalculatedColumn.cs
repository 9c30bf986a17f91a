using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// Column whose value comes from a script expression over other columns named in square
    /// brackets. The expression is wrapped as a function named Calculate and evaluated by the
    /// expression parser for each row.
    /// </summary>
    public class CalculatedColumn : Column
    {
        #region Private Variables
        private List<string> m_lstColumnNames;
        private string m_strExpression = "";
        private string m_strFunction = "";        
        private ESRI.Production.Engine.IExpressionParser m_ipExpressionParser = (ESRI.Production.Engine.IExpressionParser)new ESRI.Production.Engine.ExpressionParser();
        private ESRI.Production.Engine.IExpressionPropertySet m_ipParameterSet = (ESRI.Production.Engine.IExpressionPropertySet)new ESRI.Production.Engine.ExpressionPropertySetClass();
        #endregion

        #region Constructors

        public CalculatedColumn(string strColumnName, string strExpression, esriFieldType eDataType)
            : base(strColumnName, reportColumnType.reportCTCalculatedColumn, eDataType)
        {
            // Parsing comes first, because InitializeParser builds the function parameters from
            // m_lstColumnNames.
            this.m_lstColumnNames = ParseExpression(strExpression);
            this.m_strExpression = strExpression;
            this.InitializeParser();
        }

        public CalculatedColumn(XElement columnElement)
            : base(columnElement)
        {
            foreach (XElement calcElement in columnElement.Descendants())
            {
                switch (calcElement.Name.LocalName.ToUpper())
                {
                    case "CALCULATED":
                        foreach (XElement child in calcElement.Descendants())
                        {
                            switch (child.Name.LocalName.ToUpper())
                            {
                                //
                                // WHEN MAKING CHANGES TO THE XML SCHEMA FOR A CALCULATED COLUMN, BE SURE
                                // TO UPDATE THE PRODUCTION SCHEMA VERSION FOR THIS CLASS
                                //
                                case "EXPRESSION":
                                    string expString = child.Value;
                                    if (string.IsNullOrEmpty(expString))
                                        throw new Exception(string.Format(ReviewerEngineDotNet.ReportingEmptyExpression, this.Header));
                                    // If no EXPRESSION element is present, m_lstColumnNames stays
                                    // null. InitializeParser then returns early, but
                                    // ColumnsInExpression and GetTotal would dereference null.
                                    this.m_lstColumnNames = this.ParseExpression(expString);
                                    m_strExpression = expString;
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            this.InitializeParser();
        }

        #endregion

        #region Public Methods/Properties

        /// <summary>
        /// Get the expression string for this CalculatedColumn object
        /// </summary>
        public string Expression
        {
            get { return m_strExpression; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<String> ColumnsInExpression
        {
            get { return m_lstColumnNames.AsReadOnly(); }
        }

        /// <summary>
        /// Get the current value of this Calculated Column
        /// </summary>
        /// <returns>Current Value of Calculated Column</returns>
        public override System.Object GetValue(Row ReportRow)
        {
            // for each column in the parser's parameter set, get the value from the report row.
            // the values are named the same as the columns they correspond to.
            for (int i = 0; i < m_ipParameterSet.Count; i++)
            {
                ESRI.Production.Engine.IExpressionPropertyValue ipValue = this.m_ipParameterSet.GetValueByIndex(i);
                // Parameter names are the upper-cased column names from ParseExpression, so row
                // values are looked up by those names.
                object value = ReportRow.ColumnValue(ipValue.Name);

                // convert int64 to double if necessary to avoid overflow (e.g 5999999999 is read
                // as an int64 when it should be read as a double)
                if (value != null && typeof(Int64) == value.GetType())
                    value = Convert.ToDouble(value);

                // set the parameter value to correspond to the value of its matching field
                // in the row of data being drawn.
                ipValue.Value = value;
            }

            // create a result variable
            string result = "";

            // determine whether or not the report is suppressing calculated columns that error
            bool suppress = (ReportRow is GroupRow) && (ReportRow as GroupRow).GroupBy.SuppressColumns.Contains(this.Name);
            try
            {
                // execute the function and evaluate the parameters as required
                result = m_ipExpressionParser.EvaluateExpression(m_strFunction, "Calculate", m_ipParameterSet, ESRI.Production.Engine.pltsExpressionType.pltsExptJScript);

                // return the converted expression value so that the value returned has the
                // correct data type for the column.
                return ConvertExpressionValue(result);
            }
            catch(System.Exception)
            {
                if (!suppress)
                {
                    ESRI.Production.Engine.ExceptionHandler.WriteMessage("Reviewer.Reporting", String.Format("Error calculating column {0} for expression {1} with parameters {2}", this.Header, this.m_strExpression, GetParameterString()));
                    throw new Exception(String.Format(ReviewerEngineDotNet.ReportingErrorInExpression, this.Header));
                }
            }

            return null;
        }

        /// <summary>
        /// Get the Total of this Calculated Column
        /// </summary>
        /// <returns>Total of Calculated Column</returns>
        public override System.Object GetTotal(TotalRow ReportRow)
        {
            if (CanTotal)
            {
                bool totalCol = true;
                foreach (string strColumn in this.m_lstColumnNames)
                {
                    // The calculated value is recomputed from totals only if every referenced
                    // column is itself totalled. Otherwise the base total applies.
                    totalCol = ReportRow.Report.Columns(ReportRow.Report.IndexOfColumn(strColumn)).IncludeInTotals;
                    if (totalCol == false)
                        break;
                }
                if (totalCol)
                    return GetValue(ReportRow);
                else
                    return base.GetTotal(ReportRow);
            }
            throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnNotTotaled, this.Header));
        }

        #endregion

        #region Protected/Private Methods

        /// <summary>
        /// This method converts the value returned from the expression parser so that it has the correct data
        /// type to be used in the report.
        /// </summary>
        /// <param name="strValue">The string value returned by the expression parser</param>
        /// <returns>The correct object to be used as the column's value</returns>
        private object ConvertExpressionValue(string strValue)
        {
            // Unparseable results and any type not listed here, such as SmallInteger, become null
            // rather than raising an error.
            switch (this.esriDataType)
            {
                case esriFieldType.esriFieldTypeString:
                    return strValue;
                case esriFieldType.esriFieldTypeDate:
                    DateTime curDate;
                    if (DateTime.TryParse(strValue, out curDate))
                        return curDate;
                    return null;
                case esriFieldType.esriFieldTypeDouble:
                    double curDouble;
                    if (double.TryParse(strValue, out curDouble))
                        return curDouble;
                    return null;
                case esriFieldType.esriFieldTypeSingle:
                    Single curSingle;
                    if (Single.TryParse(strValue, out curSingle))
                        return curSingle;
                    return null;
                case esriFieldType.esriFieldTypeInteger:
                    int curInteger;
                    if (int.TryParse(strValue, out curInteger))
                        return curInteger;
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// This method			Take the task-specific expression and generate a JS function
        ///                         Then extract the parameters out of the expression and save them
        ///                         in a property collection for later evaluation.
        /// </summary>
        private void InitializeParser()
        {
            if (string.IsNullOrEmpty(this.m_strExpression))
                return;
            string strParams = "";
            string strExpression = this.m_strExpression;
            foreach (string strColumn in this.m_lstColumnNames)
            {
                strParams += strColumn + ",";
                // "[Area]" becomes the bare name AREA through a case-insensitive replace, so the
                // names in the script body match the function's parameter names. The column names
                // must therefore be valid script identifiers.
                strExpression = System.Text.RegularExpressions.Regex.Replace(strExpression,
                    System.Text.RegularExpressions.Regex.Escape("[" + strColumn + "]"), strColumn,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            if (strParams.EndsWith(","))
                strParams = strParams.Substring(0, strParams.Length - 1);

            // For example, "[A] * 2" becomes "function Calculate(A) {\r\nA * 2\r\n}". A column
            // referenced twice adds a duplicate parameter name.
            this.m_strFunction = "function Calculate(" + strParams + ") {\r\n" + strExpression + "\r\n}";

            // Merge the Parameter dictionary with the Expression Properties
            foreach (string strColumn in this.m_lstColumnNames)
            {
                ESRI.Production.Engine.IExpressionPropertyValue ipValue = (ESRI.Production.Engine.IExpressionPropertyValue)new ESRI.Production.Engine.ExpressionPropertyValueClass();
                ipValue.Name = strColumn;
                ipValue.Description = strColumn;
                // Properties are added in the same order as the function parameters. GetValue
                // fills them by index and name.
                this.m_ipParameterSet.AddProperty(ipValue);
            }
        }

        /// <summary>
        /// This method parses the expression column-by-column so that we can compile a list of the columns
        /// used in the expression. We count on the user having input the column names verbatim, since we
        /// can validate the individual column names when the XML is loaded (and can't tell which values 
        /// inside square brackets should be considered columns).
        /// </summary>
        /// <param name="strExpression">The task-specific expression</param>
        private List<string> ParseExpression(string strExpression)
        {
            // Initialize a list of strings to accomodate all the names of the columns
            // that will be used in the expression.
            List<string> retVal = new List<string>();

            // A null or empty string contains no columns.
            if (string.IsNullOrEmpty(strExpression))
                return retVal;

            char curDelimiter = '\0';
            char curCharacter = '\0';
            bool inBrackets = false;

            // Use a string builder to build up the name of each column in the expression
            System.Text.StringBuilder colName = new System.Text.StringBuilder();

            // Loop through each character in the expression and determine whether the character
            // is relevant to processing each column name (and add those characters to the colName
            // string builder). Once we find an opening bracket, we will start looking for characters
            // to add to colName. We stop looking once we find a closing bracket.
            char[] exprChars = strExpression.ToCharArray();
            // This uses the same bracket rules as the filter parser: no nesting, no "]" without
            // "[", and no bracket left unclosed. Text outside brackets is ignored here.
            for (int i = 0; i < exprChars.Length; i++)
            {
                char curChar = exprChars[i];

                // check for the opening bracket- throw an exception if brackets are nested
                if ('[' == curChar)
                {
                    // if there is an opening bracket ][ must be empty at this point
                    if (curDelimiter != '\0')
                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg1, i.ToString(), strExpression));
                    curDelimiter = curChar;
                    inBrackets = true;
                }
                // catch the closing bracket
                else if (']' == curChar)
                {
                    // throw an exception if closing bracket comes before opening bracket
                    if (curDelimiter != '[')
                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg2, i.ToString(), strExpression));
                    curDelimiter = (char)'\0';
                    curCharacter = (char)'\0';
                    inBrackets = false;
                    // Names are upper-cased so that lookup and replacement do not depend on the
                    // case used in the expression.
                    retVal.Add(colName.ToString().ToUpper());
                    colName.Remove(0, colName.Length);
                }
                // if all is in order, just add the characters to the string being built
                else
                {
                    if (inBrackets)
                        colName.Append(curChar);
                }
            }
            // throw exception if the expression did not compile
            if (curDelimiter != '\0' || curCharacter != '\0')
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg3, strExpression));
            return retVal;
        }

        /// <summary>
        /// This method converts the IExpressionPropertySet parameters (for the expression) into a 
        /// parameter string.
        /// </summary>
        private string GetParameterString()
        {
            if (this.m_ipParameterSet == null)
                return "";

            StringBuilder sb = new StringBuilder("[");

            for (int i = 0; i < m_ipParameterSet.Count; i++)
            {
                ESRI.Production.Engine.IExpressionPropertyValue ipValue = this.m_ipParameterSet.GetValueByIndex(i);
                string value = (ipValue.Value == null ? "null" : ipValue.Value.ToString());
                sb.Append(ipValue.Name + "=" + value);

                // Append the Separator
                sb.Append(",");
            }
            if (sb.ToString().EndsWith(","))
                sb = sb.Remove(sb.Length - 1, 1);

            // A length of 1 means only "[" was written, so there are no parameters and a
            // placeholder text is used instead.
            if (sb.ToString().Length == 1)
                sb.Append(ReviewerEngineDotNet.ReportingEmptyParameters);

            sb.Append("]");

            return sb.ToString();
        }

        #endregion // Private Methods
    }
}
