using System;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using System.Xml.Linq;
using System.Data;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// Subclass of Column object. Foundation for columns whose data are tied to columns in the report.
    /// </summary>
    public class DataColumn : Column
    {
        #region "Internal vars"

        /// <summary>
        /// Report's/tables data table name.
        /// </summary>
        private System.String m_strDataTableName = "";
        /// <summary>
        /// Report's field name to which this column refers.
        /// </summary>
        private System.String m_strDataFieldName = "";

        #endregion "Internal vars"

        #region "Constructors"

        /// <summary>
        /// Public constructor to create a data column.
        /// </summary>
        /// <param name="strColumnName">Name of the column/report variable to associate with the column.</param>
        /// <param name="strDataFieldName">Name of the report field to associate with the column.</param>
        /// <param name="strDataTableName">Name of the report data table to associate with the column.</param>
        /// <param name="eColumnType">Column type of the column object.</param>
        /// <param name="eDataType">esriFieldType of the column object.</param>
        public DataColumn(System.String strColumnName, System.String strDataFieldName, System.String strDataTableName, reportColumnType eColumnType, esriFieldType eDataType)
            : base(strColumnName, eColumnType, eDataType)
        {
            // Table and field names are upper-cased so QualifiedDataFieldName matches the
            // upper-cased keys used when indexing data rows.
            this.m_strDataTableName = strDataTableName.ToUpper();
            this.m_strDataFieldName = strDataFieldName.ToUpper();
        }

        /// <summary>
        /// Public constructor to create a data column from an XML node.
        /// </summary>
        /// <param name="columnElement">XML node representing a Report Data column object.</param>
        public DataColumn(XElement columnElement)
            : base(columnElement)
        {
            // The base constructor has already parsed the shared elements; this pass reads only
            // the table and field names. If they are absent, they stay empty.
            foreach (XElement child in columnElement.Descendants())
            {
                switch (child.Name.LocalName.ToUpper())
                {
                    case "TABLENAME":
                        {
                            this.m_strDataTableName = child.Value.ToUpper();
                            // A present but empty TABLENAME is an error, reported together with
                            // the column name the base constructor has parsed.
                            if (0 >= m_strDataTableName.Length)
                            {
                                throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingEmptyColumnElement, child.Name.LocalName, this.Name));
                            }
                            break;
                        }
                    case "FIELDNAME":
                        {
                            this.m_strDataFieldName = child.Value.ToUpper();
                            if (0 >= m_strDataFieldName.Length)
                            {
                                throw new System.Exception(System.String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingEmptyColumnElement, child.Name.LocalName, this.Name));
                            }
                            break;
                        }
                    default: break;
                }
            }
        }

        #endregion "Constructors"

        #region "Public properties"

        /// <summary>
        /// Read-only property containing the name of the report's data table associated with this column.
        /// </summary>
        public System.String DataTableName
        {
            get
            {
                return m_strDataTableName;
            }
        }

        /// <summary>
        /// Read-only property containing the name of the report's data field associated with this column.
        /// </summary>
        public System.String DataFieldName
        {
            get
            {
                return m_strDataFieldName;
            }
        }

        /// <summary>
        /// Read-only property containing the dot-formatted data field name.
        /// </summary>
        public String QualifiedDataFieldName
        {
            get
            {
                // Produces the TABLE.FIELD key used to index report data rows in GetTotal. For
                // example, table "Rev" and field "Cnt" give "REV.CNT".
                return m_strDataTableName + "." + m_strDataFieldName;
            }
        }

        #endregion "Public properties"

        #region "Public methods"

        /// <summary>
        /// Gets the value from a report row, specific to a DataColumn.
        /// </summary>
        /// <param name="ReportRow">ReportRow from which to get the column data.</param>
        /// <returns>Object containing the column value.</returns>
        public override Object GetValue(Row ReportRow)
        {
            // Reads the row's value by column name, not by table or field, so the row must already
            // hold values keyed by the upper-cased column name.
            return ReportRow.ColumnValue(Name);
        }

        #endregion "Public methods"
    }
}
