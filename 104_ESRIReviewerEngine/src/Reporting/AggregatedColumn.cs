/*
 * Computes per-group aggregates (average, count, distinct count, max, min or sum) over a numeric
 * report column, and the totals of those aggregates for total rows. A column is built either from
 * explicit arguments or from an XML element whose AGGREGATE child supplies FUNCTION and FILTER,
 * and both paths reject non-numeric field types. GetValue picks a helper by the stored function,
 * and that helper reads the group's DataRows, narrowed through GetFilteredRows when a filter is
 * set. A filter is either a Distinct(field) form that keeps one row per field value, or a
 * bracketed-field expression that GetFilterPredicate rewrites into a Dynamic LINQ predicate and
 * caches until Filter is assigned again.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Linq.Dynamic.Core;
using System.Text;

namespace ESRI.Reviewer.Engine.Reporting
{
	/// <summary>
	/// AggregatedColumn is a report column that represents an aggregation, e.g. Sum, Max, Count of data
	/// </summary>
    public class AggregatedColumn : DataColumn
    {
       	#region Member Variables
		
        /// <summary>
        /// Raw filter text as supplied; null or empty means the helpers aggregate every row of the
        /// group.
        /// </summary>
        private string m_strFilter = null;
        /// <summary>
        /// Cached Dynamic LINQ translation of m_strFilter. An empty string means it has not been
        /// built yet for the current filter text.
        /// </summary>
        private string m_strFilterPredicate = null;
        /// <summary>
        /// Selected aggregate. From XML it becomes reportAFUnknown when the FUNCTION text is empty
        /// or unrecognised, and GetValue then returns null.
        /// </summary>
        private reportAggregateFunctions m_eAggregateFunction;
		
		#endregion
		
		#region Constructor
        /// <summary>
        /// Constructor for AggregatedColumn.
        /// </summary>
        /// <param name="strColumnName">Name of the column.</param>
        /// <param name="strDataFieldName">Name of the data field.</param>
        /// <param name="strDataTableName">Name of the data table.</param>
        /// <param name="eDataType"><see cref="ESRI.ArcGIS.Geodatabase.esriFieldType">esriFieldType.</see></param>
        /// <param name="eFunction"><see cref="reportAggregateFunctions">reportAggregateFunction.</see></param>
        public AggregatedColumn(string strColumnName, string strDataFieldName, string strDataTableName, ESRI.ArcGIS.Geodatabase.esriFieldType eDataType, reportAggregateFunctions eFunction)
            : base(strColumnName, strDataFieldName, strDataTableName, reportColumnType.reportCTAggregateColumn, eDataType)
        {
            m_eAggregateFunction = eFunction;
            // Only integer, small integer, single, double and OID fields pass, so any other type
            // aborts construction.
            if (!IsValidFieldType(this.esriDataType))
            {
                throw new Exception(ReviewerEngineDotNet.ReportingAggregateColumnInvalidType);
            }
        }
        /// <summary>
        /// Constructor for composing AggregatedColumn from XElement.
        /// <see cref="ESRI.Reviewer.Engine.Reporting.AggregatedColumn.AggregatedColumn">AggregatedColumn</see>
        /// <see cref="System.Xml.Linq.XElement">XElement</see>
        /// </summary>
        /// <param name="columnElement">XElement containing an AggregatedColumn.</param>
        public AggregatedColumn(XElement columnElement)
            : base(columnElement)
        {
            // Descendants walks the whole subtree, so an AGGREGATE element is found at any depth
            // under the column element. Names compare case-insensitively, and when an element
            // repeats, the last one read wins.
            foreach (XElement element in columnElement.Descendants())
            {
                switch (element.Name.LocalName.ToUpperInvariant())
                {
                    case "AGGREGATE":
                        {
                            foreach (XElement aggregateElement in element.Descendants())
                            {
                                switch (aggregateElement.Name.LocalName.ToUpperInvariant())
                                {
                                    case "FUNCTION":
                                        // Matching is case-insensitive, so "sum" and "SUM" both
                                        // select reportAFSum.
                                        this.m_eAggregateFunction = AggregateFunctionFromString(aggregateElement.Value);
                                        break;
                                    case "FILTER":
                                        // Assigning through the property rather than the field
                                        // also clears the cached predicate.
                                        this.Filter = aggregateElement.Value;
                                        break;
                                }
                            }
                            break;
                        }

                    default:
                        break;
                }
            }
            // The check uses the data type that the base constructor read from the same element.
            if (!IsValidFieldType(this.esriDataType))
            {
                throw new Exception(ReviewerEngineDotNet.ReportingAggregateColumnInvalidType);
            }
        }
		#endregion
		#region Public Methods
        /// <summary>
        /// Gets the AggregateFunction.
        /// </summary>
        public reportAggregateFunctions AggregateFunction
        {
            get
            {
                return this.m_eAggregateFunction;
            }
        }
        /// <summary>
        /// Sets and returns the filter.
        /// </summary>
        /// <returns><see cref="string">string.</see> that contains a filter clause.</returns>
        public string Filter
        {
            get { return m_strFilter; }
            set 
            {
                m_strFilter = value;
                // Emptying the cache makes the next GetFilterPredicate call translate the new text
                // instead of reusing a predicate built from the old one.
                m_strFilterPredicate = "";
            }
        }
        /// <summary>
        /// Returns true if column contains a valid filter.
        /// </summary>
        /// <returns>
        /// <see cref="bool">boolean.</see> 
        /// Returns true if filter clause is not empty.
        /// Returns false if filter clause is empty.
        /// </returns>
        public bool HasFilter
        {
            get
            {
                // Whitespace-only text counts as a filter and is passed on to GetFilteredRows.
                return !string.IsNullOrEmpty(m_strFilter);
            }
        }
		#endregion
		#region Overridden Methods
        /// <summary>
        /// Depending on report row type, returns value of the AggregateFunction(AFAverage, AFCount, AFDistinct, AFMax, AFMin, AFSum) used.
        /// </summary>
        /// <param name="ReportRow"><see cref="ESRI.Reviewer.Engine.Reporting.Row">Row</see> in the report.</param>
        /// <returns><see cref="object">object.</see></returns>
        public override object GetValue(Row ReportRow)
        {
            if (ReportRow == null)
            {
                return null;
            }
            // Detail rows carry their own stored value for this column. Only group rows are
            // aggregated over their underlying DataRows.
            if (!(ReportRow is GroupRow))
            {
                return ReportRow.ColumnValue(Name);
            }
            GroupRow grpRow = ReportRow as GroupRow;

            if (grpRow.Data == null)
            {
                return null;
            }

            // Each helper returns its result through ConvertValue; an unknown function yields
            // null.
            switch (m_eAggregateFunction)
            {
                case reportAggregateFunctions.reportAFAverage:
                    return Average(grpRow);
                case reportAggregateFunctions.reportAFCount:
                    return Count(grpRow);
                case reportAggregateFunctions.reportAFDistinct:
                    return Distinct(grpRow);
                case reportAggregateFunctions.reportAFMax:
                    return Max(grpRow);
                case reportAggregateFunctions.reportAFMin:
                    return Min(grpRow);
                case reportAggregateFunctions.reportAFSum:
                    return Sum(grpRow);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Returns valus of the row, using the AggregateFunction given.
        /// </summary>
        /// <param name="ReportRow"><see cref="Row">Row</see> in a report.</param>
        /// <returns><see cref="object">object</see>otal value of the report row.</returns>
        public override object GetTotal(TotalRow ReportRow)
        {
            // Columns that cannot be totalled throw, with the column header in the message.
            if (!CanTotal)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingColumnNotTotaled, Header));
            }
            
            // A total row without a parent is the grand total. It is built from every top-level
            // row of the report that is a group row.
            if (null == ReportRow.ParentRow)
            {
                // Distinct counts cannot be added group by group: with values {1,2} in one group
                // and {2,3} in another, adding gives 4, while pooling the rows and counting once
                // gives 3.
                if (reportAggregateFunctions.reportAFDistinct == this.m_eAggregateFunction)
                {
                    int nRows = ReportRow.Report.RowCount;
                    // This stays null when there is no top-level group row, and the distinct
                    // count is then zero.
                    List<System.Data.DataRow> rowListRW = null;
                    for (int i = 0; i < nRows; i++)
                    {
                        Row childRow = ReportRow.Report.Rows(i);
                        if (null == childRow.ParentRow)
                        {
                            if (childRow is GroupRow)
                            {
                                if (null == rowListRW)
                                {
                                    // The first top-level group seeds the list and later groups
                                    // append to it. With a filter, only each group's filtered rows
                                    // are pooled.
                                    rowListRW = HasFilter ? (GetFilteredRows(childRow as GroupRow)).ToList() : ((childRow as GroupRow).Data).ToList();
                                }
                                else
                                {
                                    if (HasFilter)
                                    {
                                        rowListRW.AddRange((GetFilteredRows(childRow as GroupRow)).ToList());
                                    }
                                    else
                                    {
                                        rowListRW.AddRange((childRow as GroupRow).Data.AsEnumerable());
                                    }
                                }
                            }
                        }
                    }
                    // With no top-level group row the list stays null and the total is zero.
                    return ConvertValue(null == rowListRW ? 0 : GetDistinctCount(rowListRW));
                }
                else
                {
                    // For every other function the grand total adds the value each top-level group
                    // row shows for this column, skipping nulls. For example, groups showing 3 and
                    // 5 give 8.
                    int nRows = ReportRow.Report.RowCount;
                    double nSum = 0.0;
                    for (int i = 0; i < nRows; i++)
                    {
                        Row childRow = ReportRow.Report.Rows(i);
                        if (null == childRow.ParentRow)
                        {
                            if (childRow is GroupRow)
                            {
                                object value = childRow.ColumnValue(Name);
                                if (null != value)
                                {
                                    // Values are accumulated as double whatever the field type, so
                                    // integer and floating values can be added together before
                                    // ConvertValue.
                                    nSum = nSum + Convert.ToDouble(value);
                                }
                            }
                        }
                    };
                    return ConvertValue(nSum);
                }
            }

            // A subtotal adds the values of its parent's non-total children, except distinct
            // counts, which pool the raw rows of the sibling groups.
            int nChildRows = ReportRow.ParentRow.ChildRowCount;

            // With no children there is nothing to combine, and the row's own stored value is
            // returned at the end.
            if (0 < nChildRows)
            {
                if (reportAggregateFunctions.reportAFDistinct == this.m_eAggregateFunction)
                {
                    List<System.Data.DataRow> siblingRows = null;
                    for (int i = 0; i < nChildRows; i++)
                    {
                        GroupRow childGroup = ReportRow.ParentRow.ChildRow(i) as GroupRow;
                        if (null == childGroup)
                            continue;
                        if (null == siblingRows)
                            siblingRows = new List<System.Data.DataRow>();
                        siblingRows.AddRange(HasFilter ? GetFilteredRows(childGroup) : childGroup.Data.AsEnumerable());
                    }
                    // If no sibling is a group row the list stays null, and control falls through
                    // to the additive loop below.
                    if (null != siblingRows)
                        return ConvertValue(GetDistinctCount(siblingRows));
                }
                double value = 0.0;
                for (int i = 0; i < nChildRows; i++)
                {
                    Row childRow = ReportRow.ParentRow.ChildRow(i);
                    // Total rows among the siblings are skipped, so a nested subtotal is not added
                    // on top of the values it already summarises.
                    if (!(childRow is TotalRow))
                    {
                        object childValue = childRow.ColumnValue(Name);
                        if (null != childValue)
                        {
                            value += Convert.ToDouble(childValue);
                        }
                    }
                }
                return ConvertValue(value);
            }

            // Reached only when the parent has no child rows.
            return ReportRow.ColumnValue(Name);
        }
		#endregion

        #region Helper Methods
        /// <summary>
        /// Maps FUNCTION text to the enum without case sensitivity. Empty or unknown text gives
        /// reportAFUnknown rather than an exception.
        /// </summary>
        private reportAggregateFunctions AggregateFunctionFromString(String strAggregateFunction)
        {
            if (0 >= strAggregateFunction.Length)
            {
                return reportAggregateFunctions.reportAFUnknown;
            }
            switch (strAggregateFunction.ToUpperInvariant())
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
                    break;
            }
            return reportAggregateFunctions.reportAFUnknown;
        }

        /// <summary>
        /// Accepts integer, double, single, small integer and OID types; every other type is
        /// rejected.
        /// </summary>
        private bool IsValidFieldType(ESRI.ArcGIS.Geodatabase.esriFieldType eFieldType)
        {
            if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger == eFieldType)
                return true;
            if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDouble == eFieldType)
                return true;
            if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeSingle == eFieldType)
                return true;
            if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeSmallInteger == eFieldType)
                return true;
            if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeOID == eFieldType)
                return true;
            return false;
        }

        /// <summary>
        /// Treats two rows as equal when the named column holds equal values by object.Equals, so
        /// LINQ Distinct keeps the first row seen for each value.
        /// </summary>
        class DataRowComparer: IEqualityComparer<System.Data.DataRow>
        {
            private string m_strColumnName;
            public DataRowComparer(string strColumnName)
            {
                m_strColumnName = strColumnName;
            }

            #region IEqualityComparer<DataRow> Members

            public bool Equals(System.Data.DataRow x, System.Data.DataRow y)
            {
                return object.Equals(x[this.m_strColumnName], y[this.m_strColumnName]);
            }

            public int GetHashCode(System.Data.DataRow obj)
            {
                object value = obj[this.m_strColumnName];
                // The hash comes from the same value Equals compares, so equal rows hash alike.
                // DBNull.Value is a single instance, so all null rows collapse into one.
                return value == null ? 0 : value.GetHashCode();
            }

            #endregion
        }

        /// <summary>
        /// Callers check HasFilter first, so the filter text here is non-empty. The result is
        /// enumerated lazily.
        /// </summary>
        IEnumerable<System.Data.DataRow> GetFilteredRows(GroupRow groupRow)
        {
            if (null == groupRow)
            {
                throw new ArgumentNullException("groupRow");
            }

            // For example, "distinct(STATUS)" takes "STATUS" from between the first "(" and the
            // last ")". The prefix test ignores case, and the text must end exactly with ")".
            if(m_strFilter.StartsWith("Distinct(",StringComparison.InvariantCultureIgnoreCase) && m_strFilter.EndsWith(")"))
            {
                int nPos1 = m_strFilter.IndexOf("(");
                nPos1++;
                int nPos2 = m_strFilter.LastIndexOf(")");
                string strFieldToTest = m_strFilter.Substring(nPos1,nPos2 - nPos1);
                // The bare field name is qualified by the data source before rows are compared,
                // because the rows are indexed by qualified names.
                DataRowComparer dr = new DataRowComparer(groupRow.Report.DataSource.GetFullyQualifiedFieldName(strFieldToTest));
                return groupRow.Data.Distinct(dr);
            }
            else
            {
                // Any other filter is applied as a Dynamic LINQ string predicate to each DataRow
                // of the group.
                return groupRow.Data.AsQueryable().Where(GetFilterPredicate(groupRow.Report.DataSource)).AsEnumerable();
            }
        }

        /// <summary>
        /// Counts distinct non-null values of this column in a group. For example, the values 5, 5,
        /// 7 and DBNull collapse to 5, 7 and DBNull, and the DBNull row is not counted, giving 2.
        /// </summary>
        int GetDistinctCount(GroupRow groupRow)
        {
            if (null == groupRow)
            {
                throw new ArgumentNullException("groupRow");
            }
            DataRowComparer dr = new DataRowComparer(QualifiedDataFieldName);
            IEnumerable<System.Data.DataRow> filteredList = null;
            if (HasFilter)
            {
                // With a Distinct(other) filter, rows are first made unique on that other field
                // and then on this column.
                filteredList = GetFilteredRows(groupRow).Distinct(dr);
            }
            else
            {
                filteredList = (groupRow.Data).Distinct(dr);
            }
            int distinctCount = 0;
            string strColumnName = QualifiedDataFieldName;
            foreach (System.Data.DataRow rw in filteredList)
            {
                if (!(rw[strColumnName] is DBNull) && null != rw[strColumnName])
                {
                    distinctCount++;
                }
            }
            return distinctCount;
        }

        /// <summary>
        /// Same count over rows that are already pooled. Any filtering has been done by the caller.
        /// </summary>
        int GetDistinctCount(List<System.Data.DataRow> listOfRows)
        {
            if (null == listOfRows)
            {
                throw new ArgumentNullException("listOfRows");
            }
            DataRowComparer dr = new DataRowComparer(QualifiedDataFieldName);
            IEnumerable<System.Data.DataRow> filteredList = null;
            filteredList = listOfRows.Distinct(dr);
            int distinctCount = 0;
            string strColumnName = QualifiedDataFieldName;
            foreach (System.Data.DataRow rw in filteredList)
            {
                if (!(rw[strColumnName] is DBNull) && null != rw[strColumnName])
                {
                    distinctCount++;
                }
            }
            return distinctCount;
        }

        /// <summary>
        /// Rewrites each [Name] into Field&lt;T&gt;("qualified name"), where T is the .NET type
        /// that ReportUtilities maps from the field's ESRI type, and copies every character outside
        /// brackets as it stands. For example, "[A] &gt; 3" becomes Field&lt;T&gt;("qualified A")
        /// &gt; 3.
        /// </summary>
        string GetFilterPredicate(ReportDataSource rptDataSource)
        {
            if (null == rptDataSource)
            {
                throw new ArgumentNullException("rptDataSource");
            }

            // The translation is reused until the Filter setter empties the cache.
            if (!string.IsNullOrEmpty(m_strFilterPredicate))
            {
                return m_strFilterPredicate;
            }

            // chPreviousGliph holds '[' while a name is open and '\0' outside one.
            char chPreviousGliph = '\0';
            char chNextGliph = '\0';
            bool bExtractingName = false;

            StringBuilder sbPredicate = new StringBuilder();
            StringBuilder sbFieldName = new StringBuilder();

            char[] filter = m_strFilter.ToCharArray();
            for (int nPos = 0; nPos < filter.Length; nPos++)
            {
                char ch = filter[nPos];

                if ('[' == ch)
                {
                    // A second '[' before the first is closed throws, reporting its position.
                    if ('\0' != chPreviousGliph)
                    {
                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg1, nPos.ToString(), m_strFilter));
                    }
                    chPreviousGliph = ch;
                    bExtractingName = true;
                }
                else if (']' == ch)
                {
                    // A ']' without an open '[' throws.
                    if ('[' != chPreviousGliph)
                    {
                        throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg2, nPos.ToString(), m_strFilter));
                    }
                    chPreviousGliph = '\0';
                    chNextGliph = '\0';
                    bExtractingName = false;
                    string strFieldName = rptDataSource.GetFullyQualifiedFieldName(sbFieldName.ToString());
                    ESRI.ArcGIS.Geodatabase.esriFieldType eFieldType = rptDataSource.FieldType(strFieldName);
                    sbPredicate.Append("Field<" + ReportUtilities.TypeFromESRIFieldType(eFieldType, true).FullName + ">(\"" + strFieldName + "\")");
                    // Clears the name buffer so the next bracketed name starts empty.
                    sbFieldName.Remove(0, sbFieldName.Length);
                }
                else
                {
                    if (bExtractingName)
                    {
                        sbFieldName.Append(ch);
                    }
                    else
                    {
                        sbPredicate.Append(ch);
                    }
                }
            }
            // An unclosed '[' at the end of the text throws.
            if ('\0' != chPreviousGliph || '\0' != chNextGliph)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingInvalidExpressionMsg3, m_strFilter));
            }
            m_strFilterPredicate = sbPredicate.ToString();
            return m_strFilterPredicate;
        }

        /// <summary>
        /// DBNull is mapped to null, and LINQ Min over a reference type skips nulls, so only real
        /// values are compared. An empty or all-null group gives null.
        /// </summary>
        object Min(GroupRow ReportRow)
        {
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> subsetToInspect = GetFilteredRows(ReportRow);

                return ConvertValue(subsetToInspect.Min(row => DBNull.Value == row[QualifiedDataFieldName] ? null : row[QualifiedDataFieldName]));
            }
            return ConvertValue(ReportRow.Data.Min(row => DBNull.Value == row[QualifiedDataFieldName] ? null : row[QualifiedDataFieldName]));
        }

        object Max(GroupRow ReportRow)
        {
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> subsetToInspect = GetFilteredRows(ReportRow);

                return ConvertValue(subsetToInspect.Max(row => DBNull.Value == row[QualifiedDataFieldName] ? null : row[QualifiedDataFieldName]));
            }
            return ConvertValue(ReportRow.Data.Max(row => DBNull.Value == row[QualifiedDataFieldName] ? null : row[QualifiedDataFieldName]));
        }

        /// <summary>
        /// Counts the rows whose field is not DBNull, so an empty group gives 0.
        /// </summary>
        object Count(GroupRow ReportRow)
        {
            int count = 0;
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> subsetToInspect = GetFilteredRows(ReportRow);

                count = subsetToInspect.Count(row => row[QualifiedDataFieldName] != DBNull.Value);
                return ConvertValue(count);
            }

            count = ReportRow.Data.Count(row => row[QualifiedDataFieldName] != DBNull.Value);
            return ConvertValue(count);
        }

        /// <summary>
        /// The nullable-double Sum skips nulls and gives 0 for an empty or all-null group.
        /// </summary>
        object Sum(GroupRow ReportRow)
        {
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> subsetToInspect = GetFilteredRows(ReportRow);

                return ConvertValue(subsetToInspect.Sum(row => DBNull.Value == row[QualifiedDataFieldName] ? null : (Double?)Convert.ToDouble(row[QualifiedDataFieldName])));
            }
            return ConvertValue(ReportRow.Data.Sum(row => DBNull.Value == row[QualifiedDataFieldName] ? null : (Double?)Convert.ToDouble(row[QualifiedDataFieldName])));
        }
        
        /// <summary>
        /// The nullable Average skips nulls, so 2, DBNull and 4 average to 3, not 2. An empty or
        /// all-null set gives null.
        /// </summary>
        object Average(GroupRow ReportRow)
        {
            if (this.HasFilter)
            {
                IEnumerable<System.Data.DataRow> subsetToInspect = GetFilteredRows(ReportRow);

                return ConvertValue(subsetToInspect.Average(row => DBNull.Value == row[QualifiedDataFieldName] ? null : (Double?)Convert.ToDouble(row[QualifiedDataFieldName])));
            }
            return ConvertValue(ReportRow.Data.Average(row => DBNull.Value == row[QualifiedDataFieldName] ? null : (Double?)Convert.ToDouble(row[QualifiedDataFieldName])));
        }

        object Distinct(GroupRow ReportRow)
        {
            return ConvertValue(GetDistinctCount(ReportRow));
        }
        #endregion

    }
}
