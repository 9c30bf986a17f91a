/*
 * Describes one grouping level of a report: the column to group on, back and font colors, whether
 * totals are included, whether the group is hidden, and which columns are suppressed on its group
 * rows. It is built either from a column name plus a comma-separated suppress list, or from an XML
 * element whose nested elements are matched by uppercased local name. Report.AddGroupBy later
 * requires that the group column and every suppressed column exist in the report.
 * FeatureCountColumn reads SuppressColumns to decide whether a missing feature class is an error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Linq;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
  public class GroupBy
  {
    /// <summary>
    /// Stored uppercased and exposed only through a read-only wrapper.
    /// </summary>
    private List<string> m_lstSuppressColumns;
    private string m_strColumnName = "";

    public GroupBy(string strColumnName, string strSuppressColumns)
    {
      // Kept as given here, while the XML constructor uppercases it.
      m_strColumnName = strColumnName;
      m_lstSuppressColumns = new List<string>();
      if (!string.IsNullOrEmpty(strSuppressColumns))
      {
        // Empty entries are dropped but spaces are not trimmed: "a, b,,c" gives "A", " B", "C".
        string[] strings = strSuppressColumns.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in strings)
        {
          m_lstSuppressColumns.Add(s.ToUpper());
        }
      }
    }

    public GroupBy(XElement groupbyElement)
    {
      if(groupbyElement == null)
        throw(new ArgumentNullException("groupbyElement",string.Format(ReviewerEngineDotNet.ReportingNullParameter,"groupbyElement")));
      
      m_lstSuppressColumns = new List<string>();

      // Unknown elements are ignored; a repeated element overwrites the earlier value, except
      // SuppressColumns, which appends.
      foreach (XElement el in groupbyElement.Descendants())
      {
        switch (el.Name.LocalName.ToUpper())
        {
          case "COLUMNNAME":
            if (0 < el.Value.Length)
              m_strColumnName = el.Value.ToUpper();
            else
              throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingEmptyGroupByElement, el.Name.LocalName)));
            break;

          case "BACKCOLOR":
            if (0 < el.Value.Length)
            {
              Color clrTheColor = Color.Empty;
              // A "#" prefix is parsed by ReportUtilities.ColorFromString; otherwise the value is
              // taken as a known color name. Color.FromName yields all-zero components for an
              // unknown name, which the check below rejects.
              if (el.Value.StartsWith("#"))
                clrTheColor = ReportUtilities.ColorFromString(el.Value);
              else
                clrTheColor = System.Drawing.Color.FromName(el.Value);
              // The error message names m_strColumnName, which is still "" unless a ColumnName
              // element came earlier in document order.
              if (clrTheColor.A == 0 && clrTheColor.R == 0 && clrTheColor.G == 0 && clrTheColor.B == 0)
              {
                throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidColor, el.Value) +
                   " " + string.Format(ReviewerEngineDotNet.ReportingGroupByElement, m_strColumnName)));
              }
              BackColor = clrTheColor;
            }
            else
              BackColor = Color.Empty;
            break;

          case "FONTCOLOR":
            if (0 < el.Value.Length)
            {
              Color clrTheColor = Color.Empty;
              if (el.Value.StartsWith("#"))
                clrTheColor = ReportUtilities.ColorFromString(el.Value);
              else
                clrTheColor = System.Drawing.Color.FromName(el.Value);
              if (clrTheColor.A == 0 && clrTheColor.R == 0 && clrTheColor.G == 0 && clrTheColor.B == 0)
              {
                throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidColor, el.Value) +
                   " " + string.Format(ReviewerEngineDotNet.ReportingGroupByElement, m_strColumnName)));
              }
              FontColor = clrTheColor;
            }
            else
              FontColor = Color.Empty;
            break;

          case "INCLUDETOTALS":
            // Any value other than "true" in any case gives false.
            if ("TRUE" == el.Value.ToUpper())
              IncludeTotals = true;
            else
              IncludeTotals = false;
            break;
        
          case "SUPPRESSCOLUMNS":
            string strCols = el.Value;
            if (0 < strCols.Length)
            {
              string[] strings = strCols.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
              foreach(string s in strings )
              {
                m_lstSuppressColumns.Add(s.ToUpper());
              }
            }
            break;

          case "HIDDEN":

            // Hidden is only ever set to true here; otherwise it keeps its default of false.
            if (el.Value.ToUpper() == "TRUE")
              Hidden = true;

            break;
        }
      }

    }

    /// <summary>
    /// Public fields that keep their defaults when the matching element is absent.
    /// </summary>
    public System.Drawing.Color BackColor;
    public System.Drawing.Color FontColor;
    public bool IncludeTotals;
    public bool Hidden;

    public string ColumnName
    {
      get { return m_strColumnName; }
    }

    public System.Collections.ObjectModel.ReadOnlyCollection<string> SuppressColumns
    {
      get { return m_lstSuppressColumns.AsReadOnly(); }
    }
  }
}
