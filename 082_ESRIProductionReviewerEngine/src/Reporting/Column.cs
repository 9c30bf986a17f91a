/*
 * Describes one report column (its name, column type, field data type and display settings) and
 * builds it either from explicit arguments or from a Column XML element. The static GetColumn
 * factory checks the element, reads its single ColumnType child and constructs the matching
 * subclass. Each subclass constructor runs the base XML parse first and then reads its own child
 * elements, which the base switch ignores. GetValue is left for subclasses, while GetTotal sums a
 * numeric column across the report's rows and passes the sum through ConvertValue so totals come
 * back in the column's field type. Column names are stored in upper case after SetColumnName
 * validates them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using System.Xml.Linq;
using System.Data;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// Base class for a column displayed in the report.
    /// </summary>
    public class Column
    {
        #region "Internal vars"

        /// <summary>
        /// Name of this column in the report. This name acts as the column identifier.
        /// </summary>
        private System.String m_strColumnName = "";
        /// <summary>
        /// Format string to use when formatting the value of this column.
        /// </summary>
        private System.String m_strFormat = "";
        /// <summary>
        /// Column type of this column.
        /// </summary>
        private reportColumnType m_eColumnType;
        /// <summary>
        /// esriFieldType of this column.
        /// </summary>
        private esriFieldType m_eDataType;

        #endregion "Internal vars"

        #region "Public vars"

        /// <summary>
        /// Flag to indicate whether this column should be displayed in the report.
        /// </summary>
        public System.Boolean Visible = true;
        /// <summary>
        /// String value of the displayed header of the column.
        /// </summary>
        public System.String Header = "";
        /// <summary>
        /// Background color of the header of this column.
        /// </summary>
        public System.Drawing.Color HeaderBackColor;
        /// <summary>
        /// Font color of the header of this column.
        /// </summary>
        public System.Drawing.Color HeaderFontColor;
        /// <summary>
        /// Height setting for the column.
        /// </summary>
        public System.Int32 Height;
        /// <summary>
        /// Width setting for the column.
        /// </summary>
        public System.Int32 Width;
        /// <summary>
        /// Flag to determine whether text should be wrapped in this column.
        /// </summary>
        public System.Boolean WrapText;
        /// <summary>
        /// Flag to determine whether this column is included in any report totals.
        /// </summary>
        public System.Boolean IncludeInTotals;
        /// <summary>
        /// Horizontal alignment for values within this column.
        /// </summary>
        public reportHorizontalAlignment Alignment;
        /// <summary>
        /// Vertical alignment for values within this column.
        /// </summary>
        public reportVerticalAlignment VerticalAlignment = reportVerticalAlignment.reportVABottom;

        #endregion "Public vars"

        #region "Constructor"

        /// <summary>
        /// Protected constructor to create a new column.
        /// </summary>
        /// <param name="strColumnName">Name of column/report variable associated with column</param>
        /// <param name="eColumnType">Type of column</param>
        /// <param name="eDataType">esriFieldType value of the column</param>
        protected Column(System.String strColumnName, reportColumnType eColumnType, esriFieldType eDataType)
        {
            // Set the internal variables
            this.SetColumnName(strColumnName);
            // The column type is stored as given with no check, unlike the XML path, which rejects
            // an unknown column type.
            this.m_eColumnType = eColumnType;
            // The data type drives both CanTotal and ConvertValue, so it decides whether totals
            // are allowed and what numeric type values and totals are returned as.
            this.m_eDataType = eDataType;
        }

        /// <summary>
        /// Protected constructor to create a new column.
        /// </summary>
        /// <param name="columnElement">XML node representing a Report column object.</param>
        protected Column(XElement columnElement)
        {
            #region "Sanity checks"

            // Checked before the loop because Descendants would otherwise be called on a null
            // reference.
            if (null == columnElement)
            {
                throw new System.ArgumentNullException( "columnElement", System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "columnElement"));
            }

            #endregion "Sanity checks"

            // Descendants walks every nested element in document order, not only direct children,
            // so a matching name anywhere below the column is applied and a later one overwrites
            // an earlier one. Error messages that use this.Name show the stored name only if the
            // NAME element came earlier in the document; before that, Name is still the empty
            // string.
            foreach (XElement child in columnElement.Descendants())
            {
                // Element names are matched case-insensitively by upper-casing the local name, so
                // "ColumnType" and "COLUMNTYPE" reach the same case.
                switch (child.Name.LocalName.ToUpper())
                {
                    case "NAME":
                        {
                            try
                            {
                                // SetColumnName validates and upper-cases the name; its failure is
                                // rethrown with the offending value added. For example, "My Col"
                                // breaks the space rule and the message shows "My Col".
                                SetColumnName(child.Value);
                            }
                            catch (System.Exception ex)
                            {
                                throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingInvalidColumnName, child.Value) + " " + ex.Message);
                            }
                        }
                        break;
                    case "COLUMNTYPE":
                        {
                            // The type is parsed again here even though GetColumn already parsed
                            // it, so a column built directly through a public subclass constructor
                            // gets the same check.
                            m_eColumnType = ReportUtilities.ColumnTypeFromString(child.Value);

                            // Unrecognised text maps to reportCTUnknown, which is treated as
                            // fatal, and the whole element is appended to the message for context.
                            if (reportColumnType.reportCTUnknown == m_eColumnType)
                            {
                                throw new System.Exception(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingColumnTypeInvalid + "\r\n" + child.ToString());
                            }
                            break;
                        }
                    case "VISIBLE":
                        {
                            // Only the text "true" in any letter case gives true; any other value,
                            // including "1", "yes" or an empty element, hides the column.
                            if ("TRUE" == child.Value.ToUpper())
                            {
                                this.Visible = true;
                            }
                            else
                            {
                                this.Visible = false;
                            }
                            break;
                        }
                    case "ALIGNMENT":
                        {
                            this.Alignment = ReportUtilities.HorizontalAlignmentFromString(child.Value);
                            break;
                        }
                    case "VERTICALALIGNMENT":
                        {
                            this.VerticalAlignment = ReportUtilities.VerticalAlignmentFromString(child.Value);
                            break;
                        }
                    case "DISPLAYNAME":
                        {
                            // An empty DISPLAYNAME falls back to a resource placeholder rather
                            // than leaving the header blank.
                            if (0 < child.Value.Length)
                            {
                                this.Header = child.Value;
                            }
                            else
                            {
                                this.Header = ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingColumnHeaderUnset;
                            }
                            break;
                        }
                    case "DATATYPE":
                        {
                            // Unlike DISPLAYNAME, an empty DATATYPE is an error, since the data
                            // type decides whether the column can be totaled and how its values
                            // are converted.
                            if (0 < child.Value.Length)
                            {
                                m_eDataType = ReportUtilities.GetFieldTypeFromString(child.Value);
                            }
                            else
                            {
                                throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingEmptyColumnElement, child.Name.LocalName, this.Name));
                            }
                            break;
                        }
                    case "HEADERBACKCOLOR":
                        {
                            if (0 < child.Value.Length)
                            {
                                System.Drawing.Color c = System.Drawing.Color.Empty;

                                // A value starting with "#" is parsed by
                                // ReportUtilities.ColorFromString; anything else is looked up as a
                                // known color name, so "Red" or "LightGray" work.
                                if (child.Value.StartsWith("#"))
                                {
                                    c = ReportUtilities.ColorFromString(child.Value);
                                }
                                else
                                {
                                    c = System.Drawing.Color.FromName(child.Value);
                                }

                                // Color.FromName returns a color whose four ARGB parts are all
                                // zero when the name is unknown, so that result counts as a failed
                                // parse. Transparent still passes because its red, green and blue
                                // parts are not zero, while a hex value of fully transparent black
                                // is rejected the same way as an unknown name.
                                if ((0 == c.A) && (0 == c.R) && (0 == c.G) && (0 == c.B))
                                {
                                    throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingInvalidColor, child.Value));
                                }

                                this.HeaderBackColor = c;
                            }
                            else
                            {
                                // An empty element resets the header back color to Color.Empty,
                                // meaning no explicit color.
                                this.HeaderBackColor = System.Drawing.Color.Empty;
                            }
                            break;
                        }
                    case "HEADERFONTCOLOR":
                        {
                            // Same hex-or-name parsing and all-zero rejection as HEADERBACKCOLOR,
                            // applied to the header font color.
                            if (0 < child.Value.Length)
                            {
                                System.Drawing.Color c = System.Drawing.Color.Empty;

                                if (child.Value.StartsWith("#"))
                                {
                                    c = ReportUtilities.ColorFromString(child.Value);
                                }
                                else
                                {
                                    c = System.Drawing.Color.FromName(child.Value);
                                }

                                if ((0 == c.A) && (0 == c.R) && (0 == c.G) && (0 == c.B))
                                {
                                    throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingInvalidColor, child.Value));
                                }

                                this.HeaderFontColor = c;
                            }
                            else
                            {
                                this.HeaderFontColor = System.Drawing.Color.Empty;
                            }
                            break;
                        }
                    case "HEIGHT":
                        {
                            System.Int32 iValue;
                            // TryParse rejects non-integer text such as "12.5" or "abc". Zero is
                            // accepted and only negative numbers fail, so the valid range is 0
                            // through Int32.MaxValue.
                            if (System.Int32.TryParse(child.Value, out iValue))
                            {
                                if (0 > iValue)
                                {
                                    throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingColumnHeightNegative, this.Name));
                                }
                                else
                                {
                                    this.Height = iValue;
                                }
                            }
                            else
                            {
                                throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingInvalidIntegerValue, child.Name.LocalName));
                            }
                            break;
                        }
                    case "WIDTH":
                        {
                            Int32 iValue;
                            // Same integer rule as HEIGHT: any whole number from zero up is
                            // stored, while negatives and non-numeric text throw.
                            if (Int32.TryParse(child.Value, out iValue))
                            {
                                if (0 > iValue)
                                {
                                    throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingColumnWidthNegative, this.Name));
                                }
                                else
                                {
                                    this.Width = iValue;
                                }
                            }
                            else
                            {
                                throw new System.Exception(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingInvalidIntegerValue.Replace("%0", child.Name.LocalName));
                            }
                            break;
                        }
                    case "WRAPTEXT":
                        {
                            // Only "true" in any case turns wrapping on; every other value turns
                            // it off.
                            if ("TRUE" == child.Value.ToUpper())
                            {
                                this.WrapText = true;
                            }
                            else
                            {
                                this.WrapText = false;
                            }
                            break;
                        }
                    case "FORMAT":
                        {
                            try
                            {
                                // Goes through the Format property setter, which stores the text
                                // unchanged; nothing checks that it is a usable format string.
                                this.Format = child.Value;
                            }
                            catch (System.Exception ex)
                            {
                                throw ex;
                            }
                            break;
                        }
                    case "INCLUDEINTOTALS":
                        {
                            // As with VISIBLE, only "true" in any case sets the flag. GetTotal
                            // itself decides by CanTotal and does not read this flag.
                            if ("TRUE" == child.Value.ToUpper())
                            {
                                this.IncludeInTotals = true;
                            }
                            else
                            {
                                this.IncludeInTotals = false;
                            }
                            break;
                        }
                    // Unrecognised elements, such as TABLENAME or FIELDNAME read by DataColumn,
                    // are skipped here so subclass constructors can handle them afterwards.
                    default:
                        break;
                }
            }
        }

        #endregion "Constructor"

        #region "Public Properties"

        /// <summary>
        /// Name of the column. Can be used as a variable.
        /// </summary>
        public System.String Name
        {
            get
            {
                // Holds the upper-cased form produced by SetColumnName, or the empty string if an
                // XML element had no NAME child.
                return this.m_strColumnName;
            }
        }

        /// <summary>
        /// Format string for the column value.
        /// </summary>
        public System.String Format
        {
            get
            {
                return this.m_strFormat;
            }
            set
            {
                this.m_strFormat = value;
            }
        }

        /// <summary>
        /// Column type for this column.
        /// </summary>
        public reportColumnType ColumnType
        {
            get
            {
                return this.m_eColumnType;
            }
        }

        /// <summary>
        /// esriFieldType for this column.
        /// </summary>
        public esriFieldType esriDataType
        {
            get
            {
                return this.m_eDataType;
            }
        }

        /// <summary>
        /// Checks if the column is able to be totaled
        /// </summary>
        protected Boolean CanTotal
        {
            get
            {
                // Only the five numeric esriFieldTypes below can be totaled; strings, dates and
                // every other type make GetTotal throw.
                switch (this.m_eDataType)
                {
                    case esriFieldType.esriFieldTypeDouble:
                    case esriFieldType.esriFieldTypeInteger:
                    case esriFieldType.esriFieldTypeOID:
                    case esriFieldType.esriFieldTypeSingle:
                    case esriFieldType.esriFieldTypeSmallInteger:
                        {
                            return true;
                        }
                    default:
                        {
                            return false;
                        }
                }
            }
        }

        #endregion "Public Properties"

        #region "Public Methods"

        /// <summary>
        /// Method to create a new column from an XML node.
        /// Creates a column of the sub-appropriate type (Aggregate, Calculated, Data, FeatureCount, etc).
        /// </summary>
        /// <param name="columnElement"></param>
        /// <returns></returns>
        public static Column GetColumn(XElement columnElement)
        {
            #region "Sanity checks"

            if (null == columnElement)
            {
                throw new System.ArgumentNullException("columnElement", System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "XmlNode"));
            }

            // The root's local name must be "Column" in any letter case. A namespace on it is
            // ignored because only LocalName is compared.
            if ("COLUMN" != columnElement.Name.LocalName.ToUpper())
            {
                throw new System.Exception(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingColumnNodeName, columnElement.Name.LocalName));
            }

            #endregion "Sanity checks"

            // Variable to store the column type
            reportColumnType eColumnType = reportColumnType.reportCTUnknown;

            // Check the column type
            var list = columnElement.Descendants("ColumnType");

            // Descendants("ColumnType") matches the exact, case-sensitive name with no namespace
            // at any depth. Zero matches fail here, and so do two, including a stray ColumnType
            // nested inside some sub-element.
            if (1 != list.Count())
            {
                throw new Exception(ReviewerEngineDotNet.ReportingNoColumnType);
            }

            XElement typeElement = list.First();
            eColumnType = ReportUtilities.ColumnTypeFromString(typeElement.Value);

            // Rejecting unknown text here means no subclass constructor runs on an invalid type.
            if (eColumnType == reportColumnType.reportCTUnknown)
            {
                throw new System.Exception(ReviewerEngineDotNet.ReportingColumnTypeInvalid + "\r\n" + columnElement.ToString());
            }

            Column column = null;
            // Whatever a base or subclass constructor throws while parsing reaches the caller of
            // GetColumn.
            try
            {
                // Each supported type maps to one subclass, whose constructor runs the base XML
                // parse first. Any other known type value falls to default, and the method then
                // returns null.
                switch (eColumnType)
                {
                    case reportColumnType.reportCTDataColumn:
                        {
                            column = new DataColumn(columnElement);
                            break;
                        }
                    case reportColumnType.reportCTCalculatedColumn:
                        {
                            column = new CalculatedColumn(columnElement);
                            break;
                        }
                    case reportColumnType.reportCTAggregateColumn:
                        {
                            column = new AggregatedColumn(columnElement);
                            break;
                        }
                    case reportColumnType.reportCTFeatureCountColumn:
                        {
                            column = new FeatureCountColumn(columnElement);
                            break;
                        }
                    case reportColumnType.reportCTCheckParameterColumn:
                        {
                            column = new CheckParameterColumn(columnElement);
                            break;
                        }
                    default: break;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return column;
        }

        /// <summary>
        /// Gets the value from a report row. 
        /// Virtual method that will be overridden by sub-class. This base class method will throw a not implemented exception.
        /// </summary>
        /// <param name="ReportRow">Row from which to get the column data.</param>
        /// <returns>Object containing the column value.</returns>
        public virtual Object GetValue(Row ReportRow)
        {
            // Calling GetValue on a plain Column always throws, so every concrete column type must
            // override it; DataColumn reads the row's value by the column's Name.
            throw new System.NotImplementedException("Derived class must implement this function");
        }


        /// <summary>
        /// Returns an object with the total of for this column over all the rows in the report. Virtual method to be overridden by sub-class.
        /// </summary>
        /// <param name="ReportRow">Row from which to get the column data. Generally a TotalRow object from Report object.</param>
        /// <returns></returns>
        public virtual Object GetTotal(TotalRow ReportRow)
        {
            // Non-numeric columns skip every branch and reach the exception at the end of the
            // method.
            if (this.CanTotal)
            {
                // Check for a group/subgroup report
                if (ReportRow.Report.GroupCount > 0 && this is DataColumn)
                {
                    // If ParentRow is null, this is a top level total row
                    if (null != ReportRow.ParentRow)
                    {                        
  
                        // For a subtotal row in a grouped report, the data column's values are
                        // read straight from the parent row's Data rows by the qualified
                        // "TABLE.FIELD" name. DBNull cells become null, which Sum skips, so a
                        // group holding 2, DBNull and 3.5 totals 5.5.
                        return ConvertValue(ReportRow.ParentRow.Data.Sum((row) => DBNull.Value == row[((DataColumn)this).QualifiedDataFieldName] ? null : (double?)Convert.ToDouble(row[((DataColumn)this).QualifiedDataFieldName])));
                    }
                    else
                    {
                        // A total row with no parent is the grand total. Only top-level GroupRows
                        // are summed, each from its own Data rows, so nested groups are not
                        // counted twice.
                        Int32 iRowCount = ReportRow.Report.RowCount;
                        // Kept as a nullable double so the nullable results of Sum can be added
                        // directly.
                        Double? dTotal = 0;
                        // Sum up the totals for all the group rows - this gets the grand total for the report
                        for (int i = 0; i < iRowCount; i++)
                        {
                            // Rows(i) is read by index over RowCount and so reaches every report
                            // row, including nested and total rows; the ParentRow and type test
                            // below filters them.
                            Row row = ReportRow.Report.Rows(i);
                            if ((null == row.ParentRow) && (row is GroupRow))
                            {
                                dTotal += (((GroupRow)row).Data.Sum((row1) => DBNull.Value == row1[((DataColumn)this).QualifiedDataFieldName] ? null : (double?)Convert.ToDouble(row1[((DataColumn)this).QualifiedDataFieldName])));
                            }
                        }
                        // Example: two top-level groups totalling 3.5 and 4 give 7.5. ConvertValue
                        // returns 7.5 for a Double column, or 8 for an Integer column because
                        // Convert.ToInt32 rounds half to even.
                        return ConvertValue(dTotal);
                    }
                }
                else
                {
                    // Used when the report has no groups or the column is not a DataColumn. Values
                    // are read through each row's ColumnValue by column Name rather than from raw
                    // data rows.
                    Double dTotal = 0;
                    if (null != ReportRow.ParentRow)
                    {
                        // Get the values of all the leaf rows beneath this one and add it up
                        IEnumerator<Row> enumChildren = ReportRow.ParentRow.GetEnumerator(reportingRowsToEnumerate.reportingRTELeafRows);
                        enumChildren.Reset();
                        while (enumChildren.MoveNext())
                        {
                            Row row2 = enumChildren.Current;
                            Object oChildValue = row2.ColumnValue(this.Name);
                            if (null != oChildValue)
                            {
                                dTotal += System.Convert.ToDouble(oChildValue);
                            }
                        }
                    }
                    else
                    {
                        // Sum up the totals for all the group rows - this gets the grand total for the report
                        Int32 iRowCount = ReportRow.Report.RowCount;
                        for (int i = 0; i < iRowCount; i++)
                        {
                            Row row = ReportRow.Report.Rows(i);
                            // Only top-level rows are visited here; rows nested under a group
                            // contribute through that group's leaf rows, so they are not added a
                            // second time.
                            if ((null == row.ParentRow))
                            {
                                if (row is GroupRow)
                                {
                                    GroupRow group = row as GroupRow;
                                    // Each top-level group yields its leaf rows through the
                                    // reportingRTELeafRows enumerator, and their values are added
                                    // one by one.
                                    IEnumerator<Row> enumChildren = group.GetEnumerator(reportingRowsToEnumerate.reportingRTELeafRows);
                                    enumChildren.Reset();
                                    while (enumChildren.MoveNext())
                                    {
                                        Row row2 = enumChildren.Current;
                                        Object oChildValue = row2.ColumnValue(this.Name);
                                        if (null != oChildValue)
                                        {
                                            dTotal += System.Convert.ToDouble(oChildValue);
                                        }
                                    }
                                }
                                else if (!(row is TotalRow))
                                {
                                    // A top-level row outside any group adds its own value.
                                    // TotalRows are excluded by the condition above so that an
                                    // existing total is not folded into the grand total.
                                    Object oChildValue = row.ColumnValue(this.Name);
                                    if (null != oChildValue)
                                    {
                                        dTotal += System.Convert.ToDouble(oChildValue);
                                    }
                                }
                            }
                        }
                    }
                    // The running double is converted to the column's field type; for example,
                    // 12.0 becomes the Int16 value 12 for a SmallInteger column.
                    return ConvertValue(dTotal);
                }
            }
            // Reached only when CanTotal is false; the message names the column.
            throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingColumnNotTotaled, this.Name));
        }

        /// <summary>
        /// Final test of return values. Makes sure that object can be oconverted to the column's esriFieldType.
        /// </summary>
        /// <param name="oValue">Value to be tested.</param>
        /// <returns>Object with converted value.</returns>
        public Object ConvertValue(Object oValue)
        {
            // Null passes through unchanged, so a missing value stays null instead of becoming
            // zero.
            if (null == oValue)
            {
                return null;
            }
            Object retval = null;
            try
            {
                // Only the five numeric types convert. Any other data type leaves retval null, so
                // the method returns null for them even when oValue is not null.
                switch (this.esriDataType)
                {
                    case esriFieldType.esriFieldTypeInteger:
                        {
                            // Convert.ToInt32 rounds fractional doubles half to even, so 2.5 gives
                            // 2 and 3.5 gives 4.
                            retval = System.Convert.ToInt32(oValue);
                            break;
                        }
                    case esriFieldType.esriFieldTypeSmallInteger:
                        {
                            // Values outside -32768 to 32767, such as 40000, make ToInt16 throw an
                            // OverflowException, which the catch below replaces.
                            retval = System.Convert.ToInt16(oValue);
                            break;
                        }
                    case esriFieldType.esriFieldTypeDouble:
                        {
                            retval = System.Convert.ToDouble(oValue);
                            break;
                        }
                    case esriFieldType.esriFieldTypeOID:
                        {
                            // OID values are returned as Int64, a wider type than the Integer case
                            // uses.
                            retval = System.Convert.ToInt64(oValue);
                            break;
                        }
                    case esriFieldType.esriFieldTypeSingle:
                        {
                            retval = System.Convert.ToSingle(oValue);
                            break;
                        }
                }
            }
            catch (System.Exception)
            {
                // Any conversion failure, such as "abc" for an Integer column, is replaced by one
                // message naming the value, the .NET type mapped from the field type and the
                // column name. The original exception is not attached.
                String sErrorText = System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingErrorConvertingColumnValue, oValue.ToString(), ReportUtilities.TypeFromESRIFieldType(this.esriDataType, false).Name, Name);
                throw new System.Exception(sErrorText);
            }

            return retval;
        }

        #endregion "Public Methods"

        #region "Private methods"

        /// <summary>
        /// Method to set and validate the name of the column.
        /// </summary>
        /// <param name="strColumnName"></param>
        private void SetColumnName(String strColumnName)
        {
            // The rules run in the order empty, then length, then spaces, so the first rule broken
            // decides the message.
            if (0 >= strColumnName.Length)
            {
                throw new Exception(ReviewerEngineDotNet.ReportingColumnNameEmpty);
            }

            // Names of up to 64 characters are accepted; 65 or more throw.
            if (64 < strColumnName.Length)
            {
                throw new Exception(ReviewerEngineDotNet.ReportingColumnNameMax);
            }

            // The test looks only for the space character; other whitespace is not checked here.
            if (strColumnName.Contains(" "))
            {
                throw new Exception(ReviewerEngineDotNet.ReportingColumnNameSpaces);
            }
            // The name is stored upper-cased, so "errCount" and "ERRCOUNT" name the same column
            // and Name returns "ERRCOUNT" for both.
            m_strColumnName = strColumnName.ToUpper();
        }

        #endregion "Private methods"
    }
}
