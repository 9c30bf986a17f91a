/*
 * Converts text and field-type values from report definitions and geodatabase schemas into .NET
 * values: colors, CLR types for DataTable columns, esriFieldType values and the report's
 * alignment, column-type and sort-direction enums. The string parsers uppercase their input, so
 * matching ignores case. They differ on bad input: the alignment and field-type parsers throw,
 * while the column-type and sort-direction parsers return an unknown value. PrintTable and
 * PrintRows write table contents to debug output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using ESRI.ArcGIS.Geodatabase;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// This class contains utility funtions that can be used by externall parties when dealing with generating reports.
    /// </summary>
    public static class ReportUtilities
    {
        /// <summary>
        /// Convert a 6 hex character color string into a .NET color object.
        /// </summary>
        /// <param name="strColor">Input color assumed in the format FF0000 (no leading pound sign)</param>
        /// <returns>A .NET color object.</returns>
        public static Color ColorFromString(string strColor)
        {
            if (string.IsNullOrEmpty(strColor))
                return Color.Empty;

            string strColorString = "";

            // One leading '#' is removed before trimming, so "#FF8000" and "FF8000" parse alike. "
            // #FF8000" still starts with a space at this test, keeps its '#' after trimming and,
            // at 7 characters, returns Color.Empty.
            if (strColor.StartsWith("#"))
                strColorString = strColor.Substring(1).Trim();
            else
                strColorString = strColor.Trim();

            //make sure we have a 6 hex string
            if (6 != strColorString.Length)
                return Color.Empty;

            int iRed, iGreen, iBlue;

            // Each pair is read as base 16: "FF8000" gives red 255, green 128, blue 0, and
            // FromArgb with three components makes the color fully opaque. A character outside 0-9
            // and A-F makes Convert.ToInt32 throw a FormatException.
            iRed = Convert.ToInt32(strColorString.Substring(0, 2), 16);
            iGreen = Convert.ToInt32(strColorString.Substring(2, 2), 16);
            iBlue = Convert.ToInt32(strColorString.Substring(4, 2), 16);

            return Color.FromArgb(iRed, iGreen, iBlue);
        }



        /// <summary>
        /// Returns a .NET type given an ESRI field type.
        /// </summary>
        /// <param name="eFieldType">The ESRI field type</param>
        /// <param name="ConvertToNullableType">Set to true if you wish to the return type to be a nultable type.</param>
        /// <returns>.NET type</returns>
        public static Type TypeFromESRIFieldType(esriFieldType eFieldType, bool ConvertToNullableType = false)
        {
            // ReportGDBLoader uses the result as a DataTable column type, so any field type not
            // listed below throws there while columns are being built.
            switch (eFieldType)
            {
                case (esriFieldType.esriFieldTypeString):
                    return typeof(string);

                case (esriFieldType.esriFieldTypeDate):
                    // Type.GetType with this generic name gives the same type as
                    // typeof(DateTime?); the other nullable cases follow the same pattern.
                    if (ConvertToNullableType)
                        return Type.GetType(@"System.Nullable`1[System.DateTime]");
                    return typeof(DateTime);

                case (esriFieldType.esriFieldTypeDouble):
                    if (ConvertToNullableType)
                        return Type.GetType(@"System.Nullable`1[System.Double]");
                    return typeof(Double);

                case (esriFieldType.esriFieldTypeInteger):
                    if (ConvertToNullableType)
                        return Type.GetType(@"System.Nullable`1[System.Int32]");
                    return typeof(int);

                // Object IDs map to Int64, wider than the Int32 used for integer fields.
                case (esriFieldType.esriFieldTypeOID):
                    if (ConvertToNullableType)
                        return Type.GetType(@"System.Nullable`1[System.Int64]");
                    return typeof(Int64);

                case (esriFieldType.esriFieldTypeSingle):
                    if (ConvertToNullableType)
                        return Type.GetType(@"System.Nullable`1[System.Single]");
                    return typeof(Single);

                case (esriFieldType.esriFieldTypeSmallInteger):
                    if (ConvertToNullableType)
                        return Type.GetType(@"System.Nullable`1[System.Int16]");
                    return typeof(Int16);

                case (esriFieldType.esriFieldTypeGUID):
                    if (ConvertToNullableType)
                        return Type.GetType(@"System.Nullable`1[System.Guid]");
                    return typeof(Guid);

                default:
                    throw new Exception(string.Format(ReviewerEngineDotNet.ReportingErrorFieldTypeToType, Enum.GetName(typeof(esriFieldType), eFieldType)));
            }
        }

        public static esriFieldType GetFieldTypeFromString(string strFieldType)
        {
            // Matches the enum member name in any case, e.g. "esriFieldTypeDouble". Only the eight
            // names below are accepted; any other name throws, and a null argument throws from
            // ToUpper.
            switch (strFieldType.ToUpper())
            {
                case "ESRIFIELDTYPESMALLINTEGER":
                    return esriFieldType.esriFieldTypeSmallInteger;

                case "ESRIFIELDTYPEINTEGER":
                    return esriFieldType.esriFieldTypeInteger;

                case "ESRIFIELDTYPESINGLE":
                    return esriFieldType.esriFieldTypeSingle;

                case "ESRIFIELDTYPEDOUBLE":
                    return esriFieldType.esriFieldTypeDouble;

                case "ESRIFIELDTYPESTRING":
                    return esriFieldType.esriFieldTypeString;

                case "ESRIFIELDTYPEDATE":
                    return esriFieldType.esriFieldTypeDate;

                case "ESRIFIELDTYPEOID":
                    return esriFieldType.esriFieldTypeOID;

                case "ESRIFIELDTYPEGUID":
                    return esriFieldType.esriFieldTypeGUID;


                default:
                    throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidFieldType, strFieldType));
            }
        }

        public static reportHorizontalAlignment HorizontalAlignmentFromString(string strAlignment)
        {
            // A missing alignment defaults to left, but unrecognised text throws instead of
            // falling back.
            if (string.IsNullOrEmpty(strAlignment))
                return reportHorizontalAlignment.reportHALeft;

            switch (strAlignment.ToUpper())
            {
                case "LEFT":
                    return reportHorizontalAlignment.reportHALeft;

                case "RIGHT":
                    return reportHorizontalAlignment.reportHARight;

                case "JUSTIFY":
                    return reportHorizontalAlignment.reportHAJustify;

                case "CENTER":
                    return reportHorizontalAlignment.reportHACenter;

                default:
                    throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidHAlignment, strAlignment));
            }
        }

        public static reportVerticalAlignment VerticalAlignmentFromString(string strVerticalAlignment)
        {
            // A missing value defaults to bottom, but unrecognised text throws.
            if (string.IsNullOrEmpty(strVerticalAlignment))
                return reportVerticalAlignment.reportVABottom;

            switch (strVerticalAlignment.ToUpper())
            {
                case "BOTTOM":
                    return reportVerticalAlignment.reportVABottom;

                case "TOP":
                    return reportVerticalAlignment.reportVATop;

                case "CENTER":
                    return reportVerticalAlignment.reportVACenter;

                default:
                    throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidVAlignment, strVerticalAlignment));
            }
        }

        public static reportColumnType ColumnTypeFromString(string strColumnType)
        {
            // An unknown column type never throws: both empty and unrecognised text return
            // reportCTUnknown for the caller to handle.
            if (string.IsNullOrEmpty(strColumnType))
                return reportColumnType.reportCTUnknown;
            
            switch (strColumnType.ToUpper())
            {
                case "DATA":
                    return reportColumnType.reportCTDataColumn;

                case "AGGREGATE":
                    return reportColumnType.reportCTAggregateColumn;

                case "CALCULATED":
                    return reportColumnType.reportCTCalculatedColumn;

                case "FEATURECOUNT":
                    return reportColumnType.reportCTFeatureCountColumn;

                case "CHECKPARAMETER":
                    return reportColumnType.reportCTCheckParameterColumn;

                default:
                    return reportColumnType.reportCTUnknown;

            }
        }

        public static reportSortDirection SortDirectionFromString(string strDirection)
        {
            // Full and abbreviated forms are both accepted, and anything else yields
            // reportSDUnknown. There is no empty check, so null input throws from ToUpper.
            switch (strDirection.ToUpper())
            {
                case "ASCENDING":
                    return reportSortDirection.reportSDAscending;

                case "ASC":
                    return reportSortDirection.reportSDAscending;

                case "DESCENDING":
                    return reportSortDirection.reportSDDescending;

                case "DESC":
                    return reportSortDirection.reportSDDescending;
                    
                default:
                    return reportSortDirection.reportSDUnknown;
            }
        }

        internal static void PrintTable(DataTable dtTable, List<string> ColumnList)
        {
            if (null == dtTable)
                return;

            if (null != ColumnList && 0 < ColumnList.Count)
            {
                System.Data.DataColumn dcCol;

                //check to be sure we have the columns (check only onece)
                foreach (string strColumnFQDN in ColumnList)
                    dcCol = dtTable.Columns[strColumnFQDN];

                foreach (System.Data.DataRow dsRow in dtTable.Rows)
                {
                    foreach (string strColumnFQDN in ColumnList)
                        dcCol = dtTable.Columns[strColumnFQDN];
                }
            }
            else
            {
                // Writes every column name, then every cell one per line, row by row.
                // Debug.WriteLine output appears only in builds with DEBUG defined.
                foreach (System.Data.DataColumn dcCol in dtTable.Columns)
                    Debug.WriteLine(dcCol.ColumnName);

                foreach (System.Data.DataRow dsRow in dtTable.Rows)
                {
                    foreach (System.Data.DataColumn dcCol in dtTable.Columns)
                        Debug.WriteLine(dsRow[dcCol.ColumnName].ToString());
                }
            }
        }

        internal static void PrintRows(System.Data.DataRow[] tableRows, List<string> ColumnList)
        {
            if (null == tableRows || 0 == tableRows.Count())
                return;

            if (null != ColumnList && 0 < ColumnList.Count)
            {
                DataTable dtTable = tableRows[0].Table;
                System.Data.DataColumn dcCol;

                //check to be sure we have the columns (check only onece)
                foreach (string strColumnFQDN in ColumnList)
                    dcCol = dtTable.Columns[strColumnFQDN];

                foreach (System.Data.DataRow dsRow in tableRows)
                {
                    foreach (string strColumnFQDN in ColumnList)
                        dcCol = dtTable.Columns[strColumnFQDN];
                }
            }
            else
            {
                // Column names come from the first row's table, so all rows are expected to belong
                // to that table.
                DataTable dtTable = tableRows[0].Table;
                foreach (System.Data.DataColumn dcCol in dtTable.Columns)
                    Debug.WriteLine(dcCol.ColumnName);

                foreach (System.Data.DataRow dsRow in tableRows)
                {
                    foreach (System.Data.DataColumn dcCol in dtTable.Columns)
                        Debug.WriteLine(dsRow[dcCol.ColumnName].ToString());
                }
            }
        }
    }//class
}//namespace
