/*
 * Fills a report column with the number of features or rows in a map layer or standalone table
 * whose name is read, for each report row, from another column of the same report. GetValue finds
 * that name on the row itself or on the nearest ancestor group row, searches the data source's map
 * with GetFeatureClass and then GetTable, and returns the count. Counts are cached per name in
 * m_dictFeatureCount and names with no match are remembered in m_lstMissingFCs, so a dataset is
 * counted once and later rows are served from the cache. GetTotal sums the cached counts, so it
 * covers only names that GetValue has already resolved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine.Reporting
{
    public class FeatureCountColumn : Column
    {
        // name of the column that contains the name of the feature class for which to count features
        private string m_strFeatureClassColumnName;
        /// <summary>
        /// Counts keyed by the dataset name exactly as it appears in the report row; a name is
        /// added the first time it is counted.
        /// </summary>
        private Dictionary<string, int> m_dictFeatureCount;
        /// <summary>
        /// Names already searched for without a match, so later rows with the same name get null
        /// without searching the map again.
        /// </summary>
        private List<string> m_lstMissingFCs; // list of fcs not existing on the map
        public FeatureCountColumn( string strColumnName, string strFeatureClassColumnName, esriFieldType eDataType)
            : base(strColumnName, reportColumnType.reportCTFeatureCountColumn, eDataType)
        {
            // Stored upper-case, matching what the XML constructor produces for the same setting.
            m_strFeatureClassColumnName = strFeatureClassColumnName.ToUpperInvariant();
            m_dictFeatureCount = new Dictionary<string, int>();
            m_lstMissingFCs = new List<string>();
        }
        public FeatureCountColumn(XElement columnElement)
            : base(columnElement)
        {
            m_dictFeatureCount = new Dictionary<string, int>();
            m_lstMissingFCs = new List<string>();

            // Descendants walks every nested element, so a FEATURECOUNTCOLUMNNAME at any depth is
            // used, with the last one winning if there are several; with none the name stays null.
            foreach (XElement el in columnElement.Descendants())
            {
                switch (el.Name.LocalName.ToUpperInvariant())
                {
                    case "FEATURECOUNTCOLUMNNAME":
                        m_strFeatureClassColumnName = el.Value.ToUpperInvariant();
                        break;
                }
            }
        }
        public string FeatureClassColumnName
        {
            get
            {
                return m_strFeatureClassColumnName;
            }
        }
        /// <summary>
        /// Returns the count as a boxed int, or null when the row is null or the named dataset is
        /// not on the map.
        /// </summary>
        public override Object GetValue(Row ReportRow)
        {
            if (null == ReportRow)
                return null;

            string strFCName = "";
            // -1 marks "no count found" and becomes a null result at the end.
            int nRows = -1;

            // True when the row is a group row whose GroupBy suppresses this column; such rows
            // tolerate a missing name or dataset instead of throwing.
            bool bGroupMemberWithSuppressedColumn = ((ReportRow is GroupRow) && (ReportRow as GroupRow).GroupBy.SuppressColumns.Contains(Name));

            if (null == ReportRow.ColumnValue(m_strFeatureClassColumnName))
            {
                // the name may not be available in the group value, so check if a group row exists that has the name
                GroupRow ipParent = ReportRow.ParentRow;
                // Walks up the group hierarchy and takes the first ancestor with a non-null value
                // in the name column; if none has one, strFCName stays empty.
                while (null != ipParent)
                {
                    if (null != ipParent[m_strFeatureClassColumnName])
                    {
                        strFCName = ipParent[m_strFeatureClassColumnName].ToString();
                        break;
                    }
                    ipParent = ipParent.ParentRow;
                }
            }
            else
            {
                strFCName = ReportRow.ColumnValue(m_strFeatureClassColumnName).ToString();
            }
            
            // Example: a data row with no value in the name column and no ancestor holding one
            // throws, reporting the name column and the row's index in the report.
            if (string.IsNullOrEmpty(strFCName) && !bGroupMemberWithSuppressedColumn)
            {
                int nRowNbr = ReportRow.Report.IndexOfRow(ReportRow);
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingMissingFCName, m_strFeatureClassColumnName, nRowNbr.ToString()));
            }

            // check if FC has already been counted?
            if (m_dictFeatureCount.ContainsKey(strFCName))
            {
                nRows = m_dictFeatureCount[strFCName];
            }
            else if (m_lstMissingFCs.Contains(strFCName))
            {
                nRows = -1;       // FC is not on the map, previously checked
            }
            else
            {
                // ReportFactory sets this map from its ipMap argument.
                IMap ipMap = ReportRow.Report.DataSource.Map;
                if (null == ipMap)
                {
                    throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullMap, strFCName));
                }

                // look for the feature class...
                IFeatureClass ipFeatureClass = GetFeatureClass(ipMap, strFCName);
                if (null == ipFeatureClass)
                {
                    // look for the table...
                    ITable ipTable = GetTable(ipMap,strFCName);
                    if (null != ipTable)
                    {
                        // RowCount(null) counts every row without a filter.
                        nRows = (int)ipTable.RowCount(null);
                        m_dictFeatureCount.Add(strFCName, nRows);
                    }
                    else
                    {
                        // Recorded as missing before the throw, so only the first row naming this
                        // dataset raises the error; later rows hit the missing-list check above
                        // and get null.
                        m_lstMissingFCs.Add(strFCName);
                        if (!bGroupMemberWithSuppressedColumn)
                        {
                            throw new Exception(string.Format(ReviewerEngineDotNet.ReportingMissingFC, strFCName, Header));
                        }
                    }
                }
                else
                {
                    // FeatureCount(null) counts all features without a filter.
                    nRows = (int)ipFeatureClass.FeatureCount(null);
                    m_dictFeatureCount.Add(strFCName, nRows);
                }
            }

            if (-1 == nRows)
            {
                // no feature class exists on the map for the given name
                return null;
            }

            return nRows;
        }


        /// <summary>
        /// Only the top-level total row, the one with no parent, gets a value; totals nested under
        /// groups return null.
        /// </summary>
        public override Object GetTotal(TotalRow ReportRow)
        {
            // If the column cannot be totalled, asking for a total throws.
            if (CanTotal)
            {
                if (null != ReportRow.ParentRow)
                {
                    return null;
                }
                else
                {
                    // Summed as Int64 so adding many int counts cannot overflow. Example: cached
                    // counts 120 and 30 give 150, however many rows named those two datasets,
                    // because each name is cached only once.
                    Int64 n = (Int64)0;
                    foreach (KeyValuePair<string, int> kvp in m_dictFeatureCount)
                    {
                        n += (Int64)kvp.Value;
                    }
                    return n;
                }
           }
            else
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingColumnNotTotaled, Name));
        }
        /// <summary>
        /// Compares names case-insensitively after dropping everything up to and including the
        /// first dot on both sides. Example: "GIS.Roads" becomes "Roads" and matches a layer whose
        /// dataset is named "gis.ROADS"; "A.B.Roads" becomes "B.Roads", since only the first dot is
        /// removed.
        /// </summary>
        private IFeatureClass GetFeatureClass(IMap ipMap, string strFeatureClassName)
        {
            // Get the Dataset...
            if (null == ipMap || string.IsNullOrEmpty(strFeatureClassName)) return null;

            // attempt to handle fully-qualified names
            {
                int nDotIdx = strFeatureClassName.IndexOf(".");
                if (-1 < nDotIdx)
                {
                    strFeatureClassName = strFeatureClassName.Substring(nDotIdx + 1);
                }
            }

            UID ipUID = new UIDClass();
            // The UID filters which layers get_Layers returns; the true argument makes the
            // enumeration descend into group layers.
            ipUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
            IEnumLayer ipEnumLayer = ipMap.get_Layers(ipUID, true);
            ILayer ipLayer = ipEnumLayer.Next();
            while (null != ipLayer)
            {
                // Layers that are not feature layers are skipped.
                IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;
                if (null != ipFeatureLayer)
                {
                    IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;
                    IDataset ipFeatureClassDataset = ipFeatureClass as IDataset;
                    if (null != ipFeatureClassDataset)
                    {
                        string name = ipFeatureClassDataset.Name;
                        int nDotIdx = name.IndexOf(".");
                        if (-1 < nDotIdx)
                        {
                            name = name.Substring(nDotIdx + 1);
                        }
                        if (0 == string.Compare(name, strFeatureClassName, true))
                        {
                            return ipFeatureClass;
                        }
                    }
                }
                ipLayer = ipEnumLayer.Next();
            }
            return null;
        }
        /// <summary>
        /// Same first-dot stripping and case-insensitive comparison as GetFeatureClass, applied to
        /// the map's standalone tables; returns the first match in table order, or null.
        /// </summary>
        private ITable GetTable(IMap ipMap, string strTableName)
        {
            // Get the Dataset...
            if (null == ipMap || string.IsNullOrEmpty(strTableName)) return null;

            // attempt to handle fully-qualified names
            {
                int nDotIdx = strTableName.IndexOf(".");
                if (-1 < nDotIdx)
                {
                    strTableName = strTableName.Substring(nDotIdx + 1);
                }
            }

            IStandaloneTableCollection ipStandaloneTableCollection = ipMap as IStandaloneTableCollection;

            int nCount = ipStandaloneTableCollection.StandaloneTableCount;
            for (int i = 0; i < nCount; i++)
            {
                ITable ipTable = ipStandaloneTableCollection.get_StandaloneTable(i).Table;

                IDataset ipTableDataset = ipTable as IDataset;
                if (null != ipTableDataset)
                {
                    string name = ipTableDataset.Name;
                    int nDotIdx = name.IndexOf(".");
                    if (-1 < nDotIdx)
                    {
                        name = name.Substring(nDotIdx + 1);
                    }
                    if (0 == string.Compare(name, strTableName, true))
                    {
                        return ipTable;
                    }
                }
            }
            return null;
        }
    }
}
