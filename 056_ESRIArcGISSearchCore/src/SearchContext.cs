/*
 * Holds the settings a search runs under (context type, host application object, filter text and
 * parent window handle) and turns a context type into a query clause. BuildSearchFilter reads only
 * its argument, never the stored ContextType, so callers choose which type to build for. Each
 * clause joins lowercased resource words with "typekeywords:" or "type:" field prefixes, and
 * multi-term clauses are wrapped in parentheses with OR between the terms.
 */
using System;

namespace ESRI.ArcGIS.SearchCore
{
    public class SearchContext : ISearchContext
    {
        #region class member

        /// <summary>
        /// Starts at the enum's zero value until set; BuildSearchFilter does not read this field.
        /// </summary>
        private SearchContextType _searchContextType;
        private Object _app;
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private string _searchFilter = string.Empty;
        /// <summary>
        /// IntPtr.Zero means no parent window handle has been assigned.
        /// </summary>
        private IntPtr _parentWindow = System.IntPtr.Zero;

        #endregion

        #region Constructor, distructor, and class properties

        public SearchContext() { }

        /// <summary>
        /// Get/Set the search context type.
        /// </summary>
        public SearchContextType ContextType
        {
            get { return _searchContextType; }
            set { _searchContextType = value; }
        }

        /// <summary>
        /// Get/Set the parent window handle.
        /// </summary>
        public IntPtr ParentWindow
        {
            get { return _parentWindow; }
            set { _parentWindow = value; }
        }

        /// <summary>
        /// Get/Set the app.
        /// </summary>
        public Object Application
        {
            get { return _app; }
            set { _app = value; }
        }

        /// <summary>
        /// Get/Set the filter.
        /// </summary>
        public string SearchFilter
        {
            get { return _searchFilter; }
            set { _searchFilter = value; }
        }

        #endregion Constructor, distructor, and class properties

        #region Class methods

        /// <summary>
        /// Add search context related filter.
        /// </summary>
        public string BuildSearchFilter(SearchContextType contextType)
        {
            // Stays empty when contextType matches none of the cases below, so the caller gets ""
            // rather than null.
            string strFilter = string.Empty;

            switch (contextType)
            {
                case SearchContextType.eSearchData:
                    // Single-term clause with no parentheses: the field name, a colon and the
                    // lowercased resource word.
                    strFilter = "typekeywords:" + Properties.Resources.Data.ToLower();
                    break;
                case SearchContextType.eSearchMap:
                    strFilter = "typekeywords:" + Properties.Resources.Map.ToLower();
                    break;
                case SearchContextType.eSearchTool:
                    // Fixed English type names, including the "tool*" prefix wildcard, are
                    // combined with the resource words. Each value is quoted so that two-word
                    // types such as "geoprocessing package" are matched as phrases.
                    strFilter = "(type:tool* OR type:\"geoprocessing package\" OR " +  
                                        "type:\"locator package\" OR " +
                                        "type:\"" + Properties.Resources.Tool.ToLower() + "\" OR " +
                                        "type:\"" + Properties.Resources.GeoprocessingPackage.ToLower() + "\" OR " +
                                        "type:\"" + Properties.Resources.LocatorPackage.ToLower() + "\" OR " + 
                                        "type:\"" + Properties.Resources.Toolset.ToLower() + "\" OR " +
                                        "type:\"" + Properties.Resources.Toolbox.ToLower() + "\")";
                    break;
                case SearchContextType.eSearchDataMap:
                    // The two typekeywords alternatives are grouped in one pair of parentheses.
                    strFilter = "(typekeywords:" + Properties.Resources.Data.ToLower() + " OR typekeywords:" + Properties.Resources.Map.ToLower() + ")";
                    break;
                case SearchContextType.eSearchDataTool:
                    // Data keyword plus tool, toolset and toolbox types. Here the type values are
                    // neither quoted nor wildcarded, which differs from the eSearchTool branch.
                    strFilter = "(typekeywords:" + Properties.Resources.Data.ToLower() +
                                        " OR type:" + Properties.Resources.Tool.ToLower() +
                                        " OR type:" + Properties.Resources.Toolset.ToLower() +
                                        " OR type:" + Properties.Resources.Toolbox.ToLower() + ")";
                    break;
                case SearchContextType.eSearchMapTool:
                    // As in the other branches, these resource words are lower-cased, so the
                    // match does not depend on the casing stored in the resources.
                    strFilter = "(typekeywords:" + Properties.Resources.Map.ToLower() +
                                        " OR type:" + Properties.Resources.Tool.ToLower()  +
                                        " OR type:" + Properties.Resources.Toolset.ToLower() +
                                        " OR type:" + Properties.Resources.Toolbox.ToLower() + ")";
                    break;
                case SearchContextType.eSearchImage:
                    // Image searches match only the lowercased Raster resource word in
                    // typekeywords.
                    strFilter = "typekeywords:" + Properties.Resources.Raster.ToLower();
                    break;
            }

            return strFilter;
        }

        #endregion Class methods
    }
}
