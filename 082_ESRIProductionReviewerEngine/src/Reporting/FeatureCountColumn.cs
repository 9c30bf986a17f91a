/*
 * Supplies a report column whose value is the number of features or rows in a feature class or
 * standalone table, where that class or table is named in another column of the same row. GetValue
 * reads the name from the row, or from the nearest ancestor group row that has one. It then checks
 * a cache of counts, then a list of names already found missing. Only after both fail does it
 * search the data source's map, first for a feature layer and then for a standalone table, and
 * record the result. GetTotal sums the cached counts, so it covers only the names that earlier
 * GetValue calls resolved.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
  public class FeatureCountColumn : Column
  {
    /// <summary>
    /// Uppercased name of the column that holds the feature class or table name; Report checks that
    /// this column exists before accepting this one.
    /// </summary>
    private string m_strFeatureClassColumnName;
    /// <summary>
    /// Counts keyed by the name exactly as read from the row, kept for the column's lifetime so
    /// each class is counted only once across all rows.
    /// </summary>
    private Dictionary<string,int> m_dictFeatureCount;
    /// <summary>
    /// Names not found in the map; later rows with the same name return null without searching
    /// again and without throwing.
    /// </summary>
    private List<string> m_lstMissingFCs;

    public FeatureCountColumn(string strColumnName, string strFeatureClassColumnName, esriFieldType eDataType)
      : base(strColumnName, reportColumnType.reportCTFeatureCountColumn, eDataType)
    {
      m_strFeatureClassColumnName = strFeatureClassColumnName.ToUpper();
      m_dictFeatureCount = new Dictionary<string, int>();
      m_lstMissingFCs = new List<string>();
    }

    public FeatureCountColumn(XElement columnElement)
      : base(columnElement)
    {
      m_dictFeatureCount = new Dictionary<string, int>();
      m_lstMissingFCs = new List<string>();

      // Descendants walks every nested element, so if several FeatureCountColumnName elements
      // appear the last one wins; if none appears the field stays null.
      foreach (XElement el in columnElement.Descendants())
      {
        switch (el.Name.LocalName.ToUpper())
        {
          case "FEATURECOUNTCOLUMNNAME":
            m_strFeatureClassColumnName = el.Value.ToUpper();
            break;
        }
      }
    }

    public string FeatureClassColumnName
    {
      get { return m_strFeatureClassColumnName; }
    }

    public override object GetValue(Row ReportRow)
    {
      if (ReportRow == null)
        return null;

      string strFeatureClassName = "";
      int iFeatureCount = -1;

      bool bSterile = false;
      // A group row whose GroupBy lists this column in SuppressColumns is sterile, which silences
      // both the missing-name and missing-class exceptions below.
      if (ReportRow is GroupRow && (ReportRow as GroupRow).GroupBy.SuppressColumns.Contains(this.Name))
        bSterile = true;

      if (ReportRow.ColumnValue(m_strFeatureClassColumnName) == null) //Must be a GroupRow and sortBy this column...find the first non-null value up the chain
      {
        // Walks from the parent upward and takes the first ancestor that holds a non-null name; if
        // none does, the name stays empty.
        for(GroupRow Group = ReportRow.ParentRow; Group != null; Group = Group.ParentRow)
        {
          if (Group[m_strFeatureClassColumnName] != null)
          {
            strFeatureClassName = Group[m_strFeatureClassColumnName].ToString();
            break;
          }
        }
      }
      else
      {
        strFeatureClassName = ReportRow.ColumnValue(m_strFeatureClassColumnName).ToString();
      }

      if (string.IsNullOrEmpty(strFeatureClassName) && !bSterile)
      {
        // The row's position in the report goes into the error message.
        int iRowIndex = ReportRow.Report.IndexOfRow(ReportRow);
        throw(new Exception(string.Format(ReviewerEngineDotNet.ReportingMissingFCName, m_strFeatureClassColumnName, iRowIndex.ToString())));
      }

      //Check to see if this FC has already been counted.  
      if (m_dictFeatureCount.ContainsKey(strFeatureClassName))
      {
        iFeatureCount = m_dictFeatureCount[strFeatureClassName];
      }
      else if (m_lstMissingFCs.Contains(strFeatureClassName))
      {
        // -1 is the no-count marker and becomes null at the end.
        iFeatureCount = -1;
      }
      else
      {
        //Get the FC from the map and get a count of its features.
        IMap ipMap = ReportRow.Report.DataSource.Map;

        //In the case where we are running outside of Arccatalog, it is not always
        //possible to access the workspace/map objects....fail
        if (ipMap == null)
          throw(new Exception(string.Format(ReviewerEngineDotNet.ReportingNullMap, strFeatureClassName)));

        // For a sterile row with an empty name, both lookups return null for "", so "" is added to
        // the missing list and the method returns null.
        IFeatureClass ipFC = GetFeatureClass(ipMap, strFeatureClassName); ;
        if (ipFC == null)
        {
          // No matching feature layer, so the name is tried as a standalone table.
          ITable pTable = GetTable(ipMap, strFeatureClassName);
          if (pTable != null)
          {
            // A null filter counts every row; the long result is cast to int.
            iFeatureCount = (int)pTable.RowCount(null);
            m_dictFeatureCount.Add(strFeatureClassName, iFeatureCount); 
          }
          else
          {
            // The name is recorded before throwing, so a second row with it reaches the
            // missing-list branch and returns null instead of throwing.
            m_lstMissingFCs.Add(strFeatureClassName);
            if (!bSterile)
              throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingMissingFC, strFeatureClassName, Header)));
          }
        }
        else
        {
          // A null filter counts every feature in the class.
          iFeatureCount = (int)ipFC.FeatureCount(null);

          //Add the feature class and its count to the dictionary
          m_dictFeatureCount.Add(strFeatureClassName, iFeatureCount);
        }
      }

      if (-1 == iFeatureCount)
        return null;
      else
        return iFeatureCount;
    }

    /// <summary>
    /// Only the top-level total row gets a value; nested total rows return null. Each distinct name
    /// counts once, so rows A(10), A, B(5) give 15.
    /// </summary>
    public override object GetTotal(TotalRow ReportRow)
    {
      if (CanTotal)
      {
        if (ReportRow.ParentRow != null)
          return null;

        long lTotal = 0;

        foreach (KeyValuePair<string, int> kvp in m_dictFeatureCount)
        {
          lTotal += kvp.Value;
        }
        return lTotal;
      }
      else
        throw (new Exception(string.Format(ReviewerEngineDotNet.ReportingColumnNotTotaled, Name)));
    }
    #region Utility Methods

    /// <summary>
    /// Qualifiers up to the last dot are dropped on both sides before a case-insensitive compare,
    /// so "SDE.OWNER.Roads" matches a dataset named "roads"; the first match in layer order wins.
    /// </summary>
    private IFeatureClass GetFeatureClass(IMap ipMap, string strFeatureClassName)
    {
      if (ipMap == null || string.IsNullOrEmpty(strFeatureClassName))
        return null;

      if (-1 < strFeatureClassName.IndexOf("."))
        strFeatureClassName = strFeatureClassName.Substring(strFeatureClassName.LastIndexOf(".") + 1);

      //Get the feature classes out of the map and find the specified one.
      UID uidFClayer = new UIDClass();

      //Feature class layers
      uidFClayer.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";

      // The second argument asks for layers nested inside group layers too.
      IEnumLayer ipEnumLayer = ipMap.get_Layers(uidFClayer, true);
      ILayer ipLayer = ipEnumLayer.Next();
      while (ipLayer != null)
      {
        IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;
        // Layers that are not feature layers are skipped.
        if (ipFeatureLayer != null)
        {
          IFeatureClass ipFC = ipFeatureLayer.FeatureClass;

          IDataset ipFCDS = ipFC as IDataset;
          if (ipFCDS != null)
          {
            string strName = ipFCDS.Name;
            if (-1 < strName.IndexOf("."))
              strName = strName.Substring(strName.LastIndexOf(".") + 1);

            if (string.Compare(strName, strFeatureClassName, true) == 0)
            {
              return ipFC;
            }
          }
        }
        ipLayer = ipEnumLayer.Next();
      }

      return null;
    }

    /// <summary>
    /// Looks for a standalone table of the given name in the map.
    /// </summary>
    private ITable GetTable(IMap ipMap, string strTableName)
    {
      // Same dot-stripping and case-insensitive matching as GetFeatureClass, applied to the map's
      // standalone tables in index order.
      if (ipMap == null || string.IsNullOrEmpty(strTableName))
        return null;

      if (-1 < strTableName.IndexOf("."))
        strTableName = strTableName.Substring(strTableName.LastIndexOf(".") + 1);

      IStandaloneTableCollection tableCollection = ipMap as IStandaloneTableCollection;

      int iCount = tableCollection.StandaloneTableCount;

      for (int i = 0; i < iCount; i++)
      {
        IStandaloneTable pSA = tableCollection.get_StandaloneTable(i);

        ITable pTable = pSA.Table;

        IDataset pTableDS = pTable as IDataset;

        if (pTableDS != null)
        {
          string strName = pTableDS.Name;
          if (strName.IndexOf(".") > -1)
            strName = strName.Substring(strName.LastIndexOf(".") + 1);

          if (string.Compare(strName, strTableName, true) == 0)
          {
            return pTable;
          }
        }
      }

      return null;
    }

    #endregion
  }
}
