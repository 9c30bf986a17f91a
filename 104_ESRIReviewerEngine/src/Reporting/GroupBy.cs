/*
 * Holds one grouping rule for a report: the column to group on, display colors, whether totals and
 * the group itself are shown, and which columns its group rows suppress. It is built either from a
 * column name with a comma-separated suppress list or from a GroupBy XML element.
 * Report.AddGroupBy then checks the column and every suppressed name against the report's columns,
 * and FeatureCountColumn reads SuppressColumns to decide whether a missing value may be tolerated.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Xml.Linq;

namespace ESRI.Reviewer.Engine.Reporting
{
    public class GroupBy
    {
        #region Members

        private string                  m_strColumnName = "";
        /// <summary>
        /// Upper-cased suppressed column names; filled only by the constructors and exposed
        /// read-only.
        /// </summary>
        private List<string>             m_lstSuppressColumns;

        public Color BackColor;
        public Color FontColor;
        public bool IncludeTotals;
        public bool Hidden;

        #endregion

        #region Constructors

        /// <summary>
        /// The column name is kept as given, while suppressed names are split on commas, with empty
        /// parts dropped, and upper-cased. Example: "Type,,Count" yields TYPE and COUNT; spaces are
        /// not trimmed, so "A, B" yields "A" and " B".
        /// </summary>
        public GroupBy(string strColumnName, string strSuppressColumns)
        {
            m_strColumnName = strColumnName;
            m_lstSuppressColumns = new List<string>();
            if (!string.IsNullOrEmpty(strSuppressColumns))
            {
                string[] arrSuppress = strSuppressColumns.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string strSuppressColumn in arrSuppress)
                {
                    m_lstSuppressColumns.Add(strSuppressColumn.ToUpperInvariant());
                }
            }
        }
        /// <summary>
        /// Unknown element names are ignored; an empty COLUMNNAME or an unusable color throws.
        /// </summary>
        public GroupBy(XElement groupbyElement)
        {

            if (null == groupbyElement)
                throw new ArgumentNullException("groupbyElement", string.Format(ReviewerEngineDotNet.ReportingNullParameter,"groupbyElement"));

            m_lstSuppressColumns = new List<string>();

            // Descendants also visits nested elements, so a later element of the same name
            // overwrites an earlier one, except SUPPRESSCOLUMNS, which appends.
            foreach (XElement el in groupbyElement.Descendants())
            {
                Color newColor;
                switch (el.Name.LocalName.ToUpperInvariant())
                {
                    case "COLUMNNAME":
                        if (0 < el.Value.Length)
                            this.m_strColumnName = el.Value.ToUpperInvariant();
                        else
                            throw new Exception(string.Format(ReviewerEngineDotNet.ReportingEmptyGroupByElement, el.Name.LocalName));
                        break;
                    case "BACKCOLOR":
                        // An empty value resets the color to Color.Empty instead of failing.
                        if (0 < el.Value.Length)
                        {
                            newColor = System.Drawing.Color.Empty;
                            // Values starting with "#" go to ReportUtilities.ColorFromString;
                            // anything else is treated as a color name.
                            if (el.Value.StartsWith("#"))
                                newColor = ReportUtilities.ColorFromString(el.Value);
                            else
                                newColor = System.Drawing.Color.FromName(el.Value);
                            // A color with all four components zero is rejected; Color.FromName
                            // returns exactly that for an unknown name. The message uses the group
                            // column read so far, which is empty if COLUMNNAME comes after this
                            // element.
                            if (newColor.A == 0 && newColor.R == 0 && newColor.G == 0 && newColor.B == 0)
                            {
                                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidColor, el.Value) + " " + string.Format(ReviewerEngineDotNet.ReportingGroupByElement, m_strColumnName));
                            }
                            this.BackColor = newColor;
                        }
                        else
                            this.BackColor = System.Drawing.Color.Empty;
                        break;
                    case "FONTCOLOR":
                        if (0 < el.Value.Length)
                        {
                            newColor = System.Drawing.Color.Empty;
                            if (el.Value.StartsWith("#"))
                                newColor = ReportUtilities.ColorFromString(el.Value);
                            else
                                newColor = System.Drawing.Color.FromName(el.Value);
                            // Same validation as for BACKCOLOR.
                            if (newColor.A == 0 && newColor.R == 0 && newColor.G == 0 && newColor.B == 0)
                            {
                                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidColor, el.Value) + " " + string.Format(ReviewerEngineDotNet.ReportingGroupByElement, m_strColumnName));
                            }
                            this.FontColor = newColor;
                        }
                        else
                            this.FontColor = System.Drawing.Color.Empty;
                        break;
                    case "INCLUDETOTALS":

                        // Only "true" in any letter case turns totals on; any other text,
                        // including empty, turns them off.
                        if ("TRUE" == el.Value.ToUpperInvariant())
                            this.IncludeTotals = true;
                        else
                            this.IncludeTotals = false;
                        break;
                    case "SUPPRESSCOLUMNS":
                        string strSuppressColumns = el.Value;
                        if (0 < strSuppressColumns.Length)
                        {
                            string[] arrSuppressColumns = strSuppressColumns.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < arrSuppressColumns.Length; i++)
                            {
                                string strSuppressColumn = arrSuppressColumns[i];
                                this.m_lstSuppressColumns.Add(strSuppressColumn.ToUpperInvariant());
                            }
                        }
                        break;
                    case "HIDDEN":
                        // Only ever sets Hidden to true; any other value leaves its default of
                        // false.
                        if (el.Value.ToUpperInvariant() == "TRUE")
                            Hidden = true;
                        break;
                }
            }

        }

        #endregion

        #region Properties
        
        public string ColumnName
        {
            get
            {
                return m_strColumnName;
            }
        }
        /// <summary>
        /// Returns a read-only wrapper, so callers cannot change the list through this property.
        /// </summary>
        public ReadOnlyCollection<string> SuppressColumns
        {
            get
            {
                return m_lstSuppressColumns.AsReadOnly();
            }
        }
        #endregion
    }
}
