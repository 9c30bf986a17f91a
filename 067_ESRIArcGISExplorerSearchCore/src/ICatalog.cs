/*
 * Declares the contracts the search core shares: a search context and its filter, a spatial
 * filter, address types, catalog item properties, a query builder, and an internal searcher over a
 * Lucene index. SearchContext is the only concrete class. It stores the caller's context settings
 * and turns a SearchContextType into a filter clause in Lucene query syntax over the type and
 * typekeywords fields. BuildSearchFilter returns that clause without storing it, so a caller that
 * wants it kept must assign it to SearchFilter. Searcher methods return ArrayList results, and
 * some also hand back the Lucene Hits through an out parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.SearchCore.Properties;
using Lucene.Net.Analysis;
using Lucene.Net.Search;

namespace ESRI.ArcGISExplorer.SearchCore
{
    /// <summary>
    /// BuildSearchFilter maps every value except eSearchAll to a filter clause. eSearchAll gives an
    /// empty string.
    /// </summary>
    public enum SearchContextType
    {
        eSearchAll,
        eSearchDataMap,
        eSearchDataTool,
        eSearchMapTool,
        eSearchData,
        eSearchMap,
        eSearchTool
    }
    /// <summary>
    /// BuildSearchFilter takes the context type as a parameter instead of reading ContextType, so
    /// the two can differ.
    /// </summary>
    public interface ISearchContext
    {
        SearchContextType ContextType
        {
            get;
            set;
        }
        object Application
        {
            get;
            set;
        }
        IntPtr ParentWindow
        {
            get;
            set;
        }
        string SearchFilter
        {
            get;
            set;
        }
        string BuildSearchFilter(SearchContextType contextType);
    }
    public enum SearchSpatialRelation
    {
        esriSearchSpatialContains,
        esriSearchSpatialIntersects,
        esriSearchSpatialDisjoint,
        esriSearchSpatialWithin,
        esriSearchSpatialEqual
    }
    public interface ISearchSpatialFilter
    {
        Envelope Envelope
        {
            get;
            set;
        }
        SearchSpatialRelation SpatialRelation
        {
            get;
            set;
        }
        double MinScale
        {
            get;
            set;
        }
        double MaxScale
        {
            get;
            set;
        }
        bool UseScale
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Local, Enterprise and ArcGISOnline take the implicit values 0, 1 and 2 after Invalid at -1.
    /// </summary>
    public enum SearchAddressType
    {
        esriSearchAddressTypeInvalid = -1,
        esriSearchAddressTypeLocal,
        esriSearchAddressTypeEnterprise,
        esriSearchAddressTypeArcGISOnline
    };
    /// <summary>
    /// Covers only part of CatalogItem. Title, Item, ItemType, Owner, Distance, URL and the rating
    /// fields are reachable only through the concrete class, which is why the comparers cast to
    /// CatalogItem.
    /// </summary>
    public interface ICatalogItem
    {
        string Guid
        {
            get;
            set;
        }
        string Name
        {
            get;
            set;
        }
        string Description
        {
            get;
            set;
        }
        string Snippet
        {
            get;
            set;
        }
        string AccessInformation
        {
            get;
            set;
        }
        string CatalogPath
        {
            get;
            set;
        }
        string Tags
        {
            get;
            set;
        }
        string Type
        {
            get;
            set;
        }
        string TypeInfo
        {
            get;
            set;
        }
        string TypeKeywords
        {
            get;
            set;
        }
        string Date
        {
            get;
            set;
        }
        string SpatialReference
        {
            get;
            set;
        }
        string Extent
        {
            get;
            set;
        }
        string Thumbnail
        {
            get;
            set;
        }
        string MinScale
        {
            get;
            set;
        }
        string MaxScale
        {
            get;
            set;
        }
    }
    /// <summary>
    /// SearchText, ContextFilter and QueryOperator are settable inputs, while GeneratedQueryText
    /// and ExtractedKeywords can only be read.
    /// </summary>
    public interface IQueryBuilder
    {
        string SearchText
        {
            get;
            set;
        }
        string ContextFilter
        {
            get;
            set;
        }
        string QueryOperator
        {
            get;
            set;
        }
        string GeneratedQueryText
        {
            get;
        }
        ArrayList ExtractedKeywords
        {
            get;
        }
        string BuildQueryText(string searchText);
    }
    /// <summary>
    /// Visible only inside this assembly. OriginalSearchText can be set but not read, and QueryText
    /// can only be read. SimpleSearch2 is the one search method that takes a SearchSynonyms
    /// instance.
    /// </summary>
    internal interface ISearcher
    {
        string IndexFolder
        {
            get;
            set;
        }
        string IndexName
        {
            get;
            set;
        }
        string SearchOperator
        {
            get;
            set;
        }
        string OriginalSearchText
        {
            set;
        }
        string QueryText
        {
            get;
        }
        bool ExactSearch
        {
            get;
            set;
        }
        Dictionary<string, object[]> ExactFieldValues
        {
            get;
            set;
        }
        ArrayList SimpleSearch(string searchText);
        ArrayList SimpleSearch(string searchText, out Hits hits);
        ArrayList SimpleSearch2(string searchText, SearchSynonyms searchSynonyms);
        ArrayList SimpleSearch(string searchText, string sortField, bool reverse);
        ArrayList FieldSearch(string fieldName, string searchText, Analyzer analyzer);
        ArrayList FieldSearch(string fieldName, string searchText, Analyzer analyzer, out Hits hits);
    }
    public class SearchContext : ISearchContext
    {
        /// <summary>
        /// Defaults: search everything, an empty filter, a zero window handle and no application
        /// object.
        /// </summary>
        private SearchContextType _searchContextType = SearchContextType.eSearchAll;
        private string _searchFilter = string.Empty;
        private IntPtr _parentWindow = (IntPtr)0;
        private object _app = null;

        public SearchContext()
        { 
        }
        public SearchContextType ContextType
        {
            get
            {
                return _searchContextType;
            }
            set
            {
                _searchContextType = value;
            }
        }
        public IntPtr ParentWindow
        {
            get
            {
                return _parentWindow;
            }
            set
            {
                _parentWindow = value;
            }
        }
        public object Application
        {
            get
            {
                return _app;
            }
            set
            {
                _app = value;
            }
        }
        public string SearchFilter
        {
            get
            {
                return _searchFilter;
            }
            set
            {
                _searchFilter = value;
            }
        }
        /// <summary>
        /// Each keyword comes from a localized resource string passed through ToLower. The OR
        /// alternatives sit inside parentheses, so the clause stays one unit when joined with other
        /// terms.
        /// </summary>
        public string BuildSearchFilter(SearchContextType contextType)
        {
            // eSearchAll, or any value without a case below, returns this empty string.
            string filter = string.Empty;
            switch (contextType)
            {
                case SearchContextType.eSearchData:
                    {
                        filter = "typekeywords" + ":" + Resources.Data.ToLower();
                        break;
                    }
                case SearchContextType.eSearchMap:
                    {
                        filter = "typekeywords" + ":" + Resources.Map.ToLower();
                        break;
                    }
                case SearchContextType.eSearchTool:
                    {
                        // Tools are matched on type with the wildcard tool* plus quoted names.
                        // Quoting keeps multi-word values such as geoprocessing package together
                        // as one phrase.
                        filter = "(type:tool* OR type:\"geoprocessing package\" OR type:\"locator package\" OR type:" + "\"" + Resources.Tool.ToLower() + "\"" +
                            " " + "OR type:" + "\"" + Resources.GeoprocessingPackage.ToLower() + "\"" +
                            " " + "OR type:" + "\"" + Resources.LocatorPackage.ToLower() + "\"" + " " + "OR type:" + "\"" + Resources.Toolset.ToLower() + "\""
                            + " " + "OR type:" + "\"" + Resources.Toolbox.ToLower() + "\"" + ")";
                        break;
                    }
                case SearchContextType.eSearchDataMap:
                    {
                        // Data and map entries are both matched through typekeywords.
                        filter = "(typekeywords" + ":" + Resources.Data.ToLower()
                            + " " + "OR typekeywords" + ":" + Resources.Map.ToLower() + ")";

                        break;
                    }
                case SearchContextType.eSearchDataTool:
                    {
                        // Mixes fields: the data alternative tests typekeywords, while the tool,
                        // toolset and toolbox alternatives test type, written here without quotes.
                        filter = "(typekeywords" + ":" + Resources.Data.ToLower() + " " + "OR type" + ":" + Resources.Tool.ToLower() + " " + "OR type"
                            + ":" + Resources.Toolset.ToLower() + " " +
                            "OR type" + ":" + Resources.Toolbox.ToLower() + ")";
                        break;
                    }
                case SearchContextType.eSearchMapTool:
                    {
                        // Same shape as the data-and-tool case, with the map keyword in place of
                        // data.
                        filter = "(typekeywords" + ":" + Resources.Map.ToLower() + " " + "OR type" + ":" + Resources.Tool.ToLower() + " " + "OR type"
                            + ":" + Resources.Toolset.ToLower() + " " +
                            "OR type" + ":" + Resources.Toolbox.ToLower() + ")";
                        break;
                    }
            }
            return filter;
        }
    }
}
