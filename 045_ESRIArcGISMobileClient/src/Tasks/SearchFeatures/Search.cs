/*
 * Builds attribute and extent searches over one mobile-cache feature source and turns them into a
 * QueryFilter. The search combines a base query, taken from a unique-value or class-break feature
 * type, with one clause per column, and those clauses are edited through AddCondition,
 * RemoveCondition and ReplaceCondition. Initialize has to run first, either from a constructor or
 * a read method, because it sets FeatureSource and FeatureSourceInfo, resets SubtypeCode and
 * caches the base query string. BuildQueryFilter raises GetConditionSearchValue for each condition
 * that needs a value, returns null if a handler sets SearchAbandoned, and FeatureCount builds on
 * it. The XML and JSON members save the layer, cache directory, feature type ordinal, subtype,
 * area, extent and clauses; reading resolves these through the current project and initializes
 * again.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using System.Xml;
using System.Drawing;
using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{

    /// <summary>- Indicates the area or extent in which to perform the search.</summary>
	public enum SearchArea 
	{ 
        /// <summary>- The current map extent.</summary>
		CurrentExtent,
        /// <summary>- A user-defined custom extent.</summary>
		Custom,
        /// <summary>- The extent of the feature type from which the search was launched.</summary>
		FeatureType,
        /// <summary>- The whole layer: the name the project editor uses for the feature type's extent.</summary>
		EntireLayer = FeatureType,
        /// <summary>- The current map extent: the name the older project editor uses.</summary>
		VisibleMap = CurrentExtent,
        /// <summary>- The whole layer: the name the older project editor uses.</summary>
		AllFeatures = FeatureType
	};

    /// <summary>Represents a search.</summary>
    /// <remarks>
    /// As you search for features, you will need to create <b>Search</b> and <see cref="Clause"/> objects to represent the clauses of the SQL WHERE statement.
    /// <see cref="SearchValueEventArgs"/> can be useful as well.
    /// </remarks>
    [XmlRoot("Search")]
    public class Search : IEnumerable<Clause>, IEnumerable, IXmlSerializable, IJsonSerializer
	{
        /// <summary>
        /// At most one of _uvft and _cbft is non-null, set by Initialize from the feature type's
        /// runtime type. The one that is set decides the base query, which renderer columns are
        /// kept out of the field list, and which ordinal attribute is written.
        /// </summary>
        private FeatureCaching.UniqueValueFeatureType _uvft = null;
        private FeatureCaching.ClassBreakFeatureType _cbft = null; 
        /// <summary>
        /// Text of _baseQuery, computed once at the end of Initialize; BuildQueryFilter starts
        /// every where clause with it.
        /// </summary>
        private string _baseQueryString = String.Empty;
        /// <summary>
        /// Holds the parts built from the feature type. Parts are only ever added to it, and only
        /// inside Initialize.
        /// </summary>
        private Clause _baseQuery = new Clause();
        /// <summary>
        /// One clause per column, keyed by DataColumn reference, so lookups must use the same
        /// column objects that FeatureSource.Columns returns.
        /// </summary>
        private Dictionary<DataColumn, Clause> _columnClauses = new Dictionary<DataColumn, Clause>();
		
        /// <summary>
        /// Sets defaults only. FeatureSource and FeatureSourceInfo stay null until ReadXml or
        /// ReadJson runs Initialize, so members that use them need one of those calls first.
        /// </summary>
        internal Search()
		{
            SubtypeCode = -1;
            SearchArea = SearchArea.CurrentExtent;
        }

        /// <summary>
        /// The feature source comes from the feature type, and FeatureSourceInfo and the number
        /// format come from the current project.
        /// </summary>
        internal Search(FeatureCaching.FeatureType featureType)
		{
			Initialize(featureType.FeatureSource, featureType);
		}

        internal Search(FeatureCaching.FeatureSource featureSource, FeatureCaching.FeatureType featureType)
		{
			Initialize(featureSource, featureType);
        }

        /// <summary>
        /// Everything Initialize needs is passed in, so there is no lookup through
        /// MobileApplication.Current.
        /// </summary>
        internal Search(FeatureCaching.FeatureSource featureSource, FeatureCaching.FeatureType featureType, FeatureSourceInfo featureSourceInfo, System.Globalization.NumberFormatInfo numberFormatInfo)
        {
            Initialize(featureSource, featureType, featureSourceInfo, numberFormatInfo);
		}

        /// <summary>The name of the search.</summary>
        internal string Name
		{get; set;}

        internal FeatureCaching.FeatureSource FeatureSource
		{get; private set;}

        internal FeatureSourceInfo FeatureSourceInfo
        { get; private set; }

        internal FeatureCaching.FeatureType FeatureType
		{get; private set;}

        /// <summary>
        /// -1 means no single subtype is fixed. Otherwise it comes from the unique value's subtype
        /// column or from saved data, and CodedValues uses it to pick a domain.
        /// </summary>
        internal int SubtypeCode
		{get; private set;}

        /// <summary>
        /// The feature source's subtype domain; null when the source has no subtypes.
        /// </summary>
        internal FeatureCaching.CodedValueDomain Subtypes
        { get; private set; }

		/// <summary>- The type of search area that the search was launched from.</summary>
		/// <remarks>There are two options available: the current map extent and the extent of the feature type from which the search was launched.</remarks>
        internal SearchArea SearchArea
		{ get; set;}

		/// <summary>- A user-defined search extent.</summary>
        internal Envelope CustomSearchExtent
		{ get; set;}

        /// <summary>
        /// A GetConditionSearchValue handler can set this to cancel. BuildQueryFilter checks it
        /// after every part, and nothing in this class resets it.
        /// </summary>
        internal bool SearchAbandoned
		{ get; set; }

		/// <summary>
		/// True as soon as any part of any column clause is a condition whose RequiresValue is set,
		/// meaning the user must supply a value at run time.
		/// </summary>
		internal bool IsParameterizedSearch
		{
			get
			{
				foreach (Clause clause in _columnClauses.Values)
				{
					foreach (IClausePart iClausePart in clause.Parts)
					{
						Condition c = iClausePart as Condition;						
                        if (c.RequiresValue)
						{
							return true;
						}
					}					
				}
                return false;
			}
		}
		
        /// <summary>
        /// Returns null for a column that has no conditions yet, rather than an empty clause.
        /// </summary>
        internal Clause Clause(DataColumn dc)
		{
			if(_columnClauses.ContainsKey(dc))
            { return _columnClauses[dc]; }
			return null;
		}
        /// <summary>
        /// The back-reference is set first so that value requests for this condition go through
        /// this search's event. The returned clause is the live instance stored in the dictionary,
        /// whether it was new or already existing.
        /// </summary>
        internal Clause AddCondition(DataColumn dc, Condition condition)
        {
            condition.Search = this;
			Clause clause = null;
			if(_columnClauses.ContainsKey(dc))
			{
				clause = _columnClauses[dc];
				clause.AddPart(condition);
			}

			else
			{
				clause = new Clause();
				clause.AddPart(condition);
				_columnClauses.Add(dc, clause);
			}
            return clause;
		}
        /// <summary>
        /// Returns null when the column has no clause. Once a clause runs out of parts its entry is
        /// dropped, so enumeration and query building skip the column, but the now-empty clause is
        /// still returned.
        /// </summary>
        internal Clause RemoveCondition(DataColumn dc, Condition condition)
		{
			if(!_columnClauses.ContainsKey(dc))
			{
				return null;
			}
			
            Clause clause = _columnClauses[dc];
			clause.RemovePart(condition);
			if(clause.Count < 1)
			{
				_columnClauses.Remove(dc);
			}
            return clause;
        }

        /// <summary>
        /// If the column has no clause yet, newCondition is simply added and oldCondition is
        /// ignored.
        /// </summary>
        internal Clause ReplaceCondition(DataColumn dc, Condition oldCondition, Condition newCondition)
        {
            newCondition.Search = this;
            Clause clause = null;
            if (_columnClauses.ContainsKey(dc))
            {
                clause = _columnClauses[dc];
                clause.ReplacePart(oldCondition, newCondition);
            }
            else
            {
                clause = new Clause();
                clause.AddPart(newCondition);
                _columnClauses.Add(dc, clause);
            }
            return clause;
        }
        /// <summary>
        /// Picks the coded values for a column, in this order: the subtype list itself for the
        /// subtype column; the domain of the fixed SubtypeCode; the domain for 0 when the source
        /// has no subtypes; otherwise a merge across all subtypes. The first three can give null
        /// when the as-cast finds no coded-value domain.
        /// </summary>
        internal DataTable CodedValues(FeatureCaching.SourceDataColumn dc)
        {
            DataTable domainTable=null;

            if (Subtypes != null && dc.ColumnName == FeatureSource.SubtypeColumnName)
            { domainTable = Subtypes; }
            else if (SubtypeCode >= 0)
            { domainTable = dc.GetDomain(SubtypeCode) as FeatureCaching.CodedValueDomain; }
            else if (Subtypes == null)
            {
                domainTable = dc.GetDomain(0) as FeatureCaching.CodedValueDomain;
            }
            else
            {
                domainTable = BuildEmptyDomainTable();
                // The extra column lists every subtype code that shares a code/value pair.
                // Example: if subtypes 1 and 2 both have (5, "Steel") and only 2 has (6, "Wood"),
                // the rows are (5, Steel, [1,2]) and (6, Wood, [2]).
                domainTable.Columns.Add("SubtypeCode", typeof(List<int>));
                foreach (DataRow dr in Subtypes.Rows)
                {
                    // dr[0] is the subtype code in the subtype domain's first column; it selects
                    // that subtype's domain for this column.
                    FeatureCaching.CodedValueDomain cvd = dc.GetDomain(dr[0]) as FeatureCaching.CodedValueDomain;
                    if (cvd != null)
                    {
                        foreach (DataRow cvdr in cvd.Rows)
                        {
                            bool found = false;
                            foreach (DataRow domainDataRow in domainTable.Rows)
                            {
                                // Both code and description must match, so the same code with a
                                // different description in another subtype becomes its own row.
                                if (domainDataRow[0].Equals(cvdr[0]) && domainDataRow[1].Equals(cvdr[1]))
                                {
                                    List<int> subtypeCodes = (List<int>)domainDataRow[2];
                                    subtypeCodes.Add(Convert.ToInt32(dr[0]));
                                    found = true;
                                    break;
                                }
                            }
                            if (!found)
                            {
                                DataRow domainDataRow = domainTable.NewRow();
                                // The row is added first and then filled in; the list it stores is
                                // shared, so later matches add codes to it in place.
                                domainTable.Rows.Add(domainDataRow);
                                domainDataRow[0] = cvdr[0];
                                domainDataRow[1] = cvdr[1];
                                List<int> subtypeCodes = new List<int>();
                                subtypeCodes.Add(Convert.ToInt32(dr[0]));
                                domainDataRow[2] = subtypeCodes;
                            }
                        }
                    }
                }
                // Returns null instead of an empty table when no subtype has a coded-value domain
                // for this column, matching what the other branches give.
                if (domainTable.Rows.Count == 0)
                {
                    domainTable = null;
                }
            }
            return domainTable; 
        }

        /// <summary>
        /// Uses the viewable fields configured in FeatureSourceInfo when there are any, otherwise
        /// every column of the source. Each one that passes QualifiesForFieldList is paired with
        /// its display caption, and the list keeps the order of whichever collection was walked.
        /// </summary>
        internal List<KeyValuePair<FeatureCaching.SourceDataColumn, string>> FieldList()
        {
            List<KeyValuePair<FeatureCaching.SourceDataColumn, string>> list = new List<KeyValuePair<FeatureCaching.SourceDataColumn, string>>();

            FieldCollection fields = FeatureSourceInfo.GetViewableFields();

            if (fields.Count > 0)
            {
                foreach (Field fld in fields)
                {
                    FeatureCaching.SourceDataColumn dc = FeatureSource.Columns[fld.Name];
                    if (QualifiesForFieldList(dc))
                    {
                        KeyValuePair<FeatureCaching.SourceDataColumn, string> kvp = new KeyValuePair<FeatureCaching.SourceDataColumn, string>(dc, FeatureSourceInfo.GetFieldDisplayCaption(dc.ColumnName));
                        list.Add(kvp);
                    }
                }
            }
            else
            {
                foreach (FeatureCaching.SourceDataColumn dc in FeatureSource.Columns)
                {
                    if (QualifiesForFieldList(dc))
                    {
                        KeyValuePair<FeatureCaching.SourceDataColumn, string> kvp = new KeyValuePair<FeatureCaching.SourceDataColumn, string>(dc, FeatureSourceInfo.GetFieldDisplayCaption(dc.ColumnName));
                        list.Add(kvp);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns 0 when BuildQueryFilter gives null, which happens when a value handler abandons
        /// the search. Counting therefore raises GetConditionSearchValue just as a real search
        /// would.
        /// </summary>
        internal int FeatureCount()
        {
            ESRI.ArcGIS.Mobile.FeatureCaching.QueryFilter queryFilter = BuildQueryFilter();
            if (queryFilter == null)
            { return 0; }
            return FeatureSource.GetFeatureCount(queryFilter);
        }

        /// <summary>
        /// Builds the copy through the constructor, so Initialize runs again against the current
        /// project and recomputes the base query. A feature type that is neither unique-value nor
        /// class-break is passed as null. Event handlers and SearchAbandoned are not carried over.
        /// </summary>
        internal Search Clone()
        {
            FeatureCaching.FeatureType ft = null;
            if (_uvft != null)
            { ft = _uvft; }
            else if (_cbft != null)
            { ft = _cbft; }

            Search clonedSearch = new Search(FeatureSource, ft);
            // Copied after construction because Initialize sets SubtypeCode to -1 or takes it from
            // the unique value.
            clonedSearch.SubtypeCode = SubtypeCode;
            clonedSearch.Name = Name;
            clonedSearch.SearchArea = SearchArea;
            if(CustomSearchExtent != null)
            { clonedSearch.CustomSearchExtent = (Envelope)CustomSearchExtent.Clone(); }
            foreach (KeyValuePair<DataColumn, Clause> kvp in _columnClauses)
            {
                // Each clause is copied with Clause.Clone, and its Condition parts are pointed at
                // the copy so value requests raise the copy's event and not the original's.
                Clause clonedClause = kvp.Value.Clone();
                clonedSearch._columnClauses.Add(kvp.Key,clonedClause);
                foreach (IClausePart icp in clonedClause)
                {
                    Condition c = icp as Condition;
                    if(c != null)
                    { c.Search = clonedSearch; }
                }
            }
            return clonedSearch;
        }

        #region IEnumerable<Clause> Members

        /// <summary>Gets an enumerator for all the <see cref="Clause"/> objects in the search.</summary>
        public IEnumerator<Clause> GetEnumerator()
		{
			// Clauses come back in the dictionary's order, which is also the order
			// BuildQueryFilter and the writers use.
			return _columnClauses.Values.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

        /// <summary>Gets an enumerator for all the <see cref="Clause"/> objects in the search.</summary>
        IEnumerator IEnumerable.GetEnumerator()
		{
			return _columnClauses.Values.GetEnumerator();
		}

        #endregion

        #region IXmlSerializable Members

        /// <summary>Obsolete: Do not use.</summary>
        [Obsolete("Do not use")]
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>Obsolete: Use ReadJson method.</summary>
        [Obsolete("Use ReadJson method")]
        public void ReadXml(XmlReader reader)
        {
            // The cache directory and layer name attributes find the feature source in the current
            // project. An ordinal attribute then picks the feature type from
            // FeatureTypeDictionary, and the unique-value attribute wins if both are present.
            string featSource = reader.GetAttribute("featureLayer");
            string cacheDirectory = reader.GetAttribute("mobileCacheDirectory");
            FeatureCaching.FeatureSource featureSource = MobileApplication.Current.Project.FindFeatureSource(cacheDirectory, featSource);
            FeatureCaching.FeatureType ft = null;
            string uvft = reader.GetAttribute("uniqueValueFeatureType");
            string cbft = reader.GetAttribute("classBreakFeatureType");
            if (!String.IsNullOrEmpty(uvft))
            {
                // Parsed with the fixed en-US number format so the ordinal reads the same whatever
                // the device culture is.
                int featureOrdinal = Convert.ToInt32(uvft, Utility.EnglishUSCulture.NumberFormat);
                ft = MobileApplication.Current.Project.FeatureTypeDictionary[featureSource][featureOrdinal];
            }
            else if (!String.IsNullOrEmpty(cbft))
            {
                int featureOrdinal = Convert.ToInt32(cbft, Utility.EnglishUSCulture.NumberFormat);
                ft = MobileApplication.Current.Project.FeatureTypeDictionary[featureSource][featureOrdinal];
            }

            Initialize(featureSource, ft);
            // Passes the FeatureType property that Initialize just set, which is the same instance
            // as ft.
            ReadXmlText(reader, featureSource, FeatureType);
        }

        /// <summary>
        /// Used when the caller already holds the source, type, info and number format, so nothing
        /// is resolved from attributes.
        /// </summary>
        internal void ReadXml(XmlReader reader, FeatureCaching.FeatureSource featureSource, FeatureCaching.FeatureType featureType, FeatureSourceInfo featureSourceInfo, System.Globalization.NumberFormatInfo numberFormatInfo)
        {
            Initialize(featureSource, featureType, featureSourceInfo, numberFormatInfo);
            ReadXmlText(reader, featureSource, featureType);
        }

        /// <summary>
        /// Expects the reader on the Search start element. It reads the attributes, walks the
        /// children, skips unknown nodes and stops at the Search end element or EOF, leaving the
        /// reader after the element.
        /// </summary>
        private void ReadXmlText(XmlReader reader, FeatureCaching.FeatureSource featureSource, FeatureCaching.FeatureType featureType)
        {
            Name = reader.GetAttribute("name");
            string stCode = reader.GetAttribute("subtypeCode");
            // The subtype is only set when the attribute is present; otherwise the value from
            // Initialize stays.
            if (!String.IsNullOrEmpty(stCode))
            { SubtypeCode = Convert.ToInt32(stCode, Utility.EnglishUSCulture.NumberFormat); }
            // Enum.Parse here ignores case and accepts alias names such as VisibleMap. A missing
            // attribute passes null, and Enum.Parse throws on that.
            SearchArea = (SearchArea)Enum.Parse(typeof(SearchArea), reader.GetAttribute("searchArea"), true);
            
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                reader.Read();
                while (true)
                {
                    if (reader.Name == "FieldClauses")
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                        }
                        else
                        {
                            reader.Read();
                       	    while (true)
                            {
                                if (reader.Name == "FieldClause")
                                {
                                    string fieldName = reader.GetAttribute("field");
                                    
                                    // Moves from the FieldClause start into the nested Clause
                                    // element, which XmlSerializer consumes completely. The Read
                                    // after adding then passes the FieldClause end element.
                                    reader.Read();

                                    // The clause is keyed by the column found by name on the
                                    // feature source, which is the same object FieldList and
                                    // AddCondition work with.
                                    DataColumn dc = FeatureSource.Columns[fieldName];
                                    XmlSerializer clauseSer = new XmlSerializer(typeof(Clause));
                                    Clause clause = (Clause)(clauseSer.Deserialize(reader));

                                    // Deserialized conditions have no back-reference, so they are
                                    // attached here or value requests would not reach this search.
                                    foreach (IClausePart icp in clause)
                                    {
                                        Condition c = icp as Condition;
                                        if (c != null)
                                        { c.Search = this;}
                                    }

                                    // Dictionary.Add throws if the same field appears in two
                                    // FieldClause elements.
                                    _columnClauses.Add(dc, clause);
                                    //read past end element.
                                    reader.Read();
                                }
                                else if (reader.NodeType == XmlNodeType.EndElement)
                                {
                                    // The FieldClauses end element; it is consumed before
                                    // returning to the outer loop.
                                    reader.Read();
                                    break;// Back to stop reading columns.
                                }
                                else
                                {
                                    // Skips whitespace and other nodes inside FieldClauses.
                                    reader.Skip();
                                }
                            }
                        }
                    }
                    else if (reader.Name == "CustomSearchExtent")
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                        }
                        else
                        {
                            reader.Read();
                            XmlSerializer envelopeSer = new XmlSerializer(typeof(Envelope));
                            // The envelope is read whenever the element is present, whatever the
                            // search area is.
                            CustomSearchExtent = (Envelope)(envelopeSer.Deserialize(reader));
                            //read past end element.
                            reader.Read();
                        }                        
                    }
                    else if(reader.NodeType == XmlNodeType.EndElement)
                    {
                        // The Search end element: it is consumed and reading stops.
                        reader.Read();
                        break;// Back to stop reading search.
                    }
                    else if (reader.EOF)
                    {
                        break;// Catches EOF on elements that aren't written to the xml.
                    }
                    else
                    {
                        reader.Skip();
                    }
                }
            }
        }

        /// <summary>Obsolete: Use WriteJson method.</summary>
        [Obsolete("Use WriteJson method")]
        public void WriteXml(XmlWriter writer)
        {
            // The cache directory is written only when the project can map this source's cache to
            // a layer info; otherwise it is left out and reading falls back to a null directory.
            FeatureCaching.MobileCache cache = this.FeatureSource.MobileCache;
            CacheMapLayerInfo cacheMapLayerInfo = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(cache);
            if (cacheMapLayerInfo != null)
            {
                WriteXml(writer, cacheMapLayerInfo.CacheDirectory);
            }
            else
            {
                WriteXml(writer, null);
            }
        }

        /// <summary>
        /// The caller opens the element. Attributes go first because XmlWriter cannot add
        /// attributes after a child element has started. Then comes CustomSearchExtent, only for a
        /// Custom area with an extent, and then FieldClauses, which is always written even when
        /// empty.
        /// </summary>
        internal void WriteXml(XmlWriter writer, string cacheDirectory)
        {
            writer.WriteAttributeString("name", Name);
            writer.WriteAttributeString("featureLayer", FeatureSource.Name);

            if (!String.IsNullOrEmpty(cacheDirectory))
            {
                writer.WriteAttributeString("mobileCacheDirectory", cacheDirectory);
            }

            if(_uvft != null)
            { writer.WriteAttributeString("uniqueValueFeatureType", _uvft.Ordinal.ToString()); }
            else if (_cbft != null)
            { writer.WriteAttributeString("classBreakFeatureType", _cbft.Ordinal.ToString()); }

            // -1 is omitted, so on reading the value from Initialize stays in place.
            if(SubtypeCode!=-1)
            { writer.WriteAttributeString("subtypeCode", SubtypeCode.ToString()); }
            
            // Aliases share values, so the written name may be any alias of the value; parsing any
            // of them gives the same value back.
            writer.WriteAttributeString("searchArea", SearchArea.ToString());

            if (SearchArea == SearchArea.Custom)
            {
                if (CustomSearchExtent != null)
                {
                    writer.WriteStartElement("CustomSearchExtent");
                    XmlSerializer customEnvelopeSer = new XmlSerializer(typeof(Envelope));
                    customEnvelopeSer.Serialize(writer, CustomSearchExtent);
                    writer.WriteEndElement();
                }
            }

            writer.WriteStartElement("FieldClauses");
            foreach (KeyValuePair<DataColumn, Clause> kvp in _columnClauses)
            {
                DataColumn dc = kvp.Key;
                Clause clause = kvp.Value;

                writer.WriteStartElement("FieldClause");
                writer.WriteAttributeString("field", dc.ColumnName);
                // Each clause is serialized as a nested element inside its FieldClause, which is
                // the layout ReadXmlText expects.
                XmlSerializer clauseSer = new XmlSerializer(typeof(Clause));
                clauseSer.Serialize(writer, clause);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
		
		#endregion

        /// <summary>
        /// Sets the context and builds the base query. For a unique-value type with UniqueValue
        /// set, that is one And-joined equality per key. Otherwise, for unique-value types, it
        /// collects equalities for every unique value of the renderer. For a class-break type it is
        /// a range check. Other types add no base query.
        /// </summary>
        private void Initialize(FeatureCaching.FeatureSource featureSource, FeatureCaching.FeatureType featureType, FeatureSourceInfo featureSourceInfo, System.Globalization.NumberFormatInfo numberFormatInfo)
        {
            FeatureSource = featureSource;
            FeatureType = featureType;
            FeatureSourceInfo = featureSourceInfo;
            // Subtypes must be set before CodedValues can use it. It comes from the feature
            // source, not from the feature type.
            Subtypes = FeatureSource.Subtypes;
            SubtypeCode = -1;

            _uvft = featureType as FeatureCaching.UniqueValueFeatureType;
            _cbft = featureType as FeatureCaching.ClassBreakFeatureType;

            if (_uvft != null)
            {
                if (_uvft.UniqueValue != null)
                {
                    if (_uvft.UniqueValue.ContainsKey(FeatureSource.SubtypeColumnName))
                    {
                        // Example: UniqueValue {TYPE: 3, SUBTYPE: 1}, where SUBTYPE is the subtype
                        // column, gives SubtypeCode 1 and a base clause with TYPE = 3 And SUBTYPE
                        // = 1.
                        SubtypeCode = Convert.ToInt32(_uvft.UniqueValue[FeatureSource.SubtypeColumnName]);
                    }
                    Clause baseQueryClause = new Clause();
                    foreach (KeyValuePair<string, object> kvp in _uvft.UniqueValue)
                    {
                        FeatureCaching.SourceDataColumn dc = FeatureSource.Columns[kvp.Key];

                        // Each key is a column name of the source; the equality uses the stored
                        // value as it is.
                        IClausePart icp = new GenericEqualsCondition(dc, kvp.Value);
                        // Set explicitly to And so a feature must match every key of this unique
                        // value.
                        icp.Connector = ClauseConnector.And;
                        baseQueryClause.AddPart(icp);
                    }
                    _baseQuery.AddPart(baseQueryClause);
                }

                else if (_uvft.UniqueValue == null)
                {
                    Clause baseQueryClause = new Clause();
                    foreach (IList<FeatureCaching.UniqueValue> uvl in _uvft.UniqueValueRenderer.UniqueValuesPerSymbol)
                    {
                        foreach (FeatureCaching.UniqueValue uv in uvl)
                        {
                            foreach (KeyValuePair<string, object> kvp in uv)
                            {
                                FeatureCaching.SourceDataColumn dc = FeatureSource.Columns[kvp.Key];
                                // These equalities keep the connector that GenericEqualsCondition
                                // sets when it is constructed; none is assigned here.
                                baseQueryClause.AddPart(new GenericEqualsCondition(dc, kvp.Value));
                            }
                        }
                    }
                    _baseQuery.AddPart(baseQueryClause);
                }
            }

            else if (_cbft != null)
            {
                FeatureCaching.SourceDataColumn dc = FeatureSource.Columns[_cbft.ClassBreaksRenderer.ColumnName];
                // The bounds are formatted with the given number format so the decimal separator
                // fits it. Example: column DEPTH with minimum 10.5 and maximum 20, using a "."
                // separator, gives "DEPTH >= 10.5 AND DEPTH <= 20", with both ends included.
                _baseQuery.AddPart(new UserDefinedCondition("BaseQuery", String.Format(numberFormatInfo, "{0} >= {1} AND {0} <= {2}", dc.ColumnName, _cbft.MinimumValue, _cbft.MaximumValue)));
             }

            // Cached once here, so changes to _baseQuery after Initialize would not reach
            // BuildQueryFilter.
            _baseQueryString = _baseQuery.ToString();
        }

        private void Initialize(FeatureCaching.FeatureSource featureSource, FeatureCaching.FeatureType featureType)
        {
            // Resolves FeatureSourceInfo and the server culture from the current project, so a
            // project must be loaded.
            FeatureSourceInfo fsInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
            Initialize(featureSource, featureType, fsInfo, MobileApplication.Current.Project.MobileServerCulture.NumberFormat);
        }

        /// <summary>
        /// Excludes the geometry, FID and GlobalID columns, binary and image columns, the renderer
        /// columns that the base query already fixes, and fields that FeatureSourceInfo marks as
        /// not searchable.
        /// </summary>
        private bool QualifiesForFieldList(FeatureCaching.SourceDataColumn dc)
        {
            int save;
            save = FeatureSource.Columns.IndexOf(dc);

            if (dc.ColumnName == FeatureSource.GeometryColumnName)
            { return false; }
            if (dc.ColumnName == FeatureSource.FidColumnName)
            { return false; }
            if (dc.ColumnName == FeatureSource.GlobalIdColumnName)
            { return false; }
            if (dc.DataType == typeof(byte[]) || dc.DataType == typeof(Bitmap))
            { return false; }
            if (_uvft != null)
            {
                if (_uvft.UniqueValueRenderer.ColumnNames.Contains(dc.ColumnName))
                { return false; }
            }
            else if (_cbft != null)
            {
                if (String.Compare(_cbft.ClassBreaksRenderer.ColumnName, dc.ColumnName) == 0)
                { return false; }
            }
            if (!FeatureSourceInfo.IsFieldSearchable(dc.ColumnName))
            { return false; }
         
            return true;
        }

        private DataTable BuildEmptyDomainTable()
        {
            DataTable emptyDomainTable = new DataTable();

            // The locale follows the server culture only when a project is loaded; otherwise the
            // DataTable default stays.
            if (MobileApplication.Current.Project != null)
            {
                emptyDomainTable.Locale = MobileApplication.Current.Project.MobileServerCulture;
            }

            // CodedValues relies on this column order: index 0 is the code, index 1 is the value,
            // and index 2 is added later.
            emptyDomainTable.Columns.Add("Code", typeof(object));
            emptyDomainTable.Columns.Add("Value", typeof(string));
            return emptyDomainTable;
        }

        /// <summary>Occurs when an <see cref="IClausePart"/> in the search needs a value to be evaluated.</summary>
        /// <remarks>
        /// The <see cref="IClausePart"/> that calls the event can either be a part of a <see cref="Condition"/> or a <see cref="Clause"/></remarks>.
        public event EventHandler<SearchValueEventArgs> GetConditionSearchValue = null;

        /// <summary>
        /// Joins the base query, each non-empty column clause and the layer's display expression
        /// with " AND ", then adds the spatial filter. Example: base "TYPE = 3", clause "DEPTH &gt;
        /// 5" and display expression "STATUS = 1" give "TYPE = 3 AND DEPTH &gt; 5 AND STATUS = 1".
        /// </summary>
        internal FeatureCaching.QueryFilter BuildQueryFilter()
        {
            StringBuilder queryBuilder = new StringBuilder();
            queryBuilder.Append(_baseQueryString);

            foreach (Clause clause in _columnClauses.Values)
            {
                foreach (IClausePart icp in clause.Parts)
                {
                    Condition c = icp as Condition;
                    // Raised only when a handler is attached. The handler has to fill in the value
                    // before clause.ToString runs on the next step.
                    if(GetConditionSearchValue!=null && c.RequiresValue)
                    {
                        GetConditionSearchValue(this,new SearchValueEventArgs(c));
                    }
                    // Checked after every part, so a handler can cancel partway through; null
                    // tells callers such as FeatureCount to stop.
                    if (SearchAbandoned)
                    { return null; }
                }
                string clauseString = clause.ToString();
                // A clause that renders as empty adds nothing, not even a connector.
                if (clauseString.Length > 0)
                {
                    if (queryBuilder.Length > 0)
                    { queryBuilder.Append(" AND "); }
                    queryBuilder.Append(clauseString);
                }
            }

            // The layer's display expression is always ANDed in, so results are limited to
            // features the layer shows.
            string displayExpression = this.FeatureSourceInfo.MobileCacheMapLayerDefinition.DisplayExpression;
            if (!string.IsNullOrEmpty(displayExpression))
            {
                if (queryBuilder.Length > 0)
                { queryBuilder.Append(" AND "); }
                queryBuilder.Append(displayExpression);
            }

            FeatureCaching.QueryFilter queryFilter = null;
            // With no text at all, the filter carries no where clause and matches every feature in
            // the chosen area.
            if (queryBuilder.Length > 0)
            { queryFilter = new FeatureCaching.QueryFilter(queryBuilder.ToString()); }
            else
            { queryFilter = new FeatureCaching.QueryFilter(); }

            if (this.SearchArea == SearchArea.CurrentExtent)
            {
                // Uses the map extent at the moment of the call, so the same search can return
                // different results as the map moves.
                queryFilter.Geometry = MobileApplication.Current.Project.Map.Extent;
                queryFilter.GeometricRelationship = GeometricRelationshipType.EnvelopeIntersects;
            }
            else if (this.SearchArea == SearchArea.Custom && CustomSearchExtent != null)
            {
                queryFilter.Geometry = CustomSearchExtent;
                queryFilter.GeometricRelationship = GeometricRelationshipType.EnvelopeIntersects;
            }

            return queryFilter;
        }
        #region IJsonSerializer Members

        /// <summary>Deserializes a JSON formatted collection of key-value pairs and populates this object with the data.</summary>
        /// <param name="readData">The collection of key/value pairs of the JSON data.</param>
        public void ReadJson(IDictionary<string, object> readData)
        {
            // featureLayer is required; the cache directory and both ordinals are optional.
            // Resolution is the same as in the XML reader.
            string featSource = readData["featureLayer"] as string;
            string cacheDirectory = null;
            if (readData.ContainsKey("mobileCacheDirectory"))
                cacheDirectory = readData["mobileCacheDirectory"] as string;
            FeatureCaching.FeatureSource featureSource = MobileApplication.Current.Project.FindFeatureSource(cacheDirectory, featSource);

            FeatureCaching.FeatureType  ft = null;
            string uvft = null;
            if (readData.ContainsKey("uniqueValueFeatureType"))
                uvft = readData["uniqueValueFeatureType"] as string;
            string cbft = null;
            if (readData.ContainsKey("classBreakFeatureType"))
                cbft = readData["classBreakFeatureType"] as string;
            if (!String.IsNullOrEmpty(uvft))
            {
                int featureOrdinal = Convert.ToInt32(uvft, Utility.EnglishUSCulture.NumberFormat);
                ft = MobileApplication.Current.Project.FeatureTypeDictionary[featureSource][featureOrdinal];
            }

            else if (!String.IsNullOrEmpty(cbft))
            {
                int featureOrdinal = Convert.ToInt32(cbft, Utility.EnglishUSCulture.NumberFormat);
                ft = MobileApplication.Current.Project.FeatureTypeDictionary[featureSource][featureOrdinal];
            }

            Initialize(featureSource, ft);
            // Calls the dictionary overload of ReadXmlText, which is the JSON reader despite its
            // name.
            ReadXmlText(readData, featureSource, FeatureType);

        }
        /// <summary>
        /// Used when the caller already holds the context, as in the XML overload with the same
        /// arguments.
        /// </summary>
        internal void ReadJson(IDictionary<string, object> reader, FeatureCaching.FeatureSource featureSource, FeatureCaching.FeatureType featureType, FeatureSourceInfo featureSourceInfo, System.Globalization.NumberFormatInfo numberFormatInfo)
        {
            Initialize(featureSource, featureType, featureSourceInfo, numberFormatInfo);
            ReadXmlText(reader, featureSource, featureType);
        }
        /// <summary>
        /// Reads the name, subtype, area and field clauses, then the optional extent. The subtype
        /// rule and the case-insensitive alias parsing match the XML reader.
        /// </summary>
        private void ReadXmlText(IDictionary<string, object>  reader, FeatureCaching.FeatureSource featureSource, FeatureCaching.FeatureType featureType)
        {
            Name = reader["name"] as string;
            string stCode = null;
            if (reader.ContainsKey("subtypeCode"))
                stCode = reader["subtypeCode"] as string;
            if (!String.IsNullOrEmpty(stCode))
            { SubtypeCode = Convert.ToInt32(stCode, Utility.EnglishUSCulture.NumberFormat); }
            SearchArea = (SearchArea)Enum.Parse(typeof(SearchArea), reader["searchArea"] as string, true);

            System.Collections.ArrayList fieldClauses = reader["fieldClauses"] as System.Collections.ArrayList;

            // Each element of fieldClauses is cast to Dictionary<string, object>, so every entry
            // must be a JSON object holding "field" plus the clause's own keys for
            // Clause.ReadJson.
            foreach (System.Collections.Generic.Dictionary<string, object> map in fieldClauses)
            {
                string fieldName = map["field"] as string;
                DataColumn dc = FeatureSource.Columns[fieldName];
                Clause clause = new Clause();
                clause.ReadJson(map);
                foreach (IClausePart icp in clause)
                {
                    Condition c = icp as Condition;
                    if (c != null)
                    { c.Search = this; }
                }
                // As in the XML reader, a field listed twice makes Dictionary.Add throw.
                _columnClauses.Add(dc, clause);
            }

            System.Collections.Generic.Dictionary<string, object> customSearchExtent = null;
            if (reader.ContainsKey("customSearchExtent"))
                customSearchExtent = reader["customSearchExtent"] as System.Collections.Generic.Dictionary<string, object>;
            // The extent is read whenever the key is present, whatever the search area is.
            if (customSearchExtent != null)
            {
                CustomSearchExtent =JsonUtility.DeSerializeEnvelope(customSearchExtent);
            }
       }

        /// <summary>Populates a collection of key-value pairs with JSON formatted data describing this search.</summary>
        /// <param name="writeData">The collection of key/value pairs being read from the JSON data.</param>
        public void WriteJson(IDictionary<string, object> writeData)
        {
            // As in WriteXml, the cache directory is written only when the project finds layer
            // info for this source's cache.
            FeatureCaching.MobileCache cache = this.FeatureSource.MobileCache;
            CacheMapLayerInfo cacheMapLayerInfo = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(cache);
            if (cacheMapLayerInfo != null)
            {
                WriteJson(writeData, cacheMapLayerInfo.CacheDirectory);
            }
            else
            {
                WriteJson(writeData, null);
            }
        }

        /// <summary>
        /// Adds keys with IDictionary.Add, so writeData must not already hold these names. The keys
        /// and their optional cases match what ReadJson expects.
        /// </summary>
        internal void WriteJson(IDictionary<string, object> writer, string cacheDirectory)
        {
            writer.Add("name", Name);
            writer.Add("featureLayer", FeatureSource.Name);

            if (!String.IsNullOrEmpty(cacheDirectory))
            {
                writer.Add("mobileCacheDirectory", cacheDirectory);
            }

            if (_uvft != null)
            {
                writer.Add("uniqueValueFeatureType", _uvft.Ordinal.ToString());
            }
            else if (_cbft != null)
            {
                writer.Add("classBreakFeatureType", _cbft.Ordinal.ToString());
            }

            if (SubtypeCode != -1)
            {
                writer.Add("subtypeCode", SubtypeCode.ToString());
            }

            writer.Add("searchArea", SearchArea.ToString());

            if (SearchArea == SearchArea.Custom)
            {
                if (CustomSearchExtent != null)
                {
                    // JsonUtility turns the envelope into a nested dictionary that ReadJson reads
                    // back with DeSerializeEnvelope.
                    writer.Add("customSearchExtent", JsonUtility.SerializeEnvelope(CustomSearchExtent));
                }
            }

            //JSON Array object representing collection of FieldClause
            System.Collections.Generic.List<object> fieldClauses = new System.Collections.Generic.List<object>();
            // The list is stored before it is filled; the entries added below show up in writeData
            // because the same list object is shared.
            writer.Add("fieldClauses", fieldClauses);

            foreach (KeyValuePair<DataColumn, Clause> kvp in _columnClauses)
            {
                //JSON object representing FieldClause object
                System.Collections.Generic.Dictionary<string, object> fieldClause = new System.Collections.Generic.Dictionary<string, object>();

                DataColumn dc = kvp.Key;
                Clause clause = kvp.Value;

                fieldClause.Add("field", dc.ColumnName);
                // The clause writes its own keys into the same map next to "field", which is the
                // flat shape ReadJson passes to Clause.ReadJson.
                clause.WriteJson(fieldClause);
                fieldClauses.Add(fieldClause);
            }
        }

        #endregion
    }
}
