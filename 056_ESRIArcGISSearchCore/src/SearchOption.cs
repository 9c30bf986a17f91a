namespace ESRI.ArcGIS.SearchCore
{
    /// <summary>
    /// Paging, field and output settings for one search request.
    /// </summary>
    public class SearchOption : ISearchOption
    {
        #region class member

        /// <summary>
        /// Paging starts at page 0 unless set otherwise.
        /// </summary>
        private int _startPage = 0;
        private string _searchUrl = string.Empty;
        private string _searchText = string.Empty;
        private string _searchFields = string.Empty;
        private string _resultFields = string.Empty;
        private SearchResultType _resultType = SearchResultType.esriXmlFile; // Default
        /// <summary>
        /// Upper limit on the total number of results, separate from the page size.
        /// </summary>
        private int _maxItems = 1000;
        /// <summary>
        /// With 20 items per page, page 2 covers items 40 to 59 when counting starts at 0.
        /// </summary>
        private int _itemsPerPage = 20;
        private string _sortField = string.Empty;
        private string _xsltFile = string.Empty;

        #endregion

        #region Constructor, distructor, and class properties

        public SearchOption() { }

        /// <summary>
        /// Get or set search url.
        /// </summary>
        public string SearchUrl
        {
            get { return _searchUrl; }
            set { _searchUrl = value; }
        }

        /// <summary>
        /// Get or set search text.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set { _searchText = value; }
        }

        /// <summary>
        /// Get or set search fields.
        /// </summary>

        public string SearchFields
        {
            get { return _searchFields; }
            set { _searchFields = value; }
        }

        /// <summary>
        /// Get or set result fields.
        /// </summary>

        public string ResultFields
        {
            get { return _resultFields; }
            set { _resultFields = value; }
        }

        /// <summary>
        /// Get or set result type. Default is esriXmlFile.
        /// </summary>
        public SearchResultType ResultType
        {
            get { return _resultType; }
            set { _resultType = value; }
        }

        /// <summary>
        /// Get or set max items.  Default is 1000.
        /// </summary>
        public int MaxItems
        {
            get { return _maxItems; }
            set { _maxItems = value; }
        }

        /// <summary>
        /// Get or set page start number.  
        /// </summary>
        public int StartPage
        {
            get { return _startPage; }
            set { _startPage = value; }
        }

        /// <summary>
        /// The number of items to return per page.  
        /// </summary>
        public int ItemsPerPage
        {
            get { return _itemsPerPage; }
            set { _itemsPerPage = value; }
        }

        /// <summary>
        /// Get or set sort field.
        /// </summary>
        public string SortField
        {
            get { return _sortField; }
            set { _sortField = value; }
        }

        /// <summary>
        /// Get or set xslt File.
        /// </summary>
        public string XsltFile
        {
            get { return _xsltFile; }
            set { _xsltFile = value; }
        }
        #endregion Constructor, distructor, and class properties
    }
}
