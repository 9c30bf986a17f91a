/*
 * Holds the settings for one search as plain mutable properties behind ISearchOption; each
 * property starts from a fixed default and keeps whatever value is assigned.
 */
using System;

namespace ESRI.ArcGISExplorer.SearchCore
{
    public class SearchOption :
        ISearchOption
    {
        /// <summary>
        /// String fields start empty rather than null, so a reader gets an empty string until a
        /// value is set; the setters accept null and store it as given.
        /// </summary>
        private String _searchUrl = string.Empty;
        private String _searchText = string.Empty;
        private String _searchFields = string.Empty;
        private String _resultFields = string.Empty;
        /// <summary>
        /// The result type stays esriXmlFile unless a caller changes it.
        /// </summary>
        private SearchResultType _resultType = SearchResultType.esriXmlFile;
        /// <summary>
        /// Paging defaults are at most 1000 items, page 0 and 20 items per page; the setters do no
        /// range checks, so zero or negative values are stored unchanged.
        /// </summary>
        private Int32 _maxItems = 1000;
        private Int32 _startPage = 0;
        private Int32 _itemsPerPage = 20;
        private String _sortField = string.Empty;
        private String _xsltFile = string.Empty;

        /// <summary>
        /// The constructor sets nothing; every default comes from the field initializers.
        /// </summary>
        public SearchOption() { }

        public String SearchUrl
        {
            get { return this._searchUrl; }
            set { this._searchUrl = value; }
        }

        public String SearchText
        {
            get { return this._searchText; }
            set { this._searchText = value; }
        }

        public String SearchFields
        {
            get { return this._searchFields; }
            set { this._searchFields = value; }
        }

        public String ResultFields
        {
            get { return this._resultFields; }
            set { this._resultFields = value; }
        }

        public SearchResultType ResultType
        {
            get { return this._resultType; }
            set { this._resultType = value; }
        }

        public Int32 MaxItems
        {
            get { return this._maxItems; }
            set { this._maxItems = value; }
        }

        public Int32 StartPage
        {
            get { return this._startPage; }
            set { this._startPage = value; }
        }

        /// <summary>
        /// Nothing ties ItemsPerPage to MaxItems, so ItemsPerPage 50 with MaxItems 10 is stored
        /// exactly as given.
        /// </summary>
        public Int32 ItemsPerPage
        {
            get { return this._itemsPerPage; }
            set { this._itemsPerPage = value; }
        }

        public String SortField
        {
            get { return this._sortField; }
            set { this._sortField = value; }
        }

        public String XsltFile
        {
            get { return this._xsltFile; }
            set { this._xsltFile = value; }
        }
    }
}
