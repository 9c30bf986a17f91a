/*
 * Converts strings and enum values from report definitions into the types the reporting code works
 * with: an RRGGBB string becomes a Color, and text names become geodatabase field types,
 * alignments, column types and sort directions. TypeFromESRIFieldType maps a geodatabase field
 * type to the .NET type. ReportGDBLoader uses those types when it builds DataTable columns in
 * CreateColumns and GetDataFromDataSet. Each method is static and holds no state, so calls can
 * come in any order. For unrecognized input, some parsers throw and others return a default or an
 * "unknown" member.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine.Reporting
{
  public static class ReportUtilities
  {
    /// <summary>
    /// Parses a web style HTML color code (RRGGBB) into a Color object
    /// </summary>
    /// <param name="strColor">RRGGBB</param>
    /// <returns>Color object</returns>
    public static Color ColorFromString(string strColor)
    {
      // A null or empty string returns Color.Empty instead of throwing, the same result as a value
      // of the wrong length below.
      if (string.IsNullOrEmpty(strColor))
      {
        return Color.Empty;
      }

      string strWebColor = "";
      // A single leading '#' is optional, so "#FF8000" and "FF8000" both reduce to "FF8000" before
      // the length check.
      if (strColor.StartsWith("#"))
      {
        strWebColor = strColor.Substring(1).Trim();
      }
      else
      {
        strWebColor = strColor.Trim();
      }

      // Only the six-digit form is accepted, so a three-digit shorthand such as "F80" or an
      // eight-digit value with alpha returns Color.Empty.
      if (6 != strWebColor.Length)
      {
        return Color.Empty;
      }

      string strValue;
      int nRed = 0, nGreen, nBlue = 0;

      // Pluck off each color
      strValue = strWebColor.Substring(0,2);
      // Each two-character pair is parsed in base 16, and a non-hex character makes
      // Convert.ToInt32 throw a FormatException that is not caught here; for "FF8000" the pairs
      // give 255, 128 and 0.
      nRed = System.Convert.ToInt32(strValue, 16);

      strValue = strWebColor.Substring(2, 2);
      nGreen = System.Convert.ToInt32(strValue, 16);

      strValue = strWebColor.Substring(4, 2);
      nBlue = System.Convert.ToInt32(strValue, 16);

      // The three-argument FromArgb sets alpha to 255, so the returned color is always opaque.
      return Color.FromArgb(nRed, nGreen, nBlue);
    }

    /// <summary>
    /// Convert from the geodatabase field type to a .NET type,
    /// optionally as a nullable type.
    /// </summary>
    /// <param name="eFieldType">The geodatabase field type.</param>
    /// <param name="ConvertToNullableType">Return the nullable form of value types.</param>
    /// <returns>The .NET equivalent of the field type.</returns>
    public static Type TypeFromESRIFieldType(esriFieldType eFieldType, bool ConvertToNullableType = false)
    {
      // The loader calls this with the default of false, so its DataTable columns get the
      // non-nullable types; a DataTable column can still hold DBNull for a missing value.
      switch (eFieldType)
      {
        case esriFieldType.esriFieldTypeString:
          return typeof(string);
        case esriFieldType.esriFieldTypeDate:
          if (ConvertToNullableType)
            return typeof(System.DateTime?);
          return typeof(System.DateTime);
        case esriFieldType.esriFieldTypeDouble:
          if (ConvertToNullableType)
            return typeof(System.Double?);
          return typeof(System.Double);
        case esriFieldType.esriFieldTypeInteger:
          if (ConvertToNullableType)
            return typeof(Int32?);
          return typeof(Int32);
        // Object IDs are widened to Int64 here, not mapped to Int32 like integer fields.
        case esriFieldType.esriFieldTypeOID:
          if (ConvertToNullableType)
            return typeof(Int64?);
          return typeof(Int64);
        case esriFieldType.esriFieldTypeSingle:
          if (ConvertToNullableType)
            return typeof(Single?);
          return typeof(Single);
        case esriFieldType.esriFieldTypeSmallInteger:
          if (ConvertToNullableType)
            return typeof(Int16?);
          return typeof(Int16);
        case esriFieldType.esriFieldTypeGUID:
          if (ConvertToNullableType)
            return typeof(Guid?);
          return typeof(Guid);
        // Any other field type, such as geometry or blob, throws with the enum member name in the
        // message, so a report field of such a type makes column creation fail for that report.
        default:
          throw new System.Exception(String.Format(ReviewerEngineDotNet.ReportingErrorFieldTypeToType, Enum.GetName(typeof(esriFieldType), eFieldType)));
      }
    }

    /// <summary>
    /// Matching is case-insensitive against the full enum member names, so "esriFieldTypeInteger"
    /// and "ESRIFIELDTYPEINTEGER" give the same result; the eight names accepted are the eight
    /// types TypeFromESRIFieldType can map, and a null argument throws a NullReferenceException
    /// from ToUpperInvariant.
    /// </summary>
    public static esriFieldType GetFieldTypeFromString(string strFieldType)
    {
      string strLocalType = strFieldType.ToUpperInvariant();
      if (strLocalType == "ESRIFIELDTYPESMALLINTEGER") return esriFieldType.esriFieldTypeSmallInteger;
      if (strLocalType == "ESRIFIELDTYPEINTEGER") return esriFieldType.esriFieldTypeInteger;
      if (strLocalType == "ESRIFIELDTYPESINGLE") return esriFieldType.esriFieldTypeSingle;
      if (strLocalType == "ESRIFIELDTYPEDOUBLE") return esriFieldType.esriFieldTypeDouble;
      if (strLocalType == "ESRIFIELDTYPESTRING") return esriFieldType.esriFieldTypeString;
      if (strLocalType == "ESRIFIELDTYPEDATE") return esriFieldType.esriFieldTypeDate;
      if (strLocalType == "ESRIFIELDTYPEOID") return esriFieldType.esriFieldTypeOID;
      if (strLocalType == "ESRIFIELDTYPEGUID") return esriFieldType.esriFieldTypeGUID;
      else throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidFieldType, strFieldType));
    }

    public static reportHorizontalAlignment HorizontalAlignmentFromString(string strAlignment)
    {
      // A missing alignment defaults to left, but a non-empty value that matches none of the four
      // names throws instead of falling back.
      if (string.IsNullOrEmpty(strAlignment))
        return reportHorizontalAlignment.reportHALeft;
      
      string strLocalAlign = strAlignment.ToUpperInvariant();
      if (strLocalAlign == "LEFT") return reportHorizontalAlignment.reportHALeft;
      if (strLocalAlign == "RIGHT") return reportHorizontalAlignment.reportHARight;
      if (strLocalAlign == "JUSTIFY") return reportHorizontalAlignment.reportHAJustify;
      if (strLocalAlign == "CENTER") return reportHorizontalAlignment.reportHACenter;

      throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidHAlignment, strAlignment));
    }

    public static reportVerticalAlignment VerticalAlignmentFromString(string strVerticalAlignment)
    {
      // A missing vertical alignment defaults to bottom; the middle position is only recognized as
      // "CENTER", the same word the horizontal parser uses.
      if (string.IsNullOrEmpty(strVerticalAlignment))
        return reportVerticalAlignment.reportVABottom;

      string strLocalAlign = strVerticalAlignment.ToUpperInvariant();
      if (strLocalAlign == "BOTTOM") return reportVerticalAlignment.reportVABottom;
      if (strLocalAlign == "TOP") return reportVerticalAlignment.reportVATop;
      if (strLocalAlign == "CENTER") return reportVerticalAlignment.reportVACenter;

      throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidVAlignment, strVerticalAlignment));
    }

    public static reportColumnType ColumnTypeFromString(string strColumnType)
    {
      // Unlike the alignment parsers, this one never throws: both a missing value and an
      // unrecognized one come back as reportCTUnknown.
      if (string.IsNullOrEmpty(strColumnType))
        return reportColumnType.reportCTUnknown;

      string sLocal = strColumnType.ToUpperInvariant();
      if (sLocal == "DATA") return reportColumnType.reportCTDataColumn;
      if (sLocal == "AGGREGATE") return reportColumnType.reportCTAggregateColumn;
      if (sLocal == "CALCULATED") return reportColumnType.reportCTCalculatedColumn;
      if (sLocal == "FEATURECOUNT") return reportColumnType.reportCTFeatureCountColumn;
      if (sLocal == "CHECKPARAMETER") return reportColumnType.reportCTCheckParameterColumn;
      return reportColumnType.reportCTUnknown;
    }

    /// <summary>
    /// There is no null check, so a null direction throws a NullReferenceException; "ASC" and
    /// "ASCENDING" both map to ascending, and anything unmatched returns reportSDUnknown rather
    /// than throwing.
    /// </summary>
    public static reportSortDirection SortDirectionFromString(string strDirection)
    {
      string sLocal = strDirection.ToUpperInvariant();
      if (sLocal == "ASCENDING") return reportSortDirection.reportSDAscending;
      if (sLocal == "ASC") return reportSortDirection.reportSDAscending;
      if (sLocal == "DESCENDING") return reportSortDirection.reportSDDescending;
      if (sLocal == "DESC") return reportSortDirection.reportSDDescending;
      return reportSortDirection.reportSDUnknown;
    }

    #region Debugging Code
    /// <summary>
    /// Walks the contents of a DataTable, filtered by the column list when one is given
    /// </summary>
    /// <param name="dtTable"></param>
    /// <param name="ColumnList"></param>
    internal static void PrintTable(DataTable dtTable, System.Collections.Generic.List<string> ColumnList)
    {
      if (null == dtTable)
        return;

      if (null != ColumnList && 0 < ColumnList.Count)
      {
        foreach (string s in ColumnList)
        {
          System.Data.DataColumn dcTemp = dtTable.Columns[s];
        }

        foreach (object o in dtTable.Rows)
        {
          System.Data.DataRow dr = (System.Data.DataRow)o;
          foreach (string s in ColumnList)
          {
            System.Data.DataColumn dcTemp = dtTable.Columns[s];
          }
        }
      }
      else
      {
        foreach (object o in dtTable.Columns)
        {
          System.Data.DataColumn dc = (System.Data.DataColumn)o;
        }

        foreach (object o in dtTable.Rows)
        {
          System.Data.DataRow dr = (System.Data.DataRow)o;
          foreach (object objCols in dtTable.Columns)
          {
            System.Data.DataColumn dc = (System.Data.DataColumn)objCols;
          }
        }
      }
    }
    internal static void PrintRows(System.Data.DataRow[] tableRows, System.Collections.Generic.List<string> ColumnList)
    {
      // Returning early on a null or empty array means tableRows[0] below is only read when at
      // least one row exists, and that first row's table supplies the columns for every row.
      if (null == tableRows || 0 == tableRows.Length)
        return;

      if (null != ColumnList && 0 < ColumnList.Count)
      {
        DataTable dt = tableRows[0].Table;
        foreach (string s in ColumnList)
        {
          System.Data.DataColumn dcTemp = dt.Columns[s];
        }

        foreach (System.Data.DataRow dr in tableRows)
        {
          foreach (string s in ColumnList)
          {
            System.Data.DataColumn dcTemp = dt.Columns[s];
          }
        }
      }
      else
      {
        DataTable dt = tableRows[0].Table;
        foreach (object o in dt.Columns)
        {
          System.Data.DataColumn dc = (System.Data.DataColumn)o;
        }

        foreach (System.Data.DataRow dr in tableRows)
        {
          foreach (object objCols in dt.Columns)
          {
            System.Data.DataColumn dc = (System.Data.DataColumn)objCols;
          }
        }
      }
    }
    #endregion
  }

}
