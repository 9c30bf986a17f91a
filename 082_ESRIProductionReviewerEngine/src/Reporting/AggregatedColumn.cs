using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Linq.Dynamic;
using System.Linq.Dynamic.Core;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// Column that reduces the data rows of a group row to one number. Only numeric field types are
    /// accepted, and every constructor throws otherwise.
    /// </summary>
    public class AggregatedColumn : DataColumn
    {
        #region Private Variables
        private string m_strFilter;
        private string m_strFilterPredicate;
        private reportAggregateFunctions m_eAggregateFunction;
        #endregion

        #region Constructors

        public AggregatedColumn(string strColumnName, string strDataFieldName, string strDataTableName, esriFieldType eDataType, reportAggregateFunctions eFunction)
            : base(strColumnName, strDataFieldName, strDataTableName, reportColumnType.reportCTAggregateColumn, eDataType)
        {
            m_eAggregateFunction = eFunction;

            // this column type is valid only if the datatype is numeric
            if (this.IsValidFieldType(this.esriDataType) == false)
            {
                // The type check runs after the base constructor, so an invalid column still
                // reaches the base class before it is rejected.
                throw new Exception(ReviewerEngineDotNet.ReportingAggregateColumnInvalidType);
            }
        }

        public AggregatedColumn(XElement columnElement)
            : base(columnElement)
        {
            // Descendants walks the whole subtree, so an AGGREGATE element is found at any depth
            // under the column element. If FUNCTION or FILTER occurs more than once, the last one
            // wins.
            foreach (XElement aggregateElement in columnElement.Descendants())
            {
                switch (aggregateElement.Name.LocalName.ToUpper())
                {
                    case "AGGREGATE":
                        foreach (XElement child in aggregateElement.Descendants())
                        {
                            switch (child.Name.LocalName.ToUpper())
                            {
                                case "FUNCTION":
                                    // A missing or unrecognised FUNCTION leaves the function as
                                    // reportAFUnknown or the enum default, and GetValue then
                                    // returns null.
                                    m_eAggregateFunction = this.AggregateFunctionFromString(child.Value);
                                    break;
                                case "FILTER":
                                    // This goes through the property setter so that any cached
                                    // translated predicate is cleared.
                                    this.Filter = child.Value;
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            // this column type is valid only if the datatype is numeric
            if (this.IsValidFieldType(this.esriDataType) == false)
            {
                // The same numeric check as the other constructor, applied to the data type read
                // by the base class from XML.
                throw new Exception(ReviewerEngineDotNet.ReportingAggregateColumnInvalidType);
            }
        }

        #endregion

        #region public
        public reportAggregateFunctions AggregateFunction
        {
            get { return m_eAggregateFunction; }
        }

        /// <summary>
        /// The filter property for the Aggregated Column. This property determines which rows in the group
        /// will be included in the aggregate calculation. No value means all rows will be included.
        /// </summary>
        public string Filter
        {
            get { return m_strFilter; }
            set
            {
                // set the public member
                m_strFilter = value;

                // invalidate the private member so it can be compiled for faster processing when necessary
                m_strFilterPredicate = "";
            }
        }

        /// <summary>
        /// This property returns true if the m_strFilter member is not empty.
        /// </summary>
        public bool HasFilter
        {
            get { return !String.IsNullOrEmpty(m_strFilter); }
        }

        /// <summary>
        /// Get the current value of this Aggregated Column
        /// </summary>
        /// <returns>Current Value of Aggregated Column</returns>
        public override System.Object GetValue(Row ReportRow)
        {
            if (ReportRow == null)
                return null;
            // Only group rows hold data to aggregate. Any other row returns the value already
            // stored under this column's name.
            if (ReportRow is GroupRow)
            {
                GroupRow groupRow = ReportRow as GroupRow;
                if (groupRow.Data == null)
                    return null;

                switch (m_eAggregateFunction)
                {
                    case reportAggregateFunctions.reportAFAverage:
                        return this.Average(groupRow);
                    case reportAggregateFunctions.reportAFCount:
                        return this.Count(groupRow);
                    case reportAggregateFunctions.reportAFDistinct:
                        return this.Distinct(groupRow);
                    case reportAggregateFunctions.reportAFMax:
                        return this.Max(groupRow);
                        case reportAggregateFunctions.reportAFMin:
                        return this.Min(groupRow);
                    case reportAggregateFunctions.reportAFSum:
                        return this.Sum(groupRow);
                    default:
                        break;
                }

                // An unknown function yields null rather than an error.
                return null;
            }
            else
                return ReportRow.ColumnValue(this.Name);
        }

        /// <summary>
        /// Get the total value of the report row. A total row without a parent sums the top-level
        /// group rows of the report; otherwise the sibling rows below the parent are summed.
        /// </summary>
        /// <param name="ReportRow">Report Row</param>
        /// <returns>Total value of Report Row</returns>
        public override System.Object GetTotal(TotalRow ReportRow)
        {
            // Rows under a parent add up the values already computed in their sibling rows, except
            // distinct counts, which pool the raw rows of the sibling groups. Total
            // rows among the siblings are skipped so that subtotals are not counted twice. For
            // example, siblings 3 and 4 with a total row give 7.
            if (!CanTotal)
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnNotTotaled, this.Header));
            if (ReportRow.ParentRow != null)
            {
                int childCount = ReportRow.ParentRow.ChildRowCount;
                if (0 < childCount)
                {
                    if (m_eAggregateFunction == reportAggregateFunctions.reportAFDistinct)
                    {
                        List<System.Data.DataRow> siblingRows = null;
                        for (int i = 0; i < childCount; i++)
                        {
                            GroupRow childGroup = ReportRow.ParentRow.ChildRow(i) as GroupRow;
                            if (childGroup == null)
                                continue;
                            if (siblingRows == null)
                                siblingRows = new List<System.Data.DataRow>();
                            siblingRows.AddRange(HasFilter ? GetFilteredRows(childGroup) : childGroup.Data.AsEnumerable());
                        }
                        if (siblingRows != null)
                            return this.ConvertValue(this.GetDistinctCount(siblingRows));
                    }
                    double childTotal = 0;
                    for (int i = 0; i < childCount; i++)
                    {
                        Row childRow = ReportRow.ParentRow.ChildRow(i);
                        if (!(childRow is TotalRow))
                        {
                            object childValue = childRow.ColumnValue(this.Name);
                            if (childValue != null)
                                childTotal += Convert.ToDouble(childValue);
                        }
                    }
                    return this.ConvertValue(childTotal);
                }
                // With no child rows, the total row's own stored value is returned.
                return ReportRow.ColumnValue(this.Name);
            }
            // A distinct count cannot be summed across groups, because a value seen in two groups
            // would count twice. So the raw rows of all top-level groups are pooled and counted
            // once. For example, groups {A,B} and {B,C} give 3, not 4.
            if (m_eAggregateFunction == reportAggregateFunctions.reportAFDistinct)
            {
                // If the Aggregation function is distinct we need to aggregate the data of all
                // group rows and then calculate the distinct count.
                int totalGroupCount = ReportRow.Report.RowCount;
                List<System.Data.DataRow> dataRows = null;
                for (int j = 0; j < totalGroupCount; j++)
                {
                    Row curGroupRow = ReportRow.Report.Rows(j);
                    // Only top-level group rows are included. Nested groups are already contained
                    // in their parents' data.
                    if (curGroupRow.ParentRow == null && curGroupRow is GroupRow)
                    {
                        if (dataRows == null)
                        {
                            if (HasFilter)
                                dataRows = GetFilteredRows(curGroupRow as GroupRow).ToList();
                            else
                                dataRows = (curGroupRow as GroupRow).Data.ToList();
                        }
                        else
                        {
                            if (HasFilter)
                                dataRows.AddRange(GetFilteredRows(curGroupRow as GroupRow).ToList());
                            else
                                dataRows.AddRange((curGroupRow as GroupRow).Data.AsEnumerable());
                        }
                    }
                }
                // If the report has no top-level group rows, dataRows stays null and the
                // distinct count is zero.
                return this.ConvertValue(null == dataRows ? 0 : this.GetDistinctCount(dataRows));
            }
            else
            {
                // Sum, count, min, max and average totals all add the top-level group values. For
                // min, max and average this is a sum of per-group results, not a recomputed
                // statistic.
                int totalGroupCount = ReportRow.Report.RowCount;
                double total = 0;
                object curObj = null;
                for (int j = 0; j < totalGroupCount; j++)
                {
                    Row curGroupRow = ReportRow.Report.Rows(j);
                    if (curGroupRow.ParentRow == null && curGroupRow is GroupRow)
                    {
                        curObj = curGroupRow.ColumnValue(this.Name);
                        if (curObj != null)
                            total += Convert.ToDouble(curObj);
                    }
                }
                return this.ConvertValue(total);
            }
        }
        #endregion

        #region private

        /// <summary>
        /// This method converts the aggregate function description in the taskDefinition file
        /// to the reportAggregateFunctions enumeration for use in the engine.
        /// </summary>
        /// <param name="strAggregateFunction">Aggregate function description in the task definition file</param>
        /// <returns>Corresponding reportAggregateFunctions enumeration for the string</returns>
        private reportAggregateFunctions AggregateFunctionFromString(string strAggregateFunction)
        {
            // A null string throws here, because Length is read before any null check.
            if (strAggregateFunction.Length <= 0)
                return reportAggregateFunctions.reportAFUnknown;
            // Matching is case-insensitive. Anything unrecognised maps to reportAFUnknown.
            switch (strAggregateFunction.ToUpper())
            {
                case "SUM":
                    return reportAggregateFunctions.reportAFSum;
                case "MAX":
                    return reportAggregateFunctions.reportAFMax;
                case "MIN":
                    return reportAggregateFunctions.reportAFMin;
                case "COUNT":
                    return reportAggregateFunctions.reportAFCount;
                case "AVERAGE":
                    return reportAggregateFunctions.reportAFAverage;
                case "DISTINCT":
                    return reportAggregateFunctions.reportAFDistinct;
                default:
                    return reportAggregateFunctions.reportAFUnknown;
            }
        }

        /// <summary>
        /// Determine whether or not the specified field type can be used with an AggregatedColumn
        /// </summary>
        /// <param name="eFieldType">ESRI.ArcGIS.Geodatabase.esriFieldType</param>
        /// <returns>True if the field type can be used with an Aggregated Column, otherwise false.</returns>
        private bool IsValidFieldType(esriFieldType eFieldType)
        {
            // OID is treated as numeric. Date, string, GUID and geometry types are rejected.
            if (esriFieldType.esriFieldTypeDouble == eFieldType ||
                esriFieldType.esriFieldTypeInteger == eFieldType ||
                esriFieldType.esriFieldTypeOID == eFieldType ||
                esriFieldType.esriFieldTypeSingle == eFieldType ||
                esriFieldType.esriFieldTypeSmallInteger == eFieldType)
                return true;
            return false;
        }

        /// <summary>
        /// Applies the filter to a group's rows. A filter of the form Distinct(field) is not a
        /// predicate: it keeps one row per distinct value of that field. Every other filter is
        /// translated to a Dynamic LINQ predicate.
        /// </summary>
        private IEnumerable<System.Data.DataRow> GetFilteredRows(GroupRow groupRow)
        {
            // Callers must check HasFilter first, because m_strFilter is dereferenced without a
            // null check.
            if (groupRow == null) throw new ArgumentNullException("groupRow");
            if (this.m_strFilter.StartsWith("Distinct(", StringComparison.InvariantCultureIgnoreCase) && this.m_strFilter.EndsWith(")"))
            {
                int start = m_strFilter.IndexOf("(");
                start++;
                int end = m_strFilter.LastIndexOf(")");
                // For "Distinct(NAME)", start is the index after "(" and end is the last ")", so
                // fieldName is "NAME".
                string fieldName = m_strFilter.Substring(start, end - start);

                string qualifiedName = groupRow.Report.DataSource.GetFullyQualifiedFieldName(fieldName);
                DataRowComparer comparer = new DataRowComparer(qualifiedName);
                IEnumerable<System.Data.DataRow> result = groupRow.Data.Distinct(comparer);
                return result;
            }
            // The predicate string is cached per column. If the same column is used with a
            // different data source, the first source's field names are kept.
            return groupRow.Data.AsQueryable().Where(this.GetFilterPredicate(groupRow.Report.DataSource)).AsEnumerable();
        }

        private int GetDistinctCount(GroupRow groupRow)
        {
            if (groupRow == null) throw new ArgumentNullException("groupRow");

            // Distinctness is on this column's own data field, and it applies after any filter,
            // including a Distinct(field) filter.
            DataRowComparer comparer = new DataRowComparer(this.QualifiedDataFieldName);
            IEnumerable<System.Data.DataRow> filteredRows = null;
            if (HasFilter)
                filteredRows = GetFilteredRows(groupRow).Distinct(comparer);
            else
                filteredRows = groupRow.Data.Distinct(comparer);

            int rowCount = 0;
            string dataFieldName = this.QualifiedDataFieldName;
            foreach (System.Data.DataRow row in filteredRows)
            {
                // Rows whose field is DBNull or null are not counted, so a group where every value
                // is empty gives 0.
                if (false == row[dataFieldName] is System.DBNull && row[dataFieldName] != null)
                    rowCount++;
            }
            return rowCount;
        }

        /// <summary>
        /// Used for report totals over rows pooled from many groups. The caller has already applied
        /// any filter to each group.
        /// </summary>
        private int GetDistinctCount(List<System.Data.DataRow> listOfRows)
        {
            if (listOfRows == null) throw new ArgumentNullException("listOfRows");

            DataRowComparer comparer = new DataRowComparer(this.QualifiedDataFieldName);
            IEnumerable<System.Data.DataRow> filteredRows = listOfRows.Distinct(comparer);

            int rowCount = 0;
            string dataFieldName = this.QualifiedDataFieldName;
            foreach (System.Data.DataRow row in filteredRows)
            {
                if (false == row[dataFieldName] is System.DBNull && row[dataFieldName] != null)
                    rowCount++;
            }
            return rowCount;
        }

        /// <summary>
        /// Translates a filter such as "[Len] &gt; 5" into a Dynamic LINQ predicate of the form
        /// Field&lt;System.Double&gt;("TABLE.LEN") &gt; 5. Bracketed names are resolved to fully
        /// qualified names and typed from the data source. All other text is copied as written.
        /// </summary>
        private string GetFilterPredicate(ReportDataSource rptDataSource)
        {
            if (rptDataSource == null) throw new ArgumentNullException("rptDataSource");
            // The cached translation is returned until the Filter setter clears it.
            if (!String.IsNullOrEmpty(m_strFilterPredicate))
                return m_strFilterPredicate;

            char curDelimiter = '\0';
            char curCharacter = '\0';
            bool inBrackets = false;

            // This string builder will contain the dynamically-generated lambda into which the
            // filter expression has been translated.
            StringBuilder strBuilder = new StringBuilder();

            // This string builder will contain the characters of individual field tokens while they are
            // being parsed. They are cleared for every field name, and the contents are copied to the
            // lambda string builder after a fully-qualified version of the name has been discovered.
            StringBuilder strFieldName = new StringBuilder();

            char[] filterChars = m_strFilter.ToCharArray();
            for (int i = 0; i < filterChars.Length; i++)
            {
                char curChar = filterChars[i];

                // check for the opening bracket
                if ('[' == curChar)
                {
                    // if there is an opening bracket ][ must be empty at this point
                    if (curDelimiter != '\0')
                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg1, i.ToString(), m_strFilter));
                    // Brackets cannot nest. A second "[" before a "]" throws.
                    curDelimiter = curChar;
                    inBrackets = true;
                }
                else if (']' == curChar)
                {
                    // if there isn't an opening bracket before the closing bracket
                    // then the expression is invalid
                    if (curDelimiter != '[')
                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg2, i.ToString(), m_strFilter));
                    curDelimiter = (char)'\0';
                    // curCharacter is reset here but never set, so only curDelimiter detects an
                    // unclosed bracket.
                    curCharacter = (char)'\0';
                    inBrackets = false;

                    // get the fully qualified field name from the datasource property on the report object and 
                    // also determine the type of the column.
                    string fullyQualifiedfieldName = rptDataSource.GetFullyQualifiedFieldName(strFieldName.ToString());
                    esriFieldType eft = rptDataSource.FieldType(fullyQualifiedfieldName);
                    // The generic type must match the column's CLR type, because DataRow.Field<T>
                    // throws on a mismatched cast.
                    strBuilder.Append("Field<" + ReportUtilities.TypeFromESRIFieldType(eft, true).FullName + ">(\"" + fullyQualifiedfieldName + "\")");
                    strFieldName.Remove(0, strFieldName.Length);
                }
                else
                {
                    if (inBrackets)
                        strFieldName.Append(curChar);
                    else
                        strBuilder.Append(curChar);
                }
            }

            // this logic runs if there is some kind of error while parsing the filter
            if (curDelimiter != '\0' || curCharacter != '\0')
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg3, m_strFilter));

            m_strFilterPredicate = strBuilder.ToString();
            return m_strFilterPredicate;
        }
        #endregion

        #region Aggregate Functions

        private object Min(GroupRow ReportRow)
        {
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> filteredRows = this.GetFilteredRows(ReportRow);
                // DBNull becomes null so that LINQ Min skips empty values instead of comparing
                // DBNull with numbers. An empty group or one that is all null gives null.
                return this.ConvertValue(filteredRows.Min(row => DBNull.Value != row[this.QualifiedDataFieldName] ? row[this.QualifiedDataFieldName] : null));
            }
            else
            {
                return this.ConvertValue(ReportRow.Data.Min(row => DBNull.Value != row[this.QualifiedDataFieldName] ? row[this.QualifiedDataFieldName] : null));
            }
        }

        private object Max(GroupRow ReportRow)
        {
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> filteredRows = this.GetFilteredRows(ReportRow);
                return this.ConvertValue(filteredRows.Max(row => DBNull.Value != row[this.QualifiedDataFieldName] ? row[this.QualifiedDataFieldName] : null));
            }
            else
            {
                return this.ConvertValue(ReportRow.Data.Max(row => DBNull.Value != row[this.QualifiedDataFieldName] ? row[this.QualifiedDataFieldName] : null));
            }
        }

        private object Count(GroupRow ReportRow)
        {
            int count = 0;
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> filteredRows = this.GetFilteredRows(ReportRow);
                // Count ignores DBNull values, so it counts non-empty values, not rows.
                count = filteredRows.Count(row => row[this.QualifiedDataFieldName] != DBNull.Value);
            }
            else
            {
                count = ReportRow.Data.Count(row => row[this.QualifiedDataFieldName] != DBNull.Value);
            }
            return this.ConvertValue(count);
        }

        private object Sum(GroupRow ReportRow)
        {
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> filteredRows = this.GetFilteredRows(ReportRow);
                // Summing as double? means empty values are skipped. A group with all nulls sums
                // to 0, not null.
                return this.ConvertValue(filteredRows.Sum(row => DBNull.Value != row[this.QualifiedDataFieldName] ? Convert.ToDouble(row[this.QualifiedDataFieldName]) : (double?)null));
            }
            else
            {
                return this.ConvertValue(ReportRow.Data.Sum(row => DBNull.Value != row[this.QualifiedDataFieldName] ? Convert.ToDouble(row[this.QualifiedDataFieldName]) : (double?)null));
            }
        }

        private object Average(GroupRow ReportRow)
        {
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> filteredRows = this.GetFilteredRows(ReportRow);
                // Average over double? excludes nulls from both the sum and the divisor. For
                // example, 2, null and 4 give 3. All nulls give null.
                return this.ConvertValue(filteredRows.Average(row => DBNull.Value != row[this.QualifiedDataFieldName] ? Convert.ToDouble(row[this.QualifiedDataFieldName]) : (double?)null));
            }
            else
            {
                return this.ConvertValue(ReportRow.Data.Average(row => DBNull.Value != row[this.QualifiedDataFieldName] ? Convert.ToDouble(row[this.QualifiedDataFieldName]) : (double?)null));
            }
        }

        private object Distinct(GroupRow ReportRow)
        {
            return this.ConvertValue(this.GetDistinctCount(ReportRow));
        }

        #endregion // Aggregate Functions
    }
}
